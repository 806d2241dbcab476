/*
 * Holds one record of whole numbers, float coordinates, two strings and an int list, which
 * protobuf-net reads and writes by the numbered tag on each property. The setters only store
 * values. The attributes set each member's wire tag, encoding and default. Scalars still equal to
 * their DefaultValue are left off the wire.
 */
namespace config
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name="VendingMachineInfo")]
    public class VendingMachineInfo : IExtensible
    {
        /// <summary>
        /// Stays null until GetExtensionObject is called with createIfMissing true. Fields read
        /// with tags this class does not declare are kept there and written back out.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Each initializer matches the DefaultValue on its property. If they differed, a value
        /// equal to DefaultValue would be skipped on write and read back as the initializer
        /// instead.
        /// </summary>
        private int _ID = 0;
        private int _sceneid = 0;
        private int _floor = 0;
        private float _x = 0f;
        private float _z = 0f;
        /// <summary>
        /// Readonly and never null. A deserialize into an existing instance adds to what this list
        /// already holds rather than replacing it.
        /// </summary>
        private readonly List<int> _item = new List<int>();
        private float _y = 0f;
        private string _c4Prefab = "";
        private string _airDropPrefab = "";
        private float _x1 = 0f;
        private float _z1 = 0f;
        private float _y1 = 0f;
        private int _effectId = 0;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Tag numbers identify fields in stored data, not names or declaration order, so
        /// renumbering breaks earlier records. TwosComplement writes plain varints: 300 takes two
        /// bytes, but -1 takes ten.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="ID", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                this._ID = value;
            }
        }

        [ProtoMember(2, IsRequired=false, Name="sceneid", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int sceneid
        {
            get
            {
                return this._sceneid;
            }
            set
            {
                this._sceneid = value;
            }
        }

        [DefaultValue(0), ProtoMember(3, IsRequired=false, Name="floor", DataFormat=DataFormat.TwosComplement)]
        public int floor
        {
            get
            {
                return this._floor;
            }
            set
            {
                this._floor = value;
            }
        }

        /// <summary>
        /// FixedSize stores the float as four raw bytes, so 0.5f and 12345.6f cost the same, and 0f
        /// is not written at all.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="x", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
        public float x
        {
            get
            {
                return this._x;
            }
            set
            {
                this._x = value;
            }
        }

        [DefaultValue(0f), ProtoMember(5, IsRequired=false, Name="z", DataFormat=DataFormat.FixedSize)]
        public float z
        {
            get
            {
                return this._z;
            }
            set
            {
                this._z = value;
            }
        }

        /// <summary>
        /// Repeated and not packed, so each int carries its own tag. An empty list writes nothing
        /// and reads back empty.
        /// </summary>
        [ProtoMember(6, Name="item", DataFormat=DataFormat.TwosComplement)]
        public List<int> item
        {
            get
            {
                return this._item;
            }
        }

        /// <summary>
        /// Tagged 7 though declared after item, so x, y and z map to tags 4, 7 and 5.
        /// </summary>
        [ProtoMember(7, IsRequired=false, Name="y", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
        public float y
        {
            get
            {
                return this._y;
            }
            set
            {
                this._y = value;
            }
        }

        /// <summary>
        /// Written as length-prefixed UTF-8. An empty string equals the default and is omitted.
        /// </summary>
        [ProtoMember(8, IsRequired=false, Name="c4Prefab", DataFormat=DataFormat.Default), DefaultValue("")]
        public string c4Prefab
        {
            get
            {
                return this._c4Prefab;
            }
            set
            {
                this._c4Prefab = value;
            }
        }

        [ProtoMember(9, IsRequired=false, Name="airDropPrefab", DataFormat=DataFormat.Default), DefaultValue("")]
        public string airDropPrefab
        {
            get
            {
                return this._airDropPrefab;
            }
            set
            {
                this._airDropPrefab = value;
            }
        }

        [ProtoMember(10, IsRequired=false, Name="x1", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
        public float x1
        {
            get
            {
                return this._x1;
            }
            set
            {
                this._x1 = value;
            }
        }

        [ProtoMember(11, IsRequired=false, Name="z1", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
        public float z1
        {
            get
            {
                return this._z1;
            }
            set
            {
                this._z1 = value;
            }
        }

        [ProtoMember(12, IsRequired=false, Name="y1", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
        public float y1
        {
            get
            {
                return this._y1;
            }
            set
            {
                this._y1 = value;
            }
        }

        [DefaultValue(0), ProtoMember(13, IsRequired=false, Name="effectId", DataFormat=DataFormat.TwosComplement)]
        public int effectId
        {
            get
            {
                return this._effectId;
            }
            set
            {
                this._effectId = value;
            }
        }
    }
}
