/*
 * Stores one entry as an int ID paired with a number kept as text, serialized by protobuf-net
 * under tags 1 and 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"ConstantConfig")]
    [Serializable]
    public class ConstantConfig : IExtensible
    {
        private IExtension extensionObject;

        private int _ID = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ID { get { return _ID; } set { _ID = value; } }

        /// <summary>
        /// number is a string, so a value such as "1.5" stays text here. An empty number is not
        /// written at all and reads back as empty.
        /// </summary>
        private string _number = "";
        [ProtoMember(2, IsRequired = false, Name = @"number", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string number { get { return _number; } set { _number = value; } }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
