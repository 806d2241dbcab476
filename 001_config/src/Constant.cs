/*
 * Holds one text-keyed entry, with an ID, a value and a content string, all stored as text under
 * protobuf tags 1 to 3. Any number in value stays a string until a caller converts it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"Constant")]
    [Serializable]
    public class Constant : IExtensible
    {
        private IExtension extensionObject;

        private string _ID = "";
        [ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string ID { get { return _ID; } set { _ID = value; } }

        /// <summary>
        /// Inside this property's setter, the name value refers to the setter's own parameter and
        /// not to the property, so the assignment stores the incoming string.
        /// </summary>
        private string _value = "";
        [ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string value { get { return _value; } set { _value = value; } }

        private string _content = "";
        [ProtoMember(3, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string content { get { return _content; } set { _content = value; } }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
