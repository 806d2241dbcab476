/*
 * Holds one record of seven optional values that protobuf-net reads and writes under field numbers
 * 1 to 7, with ints encoded as varints and strings as length-prefixed text. Each property is a
 * plain get/set over a private field, so nothing is checked here. A field missing from the input
 * keeps its initializer of 0 or an empty string. Fields this class does not declare are kept
 * through the extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using config;

namespace config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DailyConfig")]
    public class DailyConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net stores fields with undeclared numbers here so they survive a read and write
        /// round trip. It stays null until such a field is met or an extension is requested.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// These initializers match the DefaultValue attributes below, so a value equal to its
        /// default counts as unset and may be left out when serializing.
        /// </summary>
        private int _ID = (int)0;
        private int _type = (int)0;
        private int _name = (int)0;
        private string _icon = "";
        private int _type1 = (int)0;
        private int _missionNum = (int)0;
        private string _reward = "";
        
        /// <summary>
        /// TwosComplement writes ints as standard varints, so a negative value such as -1 takes ten
        /// bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((int)0)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((int)0)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((int)0)]
        public int name
        {
            get { return _name; }
            set { _name = value; }
        }
        
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"type1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((int)0)]
        public int type1
        {
            get { return _type1; }
            set { _type1 = value; }
        }
        
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"missionNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue((int)0)]
        public int missionNum
        {
            get { return _missionNum; }
            set { _missionNum = value; }
        }
        
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        /// <summary>
        /// The field is passed by ref so the shared helper can create and store the extension
        /// object in place when createIfMissing is true; otherwise it returns the current one,
        /// which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
