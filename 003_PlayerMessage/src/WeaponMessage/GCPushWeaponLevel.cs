/*
 * Declares a protobuf message holding a repeated list of WeaponLevel entries in field 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace WeaponMessage
{
  [Serializable, ProtoContract(Name=@"GCPushWeaponLevel")]
  public class GCPushWeaponLevel : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// Created once and readonly; an empty list puts nothing on the wire, and deserializing adds
    /// entries to it.
    /// </summary>
    private readonly List<global::WeaponMessage.WeaponLevel> _weaponLevels = new List<global::WeaponMessage.WeaponLevel>();
    [ProtoMember(1, Name=@"weaponLevels", DataFormat = DataFormat.Default)]
    public List<global::WeaponMessage.WeaponLevel> weaponLevels { get { return _weaponLevels; } }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
