/*
 * Protobuf-net message carrying an origin fromPos and fromDir, a target given by targetId,
 * targetType and targetPos, a weaponId, a clientTime, an attitude and a type. It also holds a
 * BulletInfo list and a GrenadeInfo list. Every field is optional, so only non-default numbers,
 * non-null vectors and list entries are written, and absent fields decode to 0, null or an empty
 * list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BattleMessage
{
  [Serializable, ProtoContract(Name=@"CGAttack")]
  public class CGAttack : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// fromPos, fromDir and targetPos are nullable sub-messages. Leaving any of them null omits its
    /// tag entirely, so a reader gets null and not a zero vector.
    /// </summary>
    private global::InnerMessage.Vector3Info _fromPos = null;
    [ProtoMember(1, IsRequired = false, Name=@"fromPos", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public global::InnerMessage.Vector3Info fromPos { get { return _fromPos; } set { _fromPos = value; } }

    private global::InnerMessage.Vector3Info _fromDir = null;
    [ProtoMember(2, IsRequired = false, Name=@"fromDir", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public global::InnerMessage.Vector3Info fromDir { get { return _fromDir; } set { _fromDir = value; } }

    private long _targetId = default(long);
    /// <summary>
    /// A 64-bit varint. A targetId of 0 equals the default and is not sent, so it cannot be told
    /// apart from an unset field.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"targetId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long targetId { get { return _targetId; } set { _targetId = value; } }

    private int _weaponId = default(int);
    [ProtoMember(4, IsRequired = false, Name=@"weaponId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int weaponId { get { return _weaponId; } set { _weaponId = value; } }

    private int _clientTime = default(int);
    [ProtoMember(5, IsRequired = false, Name=@"clientTime", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int clientTime { get { return _clientTime; } set { _clientTime = value; } }

    private int _attitude = default(int);
    [ProtoMember(6, IsRequired = false, Name=@"attitude", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int attitude { get { return _attitude; } set { _attitude = value; } }

    /// <summary>
    /// Repeated and unpacked: each BulletInfo goes out as its own tag-7 entry, in list order.
    /// Deserialising appends to this existing list and does not replace it.
    /// </summary>
    private readonly List<global::BattleMessage.BulletInfo> _bulletInfo = new List<global::BattleMessage.BulletInfo>();
    [ProtoMember(7, Name=@"bulletInfo", DataFormat = DataFormat.Default)]
    public List<global::BattleMessage.BulletInfo> bulletInfo { get { return _bulletInfo; } }

    private int _type = default(int);
    [ProtoMember(8, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int type { get { return _type; } set { _type = value; } }

    private int _targetType = default(int);
    [ProtoMember(9, IsRequired = false, Name=@"targetType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int targetType { get { return _targetType; } set { _targetType = value; } }

    private global::InnerMessage.Vector3Info _targetPos = null;
    [ProtoMember(10, IsRequired = false, Name=@"targetPos", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public global::InnerMessage.Vector3Info targetPos { get { return _targetPos; } set { _targetPos = value; } }

    /// <summary>
    /// Like bulletInfo, this writes one tag-11 entry per grenade, and an empty list writes nothing.
    /// </summary>
    private readonly List<global::InnerMessage.GrenadeInfo> _grenadeInfo = new List<global::InnerMessage.GrenadeInfo>();
    [ProtoMember(11, Name=@"grenadeInfo", DataFormat = DataFormat.Default)]
    public List<global::InnerMessage.GrenadeInfo> grenadeInfo { get { return _grenadeInfo; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
