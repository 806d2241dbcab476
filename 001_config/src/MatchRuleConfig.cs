/*
 * Holds six integer settings as a protobuf-net contract, so one config row can be read from or
 * written to protobuf data. Each property is tied to a fixed field number that protobuf-net uses
 * on the wire, and each is written as a varint. Fields with numbers this class does not declare
 * are kept in the extension object during a read and handed back through the IExtensible hook.
 */
using System.ComponentModel;

namespace config
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MatchRuleConfig")]
  public class MatchRuleConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Store for undeclared fields; it stays null until protobuf-net asks for it with
    /// createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        
    private int _FitBegin = default(int);
    /// <summary>
    /// Field number 1, not the Name, identifies this value on the wire. A zero equals the declared
    /// default and is not written, so an object with all six values zero serializes to no bytes. No
    /// order between the begin and end values is enforced here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"FitBegin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int FitBegin
    {
      get { return _FitBegin; }
      set { _FitBegin = value; }
    }
    
    private int _FitEnd = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"FitEnd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int FitEnd
    {
      get { return _FitEnd; }
      set { _FitEnd = value; }
    }
    
    private int _OneBegin = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"OneBegin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int OneBegin
    {
      get { return _OneBegin; }
      set { _OneBegin = value; }
    }
    
    private int _TwoBegin = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"TwoBegin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int TwoBegin
    {
      get { return _TwoBegin; }
      set { _TwoBegin = value; }
    }
    
    private int _ThreeBegin = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ThreeBegin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int ThreeBegin
    {
      get { return _ThreeBegin; }
      set { _ThreeBegin = value; }
    }
    
    private int _ThreeEnd = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ThreeEnd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int ThreeEnd
    {
      get { return _ThreeEnd; }
      set { _ThreeEnd = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
