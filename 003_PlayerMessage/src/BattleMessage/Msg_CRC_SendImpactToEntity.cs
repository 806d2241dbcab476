/*
 * Describes an impact sent from one entity to another as a protobuf-net contract: sender and
 * target ids, impact and skill ids, a duration, an optional sender position, a sender direction
 * and a hit count. Seven of the eight fields are required and always written, even at zero. Only
 * sender_pos is optional, and it stays null unless set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BattleMessage
{
  [Serializable, ProtoContract(Name=@"Msg_CRC_SendImpactToEntity")]
  public class Msg_CRC_SendImpactToEntity : IExtensible
  {
    private IExtension extensionObject;

    private long _sender_id = default(long);
    [ProtoMember(1, IsRequired = true, Name=@"sender_id", DataFormat = DataFormat.TwosComplement)]
    public long sender_id { get { return _sender_id; } set { _sender_id = value; } }

    private long _target_id = default(long);
    [ProtoMember(2, IsRequired = true, Name=@"target_id", DataFormat = DataFormat.TwosComplement)]
    public long target_id { get { return _target_id; } set { _target_id = value; } }

    private int _impact_id = default(int);
    [ProtoMember(3, IsRequired = true, Name=@"impact_id", DataFormat = DataFormat.TwosComplement)]
    public int impact_id { get { return _impact_id; } set { _impact_id = value; } }

    private int _skill_id = default(int);
    [ProtoMember(4, IsRequired = true, Name=@"skill_id", DataFormat = DataFormat.TwosComplement)]
    public int skill_id { get { return _skill_id; } set { _skill_id = value; } }

    private int _duration = default(int);
    [ProtoMember(5, IsRequired = true, Name=@"duration", DataFormat = DataFormat.TwosComplement)]
    public int duration { get { return _duration; } set { _duration = value; } }

    /// <summary>
    /// The only optional field here: when null it is left out, so readers must check it before use.
    /// </summary>
    private global::InnerMessage.Vector3Info _sender_pos = null;
    [ProtoMember(6, IsRequired = false, Name=@"sender_pos", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public global::InnerMessage.Vector3Info sender_pos { get { return _sender_pos; } set { _sender_pos = value; } }

    /// <summary>
    /// sender_dir is a float sent FixedSize, always four bytes after key byte 0x3D, (7 &lt;&lt; 3)
    /// | 5, whatever its value.
    /// </summary>
    private float _sender_dir = default(float);
    [ProtoMember(7, IsRequired = true, Name=@"sender_dir", DataFormat = DataFormat.FixedSize)]
    public float sender_dir { get { return _sender_dir; } set { _sender_dir = value; } }

    /// <summary>
    /// hit_count uses the same required varint form as the ids, so a count of 0 is still sent, as
    /// key 0x40 and byte 0x00.
    /// </summary>
    private int _hit_count = default(int);
    [ProtoMember(8, IsRequired = true, Name=@"hit_count", DataFormat = DataFormat.TwosComplement)]
    public int hit_count { get { return _hit_count; } set { _hit_count = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
