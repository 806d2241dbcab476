/*
 * Describes one UI window configuration record as a protobuf-net contract. It holds two strings,
 * five ints, a bool and a repeated list of ints under tags 1 to 11. Scalar properties wrap private
 * fields that start at their DefaultValue, so absent fields read back as 0, false or "", and
 * default values are not written. SceneType is a read-only list that reading fills in place.
 * Unknown fields are preserved in extensionObject.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"UiConfig")]
    public class UiConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stays null until unknown field numbers are read or createIfMissing is requested.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private int _ID = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private string _WindowName = "";
        /// <summary>
        /// WindowName and WindowPath start as "" rather than null, so a record whose input lacks
        /// them still holds "".
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"WindowName", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string WindowName
        {
            get { return _WindowName; }
            set { _WindowName = value; }
        }
        private string _WindowPath = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"WindowPath", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string WindowPath
        {
            get { return _WindowPath; }
            set { _WindowPath = value; }
        }
        private int _OffsetLeft = default(int);
        /// <summary>
        /// The four offsets are signed ints. A negative offset is valid but takes ten bytes on the
        /// wire, because TwosComplement sign-extends it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"OffsetLeft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int OffsetLeft
        {
            get { return _OffsetLeft; }
            set { _OffsetLeft = value; }
        }
        private int _OffsetRight = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"OffsetRight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int OffsetRight
        {
            get { return _OffsetRight; }
            set { _OffsetRight = value; }
        }
        private int _OffsetTop = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"OffsetTop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int OffsetTop
        {
            get { return _OffsetTop; }
            set { _OffsetTop = value; }
        }
        private int _OffsetBottom = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"OffsetBottom", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int OffsetBottom
        {
            get { return _OffsetBottom; }
            set { _OffsetBottom = value; }
        }
        private bool _IsExclusion = default(bool);
        /// <summary>
        /// A bool at tag 8 writes key 0x40 then 0x01 when true. false matches the default and is
        /// skipped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"IsExclusion", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
        public bool IsExclusion
        {
            get { return _IsExclusion; }
            set { _IsExclusion = value; }
        }
        private int _ShowType = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"ShowType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int ShowType
        {
            get { return _ShowType; }
            set { _ShowType = value; }
        }
        /// <summary>
        /// There is no setter, so reading adds items to this existing list instead of replacing it.
        /// Reading into an instance that already holds items appends to them.
        /// </summary>
        private readonly List<int> _SceneType = new List<int>();
        /// <summary>
        /// Without IsPacked, each element is written with its own key (10 &lt;&lt; 3) | 0 = 80. The
        /// list [3, 5] becomes 0x50 0x03 0x50 0x05, and an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name = @"SceneType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> SceneType
        {
            get { return _SceneType; }
        }

        private int _Group = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"Group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int Group
        {
            get { return _Group; }
            set { _Group = value; }
        }
        /// <summary>
        /// Hands protobuf-net the unknown-field store via ref, creating it when createIfMissing is
        /// true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
