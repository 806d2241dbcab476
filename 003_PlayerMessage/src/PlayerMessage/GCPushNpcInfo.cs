/*
 * Pairs a list of InnerMessage.NpcMapInfo records with a serverTime stamp as a protobuf-net
 * contract, under tags 1 and 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace PlayerMessage
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCPushNpcInfo")]
    public class GCPushNpcInfo : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The list is readonly, so it is never null. Each NpcMapInfo arrives as a length-prefixed
        /// sub-message that is appended. Merging into an existing instance therefore adds to the
        /// entries already there.
        /// </summary>
        private readonly global::System.Collections.Generic.List<InnerMessage.NpcMapInfo> _npcInfos = new global::System.Collections.Generic.List<InnerMessage.NpcMapInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"npcInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<InnerMessage.NpcMapInfo> npcInfos
        {
            get { return _npcInfos; }
        }

        private long _serverTime;
        /// <summary>
        /// Omitted when it is 0, as with the other optional fields.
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
