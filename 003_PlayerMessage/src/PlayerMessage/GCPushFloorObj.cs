/*
 * Pairs a list of InnerMessage.PlayerInfo records with a serverTime stamp as a protobuf-net
 * contract. Fields it does not recognise are kept in the extension object for re-serialization.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace PlayerMessage
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCPushFloorObj")]
    public class GCPushFloorObj : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Each player is encoded as its own length-prefixed sub-message under tag 1. An empty list
        /// writes no bytes at all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<InnerMessage.PlayerInfo> _players = new global::System.Collections.Generic.List<InnerMessage.PlayerInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<InnerMessage.PlayerInfo> players
        {
            get { return _players; }
        }

        private long _serverTime;
        /// <summary>
        /// A serverTime of 0 matches the DefaultValue and is omitted, so a receiver cannot tell
        /// zero from absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long serverTime
        {
            get { return _serverTime; }
            set { _serverTime = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        
    }
	
}
