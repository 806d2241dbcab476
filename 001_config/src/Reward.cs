/*
 * Protobuf-net reward record: an integer ID, gold and diamond at tags 1 to 3, and a repeated
 * string item list at tag 4.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"Reward")]
    [Serializable]
    public class Reward : IExtensible
    {
        private IExtension extensionObject;

        private int _ID = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ID { get { return _ID; } set { _ID = value; } }

        private int _gold = default(int);
        /// <summary>
        /// Zero gold equals the declared default and is omitted on write, so an absent field and an
        /// explicit 0 read back the same.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"gold", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int gold { get { return _gold; } set { _gold = value; } }

        private int _diamond = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"diamond", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int diamond { get { return _diamond; } set { _diamond = value; } }

        /// <summary>
        /// Read-only and created up front, so deserialization adds entries to this existing list
        /// rather than replacing it; each string is written under its own tag 4 key.
        /// </summary>
        private readonly List<string> _item = new List<string>();
        [ProtoMember(4, Name = @"item", DataFormat = DataFormat.Default)]
        public List<string> item { get { return _item; } }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
