/*
 * Maps one record of an integer ID, two strings and one integer onto protobuf fields 1 to 4, so
 * protobuf-net can read and write it by field number. Fields left at 0 or the empty string are
 * skipped on write and come back at those same values on read.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"DressType")]
    [Serializable]
    public class DressType : IExtensible
    {
        /// <summary>
        /// Keeps fields from the input whose numbers this class does not declare, so they are
        /// written back out instead of being lost.
        /// </summary>
        private IExtension extensionObject;

        private int _ID = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ID { get { return _ID; } set { _ID = value; } }

        private string _icon = "";
        [ProtoMember(2, IsRequired = false, Name = @"icon", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string icon { get { return _icon; } set { _icon = value; } }

        private string _model = "";
        [ProtoMember(3, IsRequired = false, Name = @"model", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string model { get { return _model; } set { _model = value; } }

        private int _describe = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"describe", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int describe { get { return _describe; } set { _describe = value; } }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
