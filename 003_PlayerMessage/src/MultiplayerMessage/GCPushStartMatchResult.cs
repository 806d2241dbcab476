/*
 * Carries a start-match result: an int result, an int type, a player id and a player name under
 * field numbers 1 to 4.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace MultiplayerMessage
{
  [Serializable, ProtoContract(Name=@"GCPushStartMatchResult")]
  public class GCPushStartMatchResult : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// Result codes are plain ints with no enum here. 0 is the default and is omitted on the wire,
    /// so it also stands for an unset result.
    /// </summary>
    private int _result = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int result { get { return _result; } set { _result = value; } }

    private int _type = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int type { get { return _type; } set { _type = value; } }

    private long _playerId = default(long);
    [ProtoMember(3, IsRequired = false, Name=@"playerId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long playerId { get { return _playerId; } set { _playerId = value; } }

    /// <summary>
    /// Field numbers identify members on the wire, not names or declaration order, so these four
    /// numbers must stay in step with the peer's schema.
    /// </summary>
    private string _playerName = "";
    [ProtoMember(4, IsRequired = false, Name=@"playerName", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string playerName { get { return _playerName; } set { _playerName = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
