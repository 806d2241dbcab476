/*
 * Defines the protobuf-net entry nested inside GCWeaponExpInfo. It holds three ints, numbered 1 to
 * 3, each encoded as a varint and skipped on write while it is zero.
 */
using System;
using ProtoBuf;

namespace PlayerMessage
{
    [Serializable, ProtoContract(Name = @"WeaponExpInfo")]
    public class WeaponExpInfo : IExtensible
    {
        private int _templateId = default(int);

        [ProtoMember(1, IsRequired = false, Name = @"templateId", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int templateId
        {
            get { return _templateId; }
            set { _templateId = value; }
        }

        /// <summary>
        /// Because zero is never written, a receiver cannot tell a level of 0 from a level that was
        /// never set.
        /// </summary>
        private int _level = default(int);

        [global::System.ComponentModel.DefaultValue(0)]
        [ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        private int _exp = default(int);

        /// <summary>
        /// TwosComplement ints use plain varints, so an exp of 300 takes two bytes on the wire
        /// while any negative value takes ten.
        /// </summary>
        [System.ComponentModel.DefaultValue(0)]
        [ProtoMember(3, IsRequired = false, Name = @"exp", DataFormat = DataFormat.TwosComplement)]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
