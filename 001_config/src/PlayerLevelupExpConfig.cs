/*
 * A protobuf-net record with no fields of its own, so every field read into it is held in the
 * extension object and written back on save.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"PlayerLevelupExpConfig")]
    [Serializable]
    public class PlayerLevelupExpConfig : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
