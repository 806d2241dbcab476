/*
 * Carries four integer values for one entry as a protobuf-net contract. Each value is a varint
 * under a fixed field number and is skipped when zero. The extension object keeps any unrecognized
 * fields met during a read.
 */
using System.ComponentModel;

namespace config
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MonthCardConfig")]
  public class MonthCardConfig : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
        
    private int _Id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    
    private int _Duration = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Duration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int Duration
    {
      get { return _Duration; }
      set { _Duration = value; }
    }
    
    /// <summary>
    /// No unit or scale is applied here; Price and Diamond are stored and serialized exactly as the
    /// ints that are set. A negative value under TwosComplement is not skipped and takes ten varint
    /// bytes plus its key.
    /// </summary>
    private int _Price = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int Price
    {
      get { return _Price; }
      set { _Price = value; }
    }
    
    private int _Diamond = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int Diamond
    {
      get { return _Diamond; }
      set { _Diamond = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
