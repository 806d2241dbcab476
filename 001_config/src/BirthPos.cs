/*
 * A protobuf-net row with an int ID, an int sceneid, three float coordinates and an int floor. The
 * floats are declared in the order x, z, y with tags 3, 4 and 5, so tag 4 is z and tag 5 is y. Tag
 * numbers, not declaration order, decide how bytes map to members.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"BirthPos")]
    [Serializable]
    public class BirthPos : IExtensible
    {
        private IExtension extensionObject;

        private int _ID = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ID { get { return _ID; } set { _ID = value; } }

        private int _sceneid = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"sceneid", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int sceneid { get { return _sceneid; } set { _sceneid = value; } }

        private float _x = default(float);
        /// <summary>
        /// FixedSize writes each float as 4 little-endian bytes after its key. A coordinate of
        /// exactly 0.0 equals the DefaultValue and is omitted, so a point at the origin writes
        /// nothing for x, z or y.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"x", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float x { get { return _x; } set { _x = value; } }

        private float _z = default(float);
        [ProtoMember(4, IsRequired = false, Name = @"z", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float z { get { return _z; } set { _z = value; } }

        private float _y = default(float);
        [ProtoMember(5, IsRequired = false, Name = @"y", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float y { get { return _y; } set { _y = value; } }

        private int _floor = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"floor", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int floor { get { return _floor; } set { _floor = value; } }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
