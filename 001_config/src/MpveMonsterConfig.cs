/*
 * Maps four integer fields of one entry onto a protobuf-net contract. Each is a varint under field
 * numbers 1 to 4 and is omitted when zero, and unknown incoming fields are kept through the
 * extension object.
 */
using System.ComponentModel;

namespace config
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MpveMonsterConfig")]
  public class MpveMonsterConfig : global::ProtoBuf.IExtensible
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
    
    /// <summary>
    /// FightingScore is a signed int with no bounds applied. A value of 300 takes two varint bytes,
    /// 0xAC 0x02, after the key byte 0x10.
    /// </summary>
    private int _FightingScore = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"FightingScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int FightingScore
    {
      get { return _FightingScore; }
      set { _FightingScore = value; }
    }
    
    private int _SceneType = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"SceneType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int SceneType
    {
      get { return _SceneType; }
      set { _SceneType = value; }
    }
    
    /// <summary>
    /// AttributeId is only a number here; this class does not resolve it to any other entry.
    /// </summary>
    private int _AttributeId = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"AttributeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int AttributeId
    {
      get { return _AttributeId; }
      set { _AttributeId = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
