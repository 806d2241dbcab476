/*
 * Wraps a single optional int Id as a protobuf-net contract, keeping any other fields it reads in
 * its extension store so they are written back unchanged.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"SoundData")]
    [Serializable]
    public class SoundData : IExtensible
    {
        private IExtension extensionObject;

        private int _Id = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Id { get { return _Id; } set { _Id = value; } }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
