/*
 * Holds one dialog line under protobuf tags 1 to 9: an ID, a float IntervalTime, a unit id, a
 * speaker name, left and right images each named by an atlas string and an image string, and the
 * Words text. DialogEntry groups these records in a list under a string key. All strings start
 * empty and are omitted when empty.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"Dialog")]
    [Serializable]
    public class Dialog : IExtensible
    {
        private IExtension extensionObject;

        private int _ID = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ID { get { return _ID; } set { _ID = value; } }

        /// <summary>
        /// IntervalTime is a four-byte float with no range check. 0 is the default and is not
        /// written, so a zero interval and a missing one read back alike.
        /// </summary>
        private float _IntervalTime = default(float);
        [ProtoMember(2, IsRequired = false, Name = @"IntervalTime", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float IntervalTime { get { return _IntervalTime; } set { _IntervalTime = value; } }

        private int _UnitId = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"UnitId", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int UnitId { get { return _UnitId; } set { _UnitId = value; } }

        private string _SpeakerName = "";
        [ProtoMember(4, IsRequired = false, Name = @"SpeakerName", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string SpeakerName { get { return _SpeakerName; } set { _SpeakerName = value; } }

        /// <summary>
        /// Each image is named by two strings, an atlas and an image. Nothing ties the pair
        /// together, so one may be set while the other stays empty.
        /// </summary>
        private string _ImageLeftAtlas = "";
        [ProtoMember(5, IsRequired = false, Name = @"ImageLeftAtlas", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string ImageLeftAtlas { get { return _ImageLeftAtlas; } set { _ImageLeftAtlas = value; } }

        private string _ImageLeft = "";
        [ProtoMember(6, IsRequired = false, Name = @"ImageLeft", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string ImageLeft { get { return _ImageLeft; } set { _ImageLeft = value; } }

        private string _ImageRightAtlas = "";
        [ProtoMember(7, IsRequired = false, Name = @"ImageRightAtlas", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string ImageRightAtlas { get { return _ImageRightAtlas; } set { _ImageRightAtlas = value; } }

        private string _ImageRight = "";
        [ProtoMember(8, IsRequired = false, Name = @"ImageRight", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string ImageRight { get { return _ImageRight; } set { _ImageRight = value; } }

        /// <summary>
        /// Words is free text of any length. Only the empty string is skipped on write.
        /// </summary>
        private string _Words = "";
        [ProtoMember(9, IsRequired = false, Name = @"Words", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Words { get { return _Words; } set { _Words = value; } }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
