/*
 * Declares a protobuf message of five optional 32-bit integer fields, numbered 1 to 5. It is sent
 * alone in GCWeaponLevelUpResult and as a list in GCPushWeaponLevel. Each field is a varint that
 * protobuf-net leaves out when zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace WeaponMessage
{
  [Serializable, ProtoContract(Name=@"WeaponLevel")]
  public class WeaponLevel : IExtensible
  {
    private IExtension extensionObject;

    private int _weaponId = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"weaponId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int weaponId { get { return _weaponId; } set { _weaponId = value; } }

    private int _type = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int type { get { return _type; } set { _type = value; } }

    private int _level = default(int);
    [ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int level { get { return _level; } set { _level = value; } }

    /// <summary>
    /// exp and totalExp are separate fields 4 and 5. Nothing in this class ties one to the other,
    /// so any relation between them is up to the code that fills them.
    /// </summary>
    private int _exp = default(int);
    [ProtoMember(4, IsRequired = false, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int exp { get { return _exp; } set { _exp = value; } }

    private int _totalExp = default(int);
    [ProtoMember(5, IsRequired = false, Name=@"totalExp", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int totalExp { get { return _totalExp; } set { _totalExp = value; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
