/*
 * Pairs a string key with a list of Unit records as a protobuf-net contract, so many units can be
 * stored under one key. The Unit items are written as nested messages under tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"UnitEntry")]
    public class UnitEntry : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Has no initializer, so key is null until it is set or read from input.
        /// </summary>
        private string _key;
        /// <summary>
        /// IsRequired is true and there is no DefaultValue, so the key is written even when it is
        /// "".
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string key
        {
            get { return _key; }
            set { _key = value; }
        }
        /// <summary>
        /// Read-only list that reading appends to; each Unit is written as its own length-prefixed
        /// message.
        /// </summary>
        private readonly List<Unit> _value = new List<Unit>();
        [global::ProtoBuf.ProtoMember(2, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Unit> value
        {
            get { return _value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
