/*
 * Describes one placed unit as a protobuf-net contract with thirteen numbered fields: scalars, two
 * position strings, a float angle and three repeated lists. Scalar properties wrap private fields
 * that start at their DefaultValue, so absent fields read back as 0, 0.0, false or "", and those
 * values are not written. The lists have getters only; reading adds to them in place. Field
 * numbers must stay fixed to read stored data, and unknown fields are kept in extensionObject.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Unit")]
    public class Unit : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Created only when unknown field numbers are read or the library asks with
        /// createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private int _ID = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private int _FloorId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"FloorId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int FloorId
        {
            get { return _FloorId; }
            set { _FloorId = value; }
        }
        private int _LinkId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"LinkId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int LinkId
        {
            get { return _LinkId; }
            set { _LinkId = value; }
        }
        private int _CampId = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"CampId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int CampId
        {
            get { return _CampId; }
            set { _CampId = value; }
        }
        /// <summary>
        /// Pos and Pos2 are kept as raw strings, and this class does no parsing or checking of
        /// their content.
        /// </summary>
        private string _Pos = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Pos", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string Pos
        {
            get { return _Pos; }
            set { _Pos = value; }
        }
        private string _Pos2 = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"Pos2", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string Pos2
        {
            get { return _Pos2; }
            set { _Pos2 = value; }
        }
        private float _RotAngle = default(float);
        /// <summary>
        /// Stored as a four-byte float after key (7 &lt;&lt; 3) | 5 = 0x3D. An angle of 0.0 is not
        /// written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"RotAngle", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(float))]
        public float RotAngle
        {
            get { return _RotAngle; }
            set { _RotAngle = value; }
        }
        private bool _IsEnable = default(bool);
        /// <summary>
        /// false is the default and is not written, so a unit whose input omits IsEnable reads back
        /// disabled.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"IsEnable", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
        public bool IsEnable
        {
            get { return _IsEnable; }
            set { _IsEnable = value; }
        }
        /// <summary>
        /// Read-only list filled by appending during reading. Each item is a separately keyed
        /// varint, since IsPacked is not set.
        /// </summary>
        private readonly List<int> _IdleAnimSet = new List<int>();
        [global::ProtoBuf.ProtoMember(9, Name = @"IdleAnimSet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> IdleAnimSet
        {
            get { return _IdleAnimSet; }
        }

        private int _AiLogic = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"AiLogic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int AiLogic
        {
            get { return _AiLogic; }
            set { _AiLogic = value; }
        }
        /// <summary>
        /// AiParamDesc0 is a single int at tag 11 and is separate from the AiParamDesc string list
        /// at tag 13.
        /// </summary>
        private int _AiParamDesc0 = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"AiParamDesc0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int AiParamDesc0
        {
            get { return _AiParamDesc0; }
            set { _AiParamDesc0 = value; }
        }
        /// <summary>
        /// AiParam and AiParamDesc are independent repeated fields. Nothing here keeps their counts
        /// or orders matched, so code that pairs them by index must allow for different lengths.
        /// </summary>
        private readonly List<string> _AiParam = new List<string>();
        [global::ProtoBuf.ProtoMember(12, Name = @"AiParam", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> AiParam
        {
            get { return _AiParam; }
        }

        private readonly List<string> _AiParamDesc = new List<string>();
        [global::ProtoBuf.ProtoMember(13, Name = @"AiParamDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> AiParamDesc
        {
            get { return _AiParamDesc; }
        }

        /// <summary>
        /// Returns the unknown-field store through the ref helper, creating it when createIfMissing
        /// is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
