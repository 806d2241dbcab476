/*
 * Carries the id of an npc and an optional serverTime under tags 1 and 2 as a protobuf-net
 * contract.
 */
using System;
using ProtoBuf;

namespace PlayerMessage
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCPushNpcDead")]
    public class GCPushNpcDead : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds fields that this contract does not recognise, created only when deserialization
        /// meets one.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private long _npcId;
        /// <summary>
        /// IsRequired makes protobuf-net write npcId on every serialization, even when it is 0. By
        /// contrast, serverTime is skipped at its default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"npcId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long npcId
        {
            get { return _npcId; }
            set { _npcId = value; }
        }
        private long _serverTime;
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
