/*
 * Holds one hurt report as a protobuf-net contract: weapon id, type code, the target as both a
 * position and an id, a nested HurtInfo and a target type code. Scalars are optional varints left
 * off the wire at zero. The two message fields stay null unless set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BattleMessage
{
  [Serializable, ProtoContract(Name=@"CGUploadHurt")]
  public class CGUploadHurt : IExtensible
  {
    private IExtension extensionObject;

    private int _weaponId = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"weaponId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int weaponId { get { return _weaponId; } set { _weaponId = value; } }

    private int _type = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int type { get { return _type; } set { _type = value; } }

    /// <summary>
    /// Null by default and then omitted, so a reader that gets no field 3 leaves it null and must
    /// check before use.
    /// </summary>
    private global::InnerMessage.Vector3Info _targetPos = null;
    [ProtoMember(3, IsRequired = false, Name=@"targetPos", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public global::InnerMessage.Vector3Info targetPos { get { return _targetPos; } set { _targetPos = value; } }

    private long _targetId = default(long);
    [ProtoMember(4, IsRequired = false, Name=@"targetId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long targetId { get { return _targetId; } set { _targetId = value; } }

    /// <summary>
    /// Written as a length-delimited submessage under key byte 0x2A, (5 &lt;&lt; 3) | 2, with its
    /// own bulletInfo list inside those bytes.
    /// </summary>
    private global::BattleMessage.HurtInfo _hurtInfo = null;
    [ProtoMember(5, IsRequired = false, Name=@"hurtInfo", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public global::BattleMessage.HurtInfo hurtInfo { get { return _hurtInfo; } set { _hurtInfo = value; } }

    private int _targetType = default(int);
    [ProtoMember(6, IsRequired = false, Name=@"targetType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int targetType { get { return _targetType; } set { _targetType = value; } }

    /// <summary>
    /// Lets protobuf-net keep fields it does not recognize across a decode and re-encode; the
    /// backing object is created only when createIfMissing is true.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
