/*
 * Places one door using protobuf fields 1 to 10: an ID, a sceneid and floor, an x, y, z position
 * and a rotaY angle as floats, a modelId string, an interactionTypes int and a single arg1 int.
 * Nothing here converts or validates coordinates or angles, so their units are whatever the stored
 * data uses.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"DoorConfig")]
    [Serializable]
    public class DoorConfig : IExtensible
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

        private int _floor = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"floor", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int floor { get { return _floor; } set { _floor = value; } }

        /// <summary>
        /// Each coordinate is a separate float defaulting to 0. A door at the origin writes none of
        /// x, y or z, and they read back as 0 from the initializers.
        /// </summary>
        private float _x = default(float);
        [ProtoMember(4, IsRequired = false, Name = @"x", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float x { get { return _x; } set { _x = value; } }

        private float _y = default(float);
        [ProtoMember(5, IsRequired = false, Name = @"y", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float y { get { return _y; } set { _y = value; } }

        private float _z = default(float);
        [ProtoMember(6, IsRequired = false, Name = @"z", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float z { get { return _z; } set { _z = value; } }

        /// <summary>
        /// rotaY is one float with no wrapping, so 270 and -90 are stored as distinct values.
        /// </summary>
        private float _rotaY = default(float);
        [ProtoMember(7, IsRequired = false, Name = @"rotaY", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float rotaY { get { return _rotaY; } set { _rotaY = value; } }

        private string _modelId = "";
        [ProtoMember(8, IsRequired = false, Name = @"modelId", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string modelId { get { return _modelId; } set { _modelId = value; } }

        /// <summary>
        /// interactionTypes is a single int with only arg1 beside it, so this record carries
        /// exactly one integer argument for it.
        /// </summary>
        private int _interactionTypes = default(int);
        [ProtoMember(9, IsRequired = false, Name = @"interactionTypes", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int interactionTypes { get { return _interactionTypes; } set { _interactionTypes = value; } }

        private int _arg1 = default(int);
        [ProtoMember(10, IsRequired = false, Name = @"arg1", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int arg1 { get { return _arg1; } set { _arg1 = value; } }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
