/*
 * Holds one effect definition as four ints under protobuf tags 1 to 4: ID, effecttype,
 * effectdescribe and valuetype. None of them is validated, so any value, including a negative one,
 * round-trips unchanged, with negatives taking ten bytes each.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"DressEffect")]
    [Serializable]
    public class DressEffect : IExtensible
    {
        private IExtension extensionObject;

        private int _ID = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ID { get { return _ID; } set { _ID = value; } }

        private int _effecttype = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"effecttype", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int effecttype { get { return _effecttype; } set { _effecttype = value; } }

        /// <summary>
        /// effectdescribe is an int rather than text, so it carries a number, not display text.
        /// </summary>
        private int _effectdescribe = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"effectdescribe", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int effectdescribe { get { return _effectdescribe; } set { _effectdescribe = value; } }

        /// <summary>
        /// valuetype is only stored; nothing in this class applies it to a value.
        /// </summary>
        private int _valuetype = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"valuetype", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int valuetype { get { return _valuetype; } set { _valuetype = value; } }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
