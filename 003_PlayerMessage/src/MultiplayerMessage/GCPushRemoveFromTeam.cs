/*
 * Carries a removed-from-team push with a player id in field 1 and a player name in field 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace MultiplayerMessage
{
  [Serializable, ProtoContract(Name=@"GCPushRemoveFromTeam")]
  public class GCPushRemoveFromTeam : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// 0 and "" equal their defaults and are not written, so a receiver gets the same values back
    /// from an absent field.
    /// </summary>
    private long _playerId = default(long);
    [ProtoMember(1, IsRequired = false, Name=@"playerId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long playerId { get { return _playerId; } set { _playerId = value; } }

    private string _playerName = "";
    [ProtoMember(2, IsRequired = false, Name=@"playerName", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string playerName { get { return _playerName; } set { _playerName = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
