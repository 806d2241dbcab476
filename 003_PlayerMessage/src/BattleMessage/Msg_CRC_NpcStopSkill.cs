/*
 * Names an npc and a skill by id in two required varint fields, tags 1 and 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BattleMessage
{
  [Serializable, ProtoContract(Name=@"Msg_CRC_NpcStopSkill")]
  public class Msg_CRC_NpcStopSkill : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// IsRequired = true with no [DefaultValue] means npc_id and skill_id are written even when
    /// zero, unlike the optional fields elsewhere.
    /// </summary>
    private long _npc_id = default(long);
    [ProtoMember(1, IsRequired = true, Name=@"npc_id", DataFormat = DataFormat.TwosComplement)]
    public long npc_id { get { return _npc_id; } set { _npc_id = value; } }

    private int _skill_id = default(int);
    [ProtoMember(2, IsRequired = true, Name=@"skill_id", DataFormat = DataFormat.TwosComplement)]
    public int skill_id { get { return _skill_id; } set { _skill_id = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
