/*
 * Holds one protobuf-net record that pairs an integer Id with a string. Serialization reads and
 * writes the two properties under tags 1 and 2, and any unrecognised tags are kept in
 * extensionObject so they survive a read-then-write round trip.
 */
namespace config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StrDictionary")]
  public partial class StrDictionary : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Stays null until GetExtensionObject is called with createIfMissing true, which protobuf-net
    /// does when it meets unknown fields.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    public StrDictionary() {}
    
    private int _Id = (int)0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    private string _String = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"String", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string String
    {
      get { return _String; }
      set { _String = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
