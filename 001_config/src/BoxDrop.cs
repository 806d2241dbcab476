/*
 * A protobuf-net row with an int ID, two ints minNum and maxNum, and a dropinform string, on tags
 * 1 to 4.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"BoxDrop")]
    [Serializable]
    public class BoxDrop : IExtensible
    {
        private IExtension extensionObject;

        private int _ID = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ID { get { return _ID; } set { _ID = value; } }

        /// <summary>
        /// minNum and maxNum are independent, and nothing orders them. A row with minNum 5 and
        /// maxNum 2 is stored and serialized exactly as given.
        /// </summary>
        private int _minNum = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"minNum", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int minNum { get { return _minNum; } set { _minNum = value; } }

        private int _maxNum = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"maxNum", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int maxNum { get { return _maxNum; } set { _maxNum = value; } }

        /// <summary>
        /// dropinform is kept as one opaque string. Nothing here parses any structure inside it,
        /// and an empty value is omitted on write.
        /// </summary>
        private string _dropinform = "";
        [ProtoMember(4, IsRequired = false, Name = @"dropinform", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string dropinform { get { return _dropinform; } set { _dropinform = value; } }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
