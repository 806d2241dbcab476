/*
 * Defines a protobuf-net contract for an impact event, holding two 64-bit ids, three flags and two
 * integer counters. The serializer reads and writes it by the field numbers in the ProtoMember
 * attributes, not by property order. Fields 1 to 6 are marked required, so they are written even
 * when they hold their default. Field 7 is written only when it is non-zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BattleMessage
{
  [Serializable, ProtoContract(Name=@"Msg_RC_ImpactDamage")]
  public class Msg_RC_ImpactDamage : IExtensible
  {
    /// <summary>
    /// Holds any fields with unknown tag numbers found while reading, so they survive a
    /// read-then-write round trip. GetExtensionObject creates it only when first needed.
    /// </summary>
    private IExtension extensionObject;

    /// <summary>
    /// TwosComplement uses a plain varint, so a negative id such as -1 costs ten bytes on the wire.
    /// </summary>
    private long _role_id = default(long);
    [ProtoMember(1, IsRequired = true, Name=@"role_id", DataFormat = DataFormat.TwosComplement)]
    public long role_id { get { return _role_id; } set { _role_id = value; } }

    private long _attacker_id = default(long);
    [ProtoMember(2, IsRequired = true, Name=@"attacker_id", DataFormat = DataFormat.TwosComplement)]
    public long attacker_id { get { return _attacker_id; } set { _attacker_id = value; } }

    private bool _is_killer = default(bool);
    [ProtoMember(3, IsRequired = true, Name=@"is_killer", DataFormat = DataFormat.Default)]
    public bool is_killer { get { return _is_killer; } set { _is_killer = value; } }

    private bool _is_critical = default(bool);
    [ProtoMember(4, IsRequired = true, Name=@"is_critical", DataFormat = DataFormat.Default)]
    public bool is_critical { get { return _is_critical; } set { _is_critical = value; } }

    private bool _is_ordinary = default(bool);
    [ProtoMember(5, IsRequired = true, Name=@"is_ordinary", DataFormat = DataFormat.Default)]
    public bool is_ordinary { get { return _is_ordinary; } set { _is_ordinary = value; } }

    private int _hp = default(int);
    [ProtoMember(6, IsRequired = true, Name=@"hp", DataFormat = DataFormat.TwosComplement)]
    public int hp { get { return _hp; } set { _hp = value; } }

    /// <summary>
    /// This field is optional. A zero value is omitted on write, and an absent field keeps the
    /// initializer's zero, so a reader cannot tell zero from missing.
    /// </summary>
    private int _energy = default(int);
    [ProtoMember(7, IsRequired = false, Name=@"energy", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int energy { get { return _energy; } set { _energy = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
