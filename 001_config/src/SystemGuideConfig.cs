/*
 * Stores an Id plus an ordered list of integers as one protobuf-net record. Operation is a
 * repeated field under tag 2, and its elements are filled in stream order during deserialization.
 */
namespace config {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SystemGuideConfig")]
  public partial class SystemGuideConfig : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    public SystemGuideConfig() {}
    
    private int _Id = (int)0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    /// <summary>
    /// Read-only with no setter, so protobuf-net appends each incoming element to this existing
    /// list. It is not packed, so every element is written with its own tag-2 key.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _Operation = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"Operation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> Operation
    {
      get { return _Operation; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
