/*
 * Carries an npc's facing direction, with its npc id, floor id and serverTime, as a protobuf-net
 * contract under tags 1 to 4. Only faceDirection is required. The other three fields are skipped
 * whenever they hold 0, so a receiver reads 0 for each missing one.
 */
using System;
using ProtoBuf;

namespace PlayerMessage
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCPushNpcFace")]
    public class GCPushNpcFace : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private long _npcId;
        /// <summary>
        /// Here npcId is optional, unlike the required npcId in GCPushNpcDead, GCPushNpcMove and
        /// GCPushNpcSkill. An id of 0 is therefore not written and decodes as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"npcId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long npcId
        {
            get { return _npcId; }
            set { _npcId = value; }
        }
        private int _floorId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"floorId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int floorId
        {
            get { return _floorId; }
            set { _floorId = value; }
        }
        private float _faceDirection;
        /// <summary>
        /// Written on every serialization as a four-byte fixed float after a one-byte key. A
        /// direction of 0.0 is still sent, because IsRequired is set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"faceDirection", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float faceDirection
        {
            get { return _faceDirection; }
            set { _faceDirection = value; }
        }
        private long _serverTime;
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
