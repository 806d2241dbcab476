/*
 * Describes one sound entry for protobuf-net: id, name, flags for music and looping, an int
 * priority, a float volume and two text fields. All eight members are optional with defaults of 0,
 * false, 0f or "", and values equal to those defaults are left off the wire. Fields this class
 * does not know are kept in the extension store and written back.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"SoundConfig")]
    [Serializable]
    public class SoundConfig : IExtensible
    {
        private IExtension extensionObject;

        private int _Id = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Id { get { return _Id; } set { _Id = value; } }

        private string _Name = "";
        [ProtoMember(2, IsRequired = false, Name = @"Name", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Name { get { return _Name; } set { _Name = value; } }

        /// <summary>
        /// A bool goes out as a varint of 0 or 1; false is the default, so only true is written, as
        /// tag 0x18 then 0x01.
        /// </summary>
        private bool _IsMusic = default(bool);
        [ProtoMember(3, IsRequired = false, Name = @"IsMusic", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(bool))]
        public bool IsMusic { get { return _IsMusic; } set { _IsMusic = value; } }

        private int _Priority = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"Priority", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Priority { get { return _Priority; } set { _Priority = value; } }

        /// <summary>
        /// Volume is stored as a fixed four-byte float with no clamp here, so values below 0 or
        /// above 1 pass through unchanged.
        /// </summary>
        private float _Volume = default(float);
        [ProtoMember(5, IsRequired = false, Name = @"Volume", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float Volume { get { return _Volume; } set { _Volume = value; } }

        private bool _IsLoop = default(bool);
        [ProtoMember(6, IsRequired = false, Name = @"IsLoop", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(bool))]
        public bool IsLoop { get { return _IsLoop; } set { _IsLoop = value; } }

        /// <summary>
        /// Position is kept as plain text; no parsing happens in this class.
        /// </summary>
        private string _Position = "";
        [ProtoMember(7, IsRequired = false, Name = @"Position", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Position { get { return _Position; } set { _Position = value; } }

        private string _Description = "";
        [ProtoMember(8, IsRequired = false, Name = @"Description", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Description { get { return _Description; } set { _Description = value; } }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
