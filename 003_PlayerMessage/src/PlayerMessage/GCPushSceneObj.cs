/*
 * Defines a protobuf-net message that carries a repeated field 1 of InnerMessage.PlayerInfo
 * entries and keeps any undeclared fields in its extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace PlayerMessage
{
    [Serializable, ProtoContract(Name = @"GCPushSceneObj")]
    public class GCPushSceneObj : IExtensible
    {
        /// <summary>
        /// This list is readonly and never null, and the property has no setter, so protobuf-net
        /// adds decoded entries to this same list; when the list is empty, field 1 is not written.
        /// </summary>
        private readonly List<InnerMessage.PlayerInfo> _players = new List<InnerMessage.PlayerInfo>();
        private IExtension extensionObject;

        public GCPushSceneObj()
        {
        }

        [ProtoMember(1, Name = @"players", DataFormat = DataFormat.Default)]
        public List<InnerMessage.PlayerInfo> players
        {
            get { return _players; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
