/*
 * Carries a team id and an int autoAdditional under field numbers 1 and 2. Both are varint-encoded
 * and omitted when zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace MultiplayerMessage
{
  [Serializable, ProtoContract(Name=@"GCPushChangeAutoAdditional")]
  public class GCPushChangeAutoAdditional : IExtensible
  {
    private IExtension extensionObject;

    private long _teamId = default(long);
    [ProtoMember(1, IsRequired = false, Name=@"teamId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long teamId { get { return _teamId; } set { _teamId = value; } }

    /// <summary>
    /// Encoded as TwosComplement, so a negative value takes the full ten-byte varint form on the
    /// wire, while zero is not written at all.
    /// </summary>
    private int _autoAdditional = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"autoAdditional", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int autoAdditional { get { return _autoAdditional; } set { _autoAdditional = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
