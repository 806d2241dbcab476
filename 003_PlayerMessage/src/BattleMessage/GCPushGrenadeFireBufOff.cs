/*
 * Carries one player id, a 64-bit optional varint under field 1, as the off counterpart of
 * GCPushGrenadeFireBufOn; an id of zero is not written, and the message then decodes to zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BattleMessage
{
  [Serializable, ProtoContract(Name=@"GCPushGrenadeFireBufOff")]
  public class GCPushGrenadeFireBufOff : IExtensible
  {
    private IExtension extensionObject;

    private long _playerId = default(long);
    [ProtoMember(1, IsRequired = false, Name=@"playerId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long playerId { get { return _playerId; } set { _playerId = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
