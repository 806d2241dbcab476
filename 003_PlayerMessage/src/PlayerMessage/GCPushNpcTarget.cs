/*
 * Links an npc to a target id, with an optional floor id and serverTime, as a protobuf-net
 * contract under tags 1 to 4.
 */
using System;
using ProtoBuf;

namespace PlayerMessage
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCPushNpcTarget")]
    public class GCPushNpcTarget : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private long _npcId;
        /// <summary>
        /// npcId is required and written on every serialization, including when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"npcId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long npcId
        {
            get { return _npcId; }
            set { _npcId = value; }
        }
        private int _floorId;
        /// <summary>
        /// floorId is optional, so a floor id of 0 is omitted and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"floorId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int floorId
        {
            get { return _floorId; }
            set { _floorId = value; }
        }
        private long _targetId;
        /// <summary>
        /// targetId is a required long in varint form. For example, a target id of 300 takes a
        /// one-byte key plus two value bytes, and 0 is still written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"targetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long targetId
        {
            get { return _targetId; }
            set { _targetId = value; }
        }
        private long _serverTime;
        /// <summary>
        /// Not written when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"serverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
