/*
 * Describes an npc skill use as a protobuf-net contract under tags 1 to 8. It carries the npc and
 * skill ids, an optional floor id, the standing position, the facing direction and an optional
 * serverTime. npcId, skillId, the three position coordinates and faceDirection are required and
 * written on every serialization. floorId and serverTime are left out whenever they are 0.
 */
using System;
using ProtoBuf;

namespace PlayerMessage
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCPushNpcSkill")]
    public class GCPushNpcSkill : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stores fields that this contract does not recognise so they are re-emitted on
        /// serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private long _npcId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"npcId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long npcId
        {
            get { return _npcId; }
            set { _npcId = value; }
        }
        private int _skillId;
        /// <summary>
        /// skillId is required, so a skill id of 0 is still written. As a varint, a negative skill
        /// id takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int skillId
        {
            get { return _skillId; }
            set { _skillId = value; }
        }
        private int _floorId;
        /// <summary>
        /// floorId is optional, unlike the required fields around it. Floor 0 is omitted and reads
        /// back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"floorId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int floorId
        {
            get { return _floorId; }
            set { _floorId = value; }
        }
        private float _standPosX;
        /// <summary>
        /// Each required coordinate is a fixed 32-bit float under tags 4, 5 and 6. The standing
        /// position therefore costs three one-byte keys plus twelve value bytes, 15 bytes in all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"standPosX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float standPosX
        {
            get { return _standPosX; }
            set { _standPosX = value; }
        }
        private float _standPosY;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"standPosY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float standPosY
        {
            get { return _standPosY; }
            set { _standPosY = value; }
        }
        private float _standPosZ;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"standPosZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float standPosZ
        {
            get { return _standPosZ; }
            set { _standPosZ = value; }
        }
        private float _faceDirection;
        /// <summary>
        /// This faceDirection is required, unlike the optional faceDirection in GCPushNpcMove, so
        /// 0.0 is always sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"faceDirection", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float faceDirection
        {
            get { return _faceDirection; }
            set { _faceDirection = value; }
        }
        private long _serverTime;
        /// <summary>
        /// Omitted at 0, like the other optional fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"serverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
