/*
 * Protobuf-net record pairing a string key with a list of SceneLogic messages, each nested under
 * tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"SceneLogicEntry")]
    [Serializable]
    public class SceneLogicEntry : IExtensible
    {
        private IExtension extensionObject;

        private string _key;
        /// <summary>
        /// Marked required with no DefaultValue, so an empty key is still written; the field starts
        /// null until it is assigned or read.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"key", DataFormat = DataFormat.Default)]
        public string key { get { return _key; } set { _key = value; } }

        private readonly List<SceneLogic> _value = new List<SceneLogic>();
        [ProtoMember(2, Name = @"value", DataFormat = DataFormat.Default)]
        public List<SceneLogic> value { get { return _value; } }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
