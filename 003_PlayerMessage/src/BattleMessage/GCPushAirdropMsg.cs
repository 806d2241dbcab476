/*
 * Has the same shape as the airdrop info push, but repeated field 1 holds AirBoxMsg entries; the
 * list exists from construction, callers add to it, and each entry is sent as a separate
 * length-delimited record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BattleMessage
{
  [Serializable, ProtoContract(Name=@"GCPushAirdropMsg")]
  public class GCPushAirdropMsg : IExtensible
  {
    private IExtension extensionObject;

    private readonly List<global::InnerMessage.AirBoxMsg> _airBox = new List<global::InnerMessage.AirBoxMsg>();
    [ProtoMember(1, Name=@"airBox", DataFormat = DataFormat.Default)]
    public List<global::InnerMessage.AirBoxMsg> airBox { get { return _airBox; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
