/*
 * Carries an invite-acceptance push with a player id, a player name and a bool result under field
 * numbers 1 to 3. Any value equal to its default is skipped when written, so peers must treat a
 * missing field as that default.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace MultiplayerMessage
{
  [Serializable, ProtoContract(Name=@"GCPushAcceptMultiBattleInvite")]
  public class GCPushAcceptMultiBattleInvite : IExtensible
  {
    private IExtension extensionObject;

    private long _playerId = default(long);
    [ProtoMember(1, IsRequired = false, Name=@"playerId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long playerId { get { return _playerId; } set { _playerId = value; } }

    /// <summary>
    /// Starts as "" rather than null, matching the DefaultValue, so a fresh message or one sent
    /// without a name reads back an empty string.
    /// </summary>
    private string _playerName = "";
    [ProtoMember(2, IsRequired = false, Name=@"playerName", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string playerName { get { return _playerName; } set { _playerName = value; } }

    private bool _result = default(bool);
    [ProtoMember(3, IsRequired = false, Name=@"result", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool result { get { return _result; } set { _result = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
