/*
 * Carries an npc id and an optional serverTime under tags 1 and 2 as a protobuf-net contract. Its
 * field layout is the same as GCPushNpcDead.
 */
using System;
using ProtoBuf;

namespace PlayerMessage
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCPushNpcDisappear")]
    public class GCPushNpcDisappear : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private long _npcId;
        /// <summary>
        /// The id is always written, even at 0, because IsRequired is set. As a TwosComplement
        /// varint, a negative id takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"npcId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long npcId
        {
            get { return _npcId; }
            set { _npcId = value; }
        }
        private long _serverTime;
        /// <summary>
        /// Left off the wire when it is 0, and read back as 0 when absent.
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
