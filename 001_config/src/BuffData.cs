/*
 * A protobuf-net row holding an int Id, a Description string and one nested AttrData message, on
 * tags 1 to 3.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"BuffData")]
    [Serializable]
    public class BuffData : IExtensible
    {
        private IExtension extensionObject;

        private int _Id = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Id { get { return _Id; } set { _Id = value; } }

        private string _Description = "";
        [ProtoMember(2, IsRequired = false, Name = @"Description", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Description { get { return _Description; } set { _Description = value; } }

        /// <summary>
        /// The nested member defaults to null, and a null member is written as nothing. After
        /// reading input that lacks tag 3, attrData is still null, so callers must check it before
        /// dereferencing. When tag 3 is present, it is decoded as a length-prefixed submessage.
        /// </summary>
        private AttrData _attrData = null;
        [ProtoMember(3, IsRequired = false, Name = @"attrData", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public AttrData attrData { get { return _attrData; } set { _attrData = value; } }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
