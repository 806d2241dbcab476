/*
 * Pushes a list of AirBoxInfo entries under repeated field 1; the list is created empty and is
 * never null, and an empty list puts no bytes on the wire, so a reader sees an empty list, not
 * null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BattleMessage
{
  [Serializable, ProtoContract(Name=@"GCPushAirdropInfo")]
  public class GCPushAirdropInfo : IExtensible
  {
    private IExtension extensionObject;

    private readonly List<global::InnerMessage.AirBoxInfo> _airBox = new List<global::InnerMessage.AirBoxInfo>();
    [ProtoMember(1, Name=@"airBox", DataFormat = DataFormat.Default)]
    public List<global::InnerMessage.AirBoxInfo> airBox { get { return _airBox; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
