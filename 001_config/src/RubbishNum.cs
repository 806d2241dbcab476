/*
 * Protobuf-net record with an integer ID and sceneid at tags 1 and 2 and a string delivery at tag
 * 3; fields not declared here are kept in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"RubbishNum")]
    [Serializable]
    public class RubbishNum : IExtensible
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

        /// <summary>
        /// Starts as an empty string rather than null, and an empty value matches DefaultValue so
        /// it is skipped on write; a missing field therefore reads back as empty.
        /// </summary>
        private string _delivery = "";
        [ProtoMember(3, IsRequired = false, Name = @"delivery", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string delivery { get { return _delivery; } set { _delivery = value; } }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
