/*
 * Protobuf-net message carrying only a weaponId under tag 1. It is optional, so a weaponId of 0 is
 * omitted on the wire and decodes back to 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BattleMessage
{
  [Serializable, ProtoContract(Name=@"CGFillButtle")]
  public class CGFillButtle : IExtensible
  {
    private IExtension extensionObject;

    private int _weaponId = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"weaponId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int weaponId { get { return _weaponId; } set { _weaponId = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
