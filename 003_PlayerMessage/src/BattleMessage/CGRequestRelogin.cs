/*
 * Protobuf-net message carrying a playerId, a curFloorId, a roomId and a deviceModel string. All
 * four fields are optional and are written only when they differ from their defaults.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BattleMessage
{
  [Serializable, ProtoContract(Name=@"CGRequestRelogin")]
  public class CGRequestRelogin : IExtensible
  {
    private IExtension extensionObject;

    private long _playerId = default(long);
    /// <summary>
    /// Both playerId and roomId are 64-bit varints. 0 is their default and is not sent.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"playerId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long playerId { get { return _playerId; } set { _playerId = value; } }

    private int _curFloorId = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"curFloorId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int curFloorId { get { return _curFloorId; } set { _curFloorId = value; } }

    private long _roomId = default(long);
    [ProtoMember(3, IsRequired = false, Name=@"roomId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long roomId { get { return _roomId; } set { _roomId = value; } }

    /// <summary>
    /// Starts as an empty string, not null, to match its DefaultValue. An empty deviceModel is
    /// therefore not written, and a missing one reads back as empty.
    /// </summary>
    private string _deviceModel = "";
    [ProtoMember(4, IsRequired = false, Name=@"deviceModel", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string deviceModel { get { return _deviceModel; } set { _deviceModel = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
