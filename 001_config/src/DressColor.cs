/*
 * Pairs a dress ID with a color string and a model string under protobuf tags 1 to 3.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"DressColor")]
    [Serializable]
    public class DressColor : IExtensible
    {
        private IExtension extensionObject;

        private int _ID = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ID { get { return _ID; } set { _ID = value; } }

        /// <summary>
        /// color is plain text that this class neither parses nor checks, so any string is
        /// accepted. An empty one is not written and reads back as empty.
        /// </summary>
        private string _color = "";
        [ProtoMember(2, IsRequired = false, Name = @"color", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string color { get { return _color; } set { _color = value; } }

        private string _model = "";
        [ProtoMember(3, IsRequired = false, Name = @"model", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string model { get { return _model; } set { _model = value; } }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
