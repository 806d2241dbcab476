/*
 * Protobuf-net message with a single optional floor number under tag 1. A floor of 0 is not
 * written, and a missing field reads back as 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BattleMessage
{
  [Serializable, ProtoContract(Name=@"CGChooseFloor")]
  public class CGChooseFloor : IExtensible
  {
    private IExtension extensionObject;

    private int _floor = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"floor", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int floor { get { return _floor; } set { _floor = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
