/*
 * Holds seven settings as one protobuf-net message: five ints, a float and a string, tagged 1 to
 * 7. No property validates or derives anything. Each getter returns what the setter stored, or the
 * initializer after a read that lacked that tag. Unknown tags from newer data are kept in the
 * extension object and written back out.
 */
namespace config
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [ProtoContract(Name="VipConfig"), Serializable]
    public class VipConfig : IExtensible
    {
        private IExtension extensionObject;
        private int _Id = 0;
        private int _type = 0;
        private int _duration = 0;
        private int _confine = 0;
        private float _price = 0f;
        private string _rewardInTime = "";
        /// <summary>
        /// Like the other fields, starts at 0 to agree with its DefaultValue, so an omitted tag and
        /// a stored 0 are indistinguishable after reading.
        /// </summary>
        private int _ExtraBoxNumber = 0;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [ProtoMember(1, IsRequired=false, Name="Id", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }

        [ProtoMember(2, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        [DefaultValue(0), ProtoMember(3, IsRequired=false, Name="duration", DataFormat=DataFormat.TwosComplement)]
        public int duration
        {
            get
            {
                return this._duration;
            }
            set
            {
                this._duration = value;
            }
        }

        [ProtoMember(4, IsRequired=false, Name="confine", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int confine
        {
            get
            {
                return this._confine;
            }
            set
            {
                this._confine = value;
            }
        }

        /// <summary>
        /// Stored as a four-byte float, so a decimal such as 0.1 is kept only as the nearest binary
        /// value. Comparisons on the read value may not match the decimal written in the data.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="price", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
        public float price
        {
            get
            {
                return this._price;
            }
            set
            {
                this._price = value;
            }
        }

        /// <summary>
        /// Kept as raw text. Nothing here parses or checks its contents, so any structure inside it
        /// is left to callers. An empty string is omitted on write.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="rewardInTime", DataFormat=DataFormat.Default), DefaultValue("")]
        public string rewardInTime
        {
            get
            {
                return this._rewardInTime;
            }
            set
            {
                this._rewardInTime = value;
            }
        }

        /// <summary>
        /// Varint-encoded like the other ints. A value of 3 takes one byte after the key, and 0 is
        /// not written.
        /// </summary>
        [DefaultValue(0), ProtoMember(7, IsRequired=false, Name="ExtraBoxNumber", DataFormat=DataFormat.TwosComplement)]
        public int ExtraBoxNumber
        {
            get
            {
                return this._ExtraBoxNumber;
            }
            set
            {
                this._ExtraBoxNumber = value;
            }
        }
    }
}
