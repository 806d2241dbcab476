/*
 * Protobuf-net contract with an optional int result and a repeated list of 64-bit player ids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace MultiplayerMessage
{
  [Serializable, ProtoContract(Name=@"GCFriendAcceptAllResult")]
  public class GCFriendAcceptAllResult : IExtensible
  {
    private IExtension extensionObject;

    private int _result = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int result { get { return _result; } set { _result = value; } }

    /// <summary>
    /// The list is not packed, so each id is written as its own tag plus varint, and n ids cost at
    /// least 2n bytes. The deserializer appends to this list.
    /// </summary>
    private readonly List<long> _playerId = new List<long>();
    [ProtoMember(2, Name=@"playerId", DataFormat = DataFormat.TwosComplement)]
    public List<long> playerId { get { return _playerId; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
