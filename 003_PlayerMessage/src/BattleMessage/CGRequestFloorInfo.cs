/*
 * Protobuf-net message carrying a single optional floorId under tag 1. A floorId of 0 is omitted
 * because it equals the DefaultValue, and it reads back as 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BattleMessage
{
  [Serializable, ProtoContract(Name=@"CGRequestFloorInfo")]
  public class CGRequestFloorInfo : IExtensible
  {
    private IExtension extensionObject;

    private int _floorId = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"floorId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int floorId { get { return _floorId; } set { _floorId = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
