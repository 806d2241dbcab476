/*
 * Protobuf-net contract for an NPC skill event. It holds two required ids, an optional nested
 * position message and a required facing float. The nested Vector3Info is written as a
 * length-prefixed embedded message only when it is non-null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BattleMessage
{
  [Serializable, ProtoContract(Name=@"Msg_RC_NpcSkill")]
  public class Msg_RC_NpcSkill : IExtensible
  {
    private IExtension extensionObject;

    private long _npc_id = default(long);
    [ProtoMember(1, IsRequired = true, Name=@"npc_id", DataFormat = DataFormat.TwosComplement)]
    public long npc_id { get { return _npc_id; } set { _npc_id = value; } }

    private int _skill_id = default(int);
    [ProtoMember(2, IsRequired = true, Name=@"skill_id", DataFormat = DataFormat.TwosComplement)]
    public int skill_id { get { return _skill_id; } set { _skill_id = value; } }

    /// <summary>
    /// Stays null when the field is absent from the input, so readers must check it before use.
    /// </summary>
    private global::InnerMessage.Vector3Info _stand_pos = null;
    [ProtoMember(3, IsRequired = false, Name=@"stand_pos", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public global::InnerMessage.Vector3Info stand_pos { get { return _stand_pos; } set { _stand_pos = value; } }

    /// <summary>
    /// FixedSize stores the float as four raw bytes rather than a varint. Because the field is
    /// required, it is written even when it is 0.0.
    /// </summary>
    private float _face_direction = default(float);
    [ProtoMember(4, IsRequired = true, Name=@"face_direction", DataFormat = DataFormat.FixedSize)]
    public float face_direction { get { return _face_direction; } set { _face_direction = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
