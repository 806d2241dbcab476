/*
 * Sends FloorItemNum records under repeated field 1 of a protobuf-net contract; the list is
 * created with the object so it is never null, and zero records produce a message with no body
 * bytes at all.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BattleMessage
{
  [Serializable, ProtoContract(Name=@"GCPushFloorItemNumInfo")]
  public class GCPushFloorItemNumInfo : IExtensible
  {
    private IExtension extensionObject;

    private readonly List<global::InnerMessage.FloorItemNum> _floorItemNum = new List<global::InnerMessage.FloorItemNum>();
    [ProtoMember(1, Name=@"floorItemNum", DataFormat = DataFormat.Default)]
    public List<global::InnerMessage.FloorItemNum> floorItemNum { get { return _floorItemNum; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
