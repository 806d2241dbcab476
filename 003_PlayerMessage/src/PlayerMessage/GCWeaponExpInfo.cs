/*
 * Defines a protobuf-net message that pairs an int type (field 1) with a repeated list of
 * WeaponExpInfo entries (field 2). Unknown fields are kept through the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace PlayerMessage
{
    [Serializable, ProtoContract(Name = @"GCWeaponExpInfo")]
    public class GCWeaponExpInfo : IExtensible
    {
        /// <summary>
        /// This list is never null and has no setter, so decoding adds entries to it. Callers fill
        /// it with Add rather than by assigning a new list.
        /// </summary>
        private readonly List<WeaponExpInfo> _weaponExpInfos = new List<WeaponExpInfo>();
        private int _type = default(int);
        private IExtension extensionObject;

        public GCWeaponExpInfo()
        {
        }

        [global::System.ComponentModel.DefaultValue(0)]
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        [ProtoMember(2, Name = @"weaponExpInfos", DataFormat = DataFormat.Default)]
        public List<WeaponExpInfo> weaponExpInfos
        {
            get { return _weaponExpInfos; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
