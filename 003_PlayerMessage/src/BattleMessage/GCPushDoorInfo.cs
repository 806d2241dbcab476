/*
 * Pushes DoorInfo records in repeated field 1; the readonly list starts empty and is filled
 * through Add, and decoding onto a reused instance appends rather than replaces, leaving earlier
 * doors in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BattleMessage
{
  [Serializable, ProtoContract(Name=@"GCPushDoorInfo")]
  public class GCPushDoorInfo : IExtensible
  {
    private IExtension extensionObject;

    private readonly List<global::InnerMessage.DoorInfo> _door = new List<global::InnerMessage.DoorInfo>();
    [ProtoMember(1, Name=@"door", DataFormat = DataFormat.Default)]
    public List<global::InnerMessage.DoorInfo> door { get { return _door; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
