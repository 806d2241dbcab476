/*
 * Describes a protobuf-net record of two integers, ID under tag 1 and isOpen under tag 2, both
 * varint encoded. A field left at 0 matches its DefaultValue and is not written, so a zero isOpen
 * and a missing one read back the same.
 */
namespace config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SwitchFunctionConfig")]
  public partial class SwitchFunctionConfig : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    public SwitchFunctionConfig() {}
    
    private int _ID = (int)0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int ID
    {
      get { return _ID; }
      set { _ID = value; }
    }
    /// <summary>
    /// Stored as an int rather than a bool, so any integer value round-trips unchanged, and 0 is
    /// the default.
    /// </summary>
    private int _isOpen = (int)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isOpen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int isOpen
    {
      get { return _isOpen; }
      set { _isOpen = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
