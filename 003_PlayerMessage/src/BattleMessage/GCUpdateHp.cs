/*
 * Reports one player's health change as a protobuf-net contract: the player id, current and delta
 * hp, killer id and name, weapon, a crit flag, a survival state code, and current and delta ground
 * hp. Fields are optional and skipped at their defaults of zero, false or the empty string. As a
 * result, only non-default values cost bytes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BattleMessage
{
  [Serializable, ProtoContract(Name=@"GCUpdateHp")]
  public class GCUpdateHp : IExtensible
  {
    private IExtension extensionObject;

    private long _playerID = default(long);
    [ProtoMember(1, IsRequired = false, Name=@"playerID", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long playerID { get { return _playerID; } set { _playerID = value; } }

    private int _nowHp = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"nowHp", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int nowHp { get { return _nowHp; } set { _nowHp = value; } }

    private long _killId = default(long);
    [ProtoMember(3, IsRequired = false, Name=@"killId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long killId { get { return _killId; } set { _killId = value; } }

    /// <summary>
    /// killName starts as the empty string and is omitted while empty, so a reader missing field 4
    /// sees "" rather than null.
    /// </summary>
    private string _killName = "";
    [ProtoMember(4, IsRequired = false, Name=@"killName", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string killName { get { return _killName; } set { _killName = value; } }

    private int _weaponId = default(int);
    [ProtoMember(5, IsRequired = false, Name=@"weaponId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int weaponId { get { return _weaponId; } set { _weaponId = value; } }

    /// <summary>
    /// deltaHp is a plain twos-complement varint, not zigzag, so a negative delta such as -25 is
    /// written as ten bytes after key 0x30, while +25 takes one.
    /// </summary>
    private int _deltaHp = default(int);
    [ProtoMember(6, IsRequired = false, Name=@"deltaHp", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int deltaHp { get { return _deltaHp; } set { _deltaHp = value; } }

    /// <summary>
    /// isCrit is written only when true, as key 0x38 then 0x01; false is the default and leaves no
    /// trace on the wire.
    /// </summary>
    private bool _isCrit = default(bool);
    [ProtoMember(7, IsRequired = false, Name=@"isCrit", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool isCrit { get { return _isCrit; } set { _isCrit = value; } }

    private int _survivalState = default(int);
    [ProtoMember(8, IsRequired = false, Name=@"survivalState", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int survivalState { get { return _survivalState; } set { _survivalState = value; } }

    private int _nowGroundHp = default(int);
    [ProtoMember(9, IsRequired = false, Name=@"nowGroundHp", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int nowGroundHp { get { return _nowGroundHp; } set { _nowGroundHp = value; } }

    /// <summary>
    /// deltaGroundHp uses the same encoding as deltaHp, so negative values likewise cost ten bytes.
    /// </summary>
    private int _deltaGroundHp = default(int);
    [ProtoMember(10, IsRequired = false, Name=@"deltaGroundHp", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int deltaGroundHp { get { return _deltaGroundHp; } set { _deltaGroundHp = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
