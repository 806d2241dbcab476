/*
 * Declares a two-field protobuf message with a 32-bit weaponId in field 1 and a 32-bit type in
 * field 2, both omitted when zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace WeaponMessage
{
  [Serializable, ProtoContract(Name=@"CGWeaponLevelUp")]
  public class CGWeaponLevelUp : IExtensible
  {
    private IExtension extensionObject;

    private int _weaponId = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"weaponId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int weaponId { get { return _weaponId; } set { _weaponId = value; } }

    /// <summary>
    /// weaponId and type use the same numbers, 1 and 2, as the first two fields of WeaponLevel, so
    /// their bytes decode as each other's leading fields.
    /// </summary>
    private int _type = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int type { get { return _type; } set { _type = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
