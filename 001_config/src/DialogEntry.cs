/*
 * Groups a list of Dialog records under a string key as one protobuf message, with the Dialogs
 * carried as repeated field 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"DialogEntry")]
    [Serializable]
    public class DialogEntry : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// key is marked IsRequired and has no DefaultValue, so an empty key is still written
        /// rather than skipped. Unlike the other string fields, it starts as null instead of empty.
        /// </summary>
        private string _key;
        [ProtoMember(1, IsRequired = true, Name = @"key", DataFormat = DataFormat.Default)]
        public string key { get { return _key; } set { _key = value; } }

        /// <summary>
        /// The list has no setter and is filled by appending. Merging into an existing entry adds
        /// Dialogs after those already present.
        /// </summary>
        private readonly List<Dialog> _value = new List<Dialog>();
        [ProtoMember(2, Name = @"value", DataFormat = DataFormat.Default)]
        public List<Dialog> value { get { return _value; } }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
