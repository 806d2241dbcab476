/*
 * Holds one tool box configuration record as a protobuf-net contract. Each public property wraps a
 * private field whose starting value matches its DefaultValue attribute. A field the input leaves
 * out therefore reads back as 0 or an empty string, and a field still equal to that default is
 * left out when written. The ProtoMember numbers, not the property names, identify fields in the
 * binary data, so they must stay fixed for stored data to load. Fields with unknown numbers are
 * kept in extensionObject, so they survive a read followed by a rewrite.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ToolBoxConfig")]
    public class ToolBoxConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stays null until the library reads a field number this class does not declare, or asks
        /// the IExtensible method at the end of the class for the object with createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private int _ID = default(int);
        /// <summary>
        /// TwosComplement writes the int as a plain varint after the key (1 &lt;&lt; 3) | 0 = 0x08.
        /// ID 300 therefore writes the three bytes 0x08 0xAC 0x02, and any negative value takes ten
        /// bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private int _name = default(int);
        /// <summary>
        /// name is an int, not a string, so it is encoded like ID. A value of 0 matches the default
        /// and is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Starts as "" rather than null to match DefaultValue(""). A record read from input that
        /// lacks this field holds "", and an empty string is skipped on write.
        /// </summary>
        private string _icon = "";
        /// <summary>
        /// The key for a string at tag 3 is (3 &lt;&lt; 3) | 2 = 26. The field is written as 0x1A,
        /// then a length varint, then the UTF-8 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        private string _introduction = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"introduction", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string introduction
        {
            get { return _introduction; }
            set { _introduction = value; }
        }
        private int _opentime = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"opentime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int opentime
        {
            get { return _opentime; }
            set { _opentime = value; }
        }
        private int _goldmin = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"goldmin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int goldmin
        {
            get { return _goldmin; }
            set { _goldmin = value; }
        }
        private int _goldmax = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"goldmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int goldmax
        {
            get { return _goldmax; }
            set { _goldmax = value; }
        }
        private int _dressnumbermax = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"dressnumbermax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int dressnumbermax
        {
            get { return _dressnumbermax; }
            set { _dressnumbermax = value; }
        }
        private string _itemtype = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"itemtype", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string itemtype
        {
            get { return _itemtype; }
            set { _itemtype = value; }
        }
        private string _itemquality = "";
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"itemquality", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string itemquality
        {
            get { return _itemquality; }
            set { _itemquality = value; }
        }
        private string _itembag = "";
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"itembag", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string itembag
        {
            get { return _itembag; }
            set { _itembag = value; }
        }
        private string _itemfrequency = "";
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"itemfrequency", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string itemfrequency
        {
            get { return _itemfrequency; }
            set { _itemfrequency = value; }
        }
        private float _mintuevalue = default(float);
        /// <summary>
        /// FixedSize stores the float as four little-endian bytes after the key (13 &lt;&lt; 3) | 5
        /// = 109 = 0x6D, so it takes five bytes whatever the value. A value of 0.0 matches the
        /// default and is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"mintuevalue", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(float))]
        public float mintuevalue
        {
            get { return _mintuevalue; }
            set { _mintuevalue = value; }
        }
        private string _shownumber = "";
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"shownumber", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string shownumber
        {
            get { return _shownumber; }
            set { _shownumber = value; }
        }
        private int _dropTimes = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"dropTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int dropTimes
        {
            get { return _dropTimes; }
            set { _dropTimes = value; }
        }
        private int _extraChance = default(int);
        /// <summary>
        /// From tag 16 on, the key needs two bytes: (16 &lt;&lt; 3) | 0 = 128 is written as 0x80
        /// 0x01. dropTimes at tag 15 still fits in the single byte 0x78.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"extraChance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int extraChance
        {
            get { return _extraChance; }
            set { _extraChance = value; }
        }
        private string _etraItem = "";
        /// <summary>
        /// The binary data is keyed only by tag 17. Renaming the property leaves stored data
        /// readable, while changing the number does not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"etraItem", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string etraItem
        {
            get { return _etraItem; }
            set { _etraItem = value; }
        }
        private string _etraWeight = "";
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"etraWeight", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string etraWeight
        {
            get { return _etraWeight; }
            set { _etraWeight = value; }
        }
        /// <summary>
        /// Explicit IExtensible member that the library calls while reading and writing. It passes
        /// the field by ref so Extensible.GetExtensionObject can create and store the object when
        /// createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
