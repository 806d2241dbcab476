/*
 * Has no fields, so it serializes to an empty payload and the message type itself is the signal;
 * unknown fields still round-trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace MultiplayerMessage
{
  [Serializable, ProtoContract(Name=@"GCPushMultiBattleMatchConfirmResult")]
  public class GCPushMultiBattleMatchConfirmResult : IExtensible
  {
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
