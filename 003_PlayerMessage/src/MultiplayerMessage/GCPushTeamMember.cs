/*
 * Carries a team roster push: the team id in field 1 and a repeated list of PlayerInfo in field 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace MultiplayerMessage
{
  [Serializable, ProtoContract(Name=@"GCPushTeamMember")]
  public class GCPushTeamMember : IExtensible
  {
    private IExtension extensionObject;

    private long _teamId = default(long);
    [ProtoMember(1, IsRequired = false, Name=@"teamId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long teamId { get { return _teamId; } set { _teamId = value; } }

    /// <summary>
    /// Readonly and pre-created, so it is never null. protobuf-net adds each decoded entry in
    /// arrival order, so merging into an existing object appends to the players it already holds.
    /// </summary>
    private readonly List<global::InnerMessage.PlayerInfo> _players = new List<global::InnerMessage.PlayerInfo>();
    [ProtoMember(2, Name=@"players", DataFormat = DataFormat.Default)]
    public List<global::InnerMessage.PlayerInfo> players { get { return _players; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
