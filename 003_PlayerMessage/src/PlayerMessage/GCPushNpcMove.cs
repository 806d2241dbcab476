/*
 * Describes one npc movement update as a protobuf-net contract with seventeen tagged fields. They
 * cover the npc id, three optional integer ids, the current position, a moving flag, two
 * directions, a target position, two speed values, a move mode and a serverTime. npcId, the three
 * current-position coordinates and isMoving are required and written on every serialization. Every
 * other field is skipped when it holds zero. Floats use a fixed four-byte encoding, while ints and
 * longs use varints.
 */
using System;
using ProtoBuf;

namespace PlayerMessage
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCPushNpcMove")]
    public class GCPushNpcMove : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Keeps fields that this contract does not recognise, so relaying a decoded message
        /// preserves them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private long _npcId;
        /// <summary>
        /// This field is required, so it is always written, and even npc id 0 appears on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"npcId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long npcId
        {
            get { return _npcId; }
            set { _npcId = value; }
        }
        private int _unitId;
        /// <summary>
        /// unitId, linkId and floorId are optional ints defaulting to 0. Any of them left at 0 is
        /// omitted and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"unitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int unitId
        {
            get { return _unitId; }
            set { _unitId = value; }
        }
        private int _linkId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"linkId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int linkId
        {
            get { return _linkId; }
            set { _linkId = value; }
        }
        private int _floorId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"floorId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int floorId
        {
            get { return _floorId; }
            set { _floorId = value; }
        }
        private float _curPosX;
        /// <summary>
        /// All three current-position axes are required. Each coordinate costs a one-byte key (tag
        /// 5 with fixed32 gives 45) plus four value bytes, so the position always takes 15 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"curPosX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float curPosX
        {
            get { return _curPosX; }
            set { _curPosX = value; }
        }
        private float _curPosY;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"curPosY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float curPosY
        {
            get { return _curPosY; }
            set { _curPosY = value; }
        }
        private float _curPosZ;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"curPosZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float curPosZ
        {
            get { return _curPosZ; }
            set { _curPosZ = value; }
        }
        private bool _isMoving;
        /// <summary>
        /// This required bool is written as a one-byte varint, 0 or 1, after its key, so false is
        /// sent as well.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"isMoving", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isMoving
        {
            get { return _isMoving; }
            set { _isMoving = value; }
        }
        private float _moveDirection;
        /// <summary>
        /// moveDirection and faceDirection are optional. A direction of exactly 0.0 is omitted and
        /// decodes as 0.0, the same as a value that was never set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"moveDirection", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float moveDirection
        {
            get { return _moveDirection; }
            set { _moveDirection = value; }
        }
        private float _faceDirection;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"faceDirection", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float faceDirection
        {
            get { return _faceDirection; }
            set { _faceDirection = value; }
        }
        private float _targetPosX;
        /// <summary>
        /// The target position is optional per axis. A target at 0 on one axis drops only that
        /// coordinate, and a receiver sees 0 for it either way.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"targetPosX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float targetPosX
        {
            get { return _targetPosX; }
            set { _targetPosX = value; }
        }
        private float _targetPosY;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"targetPosY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float targetPosY
        {
            get { return _targetPosY; }
            set { _targetPosY = value; }
        }
        private float _targetPosZ;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"targetPosZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float targetPosZ
        {
            get { return _targetPosZ; }
            set { _targetPosZ = value; }
        }
        private float _velocityCoefficient;
        /// <summary>
        /// velocityCoefficient and velocity both default to 0.0 and are skipped at that value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"velocityCoefficient", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float velocityCoefficient
        {
            get { return _velocityCoefficient; }
            set { _velocityCoefficient = value; }
        }
        private float _velocity;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"velocity", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float velocity
        {
            get { return _velocity; }
            set { _velocity = value; }
        }
        private int _moveMode;
        /// <summary>
        /// This int is optional, so a moveMode of 0 is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"moveMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int moveMode
        {
            get { return _moveMode; }
            set { _moveMode = value; }
        }
        private long _serverTime;
        /// <summary>
        /// Tag 17 is above 15, so its field key, (17 &lt;&lt; 3) | 0 = 136, needs two varint bytes
        /// instead of one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"serverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long serverTime
        {
            get { return _serverTime; }
            set { _serverTime = value; }
        }

        /// <summary>
        /// protobuf-net reaches the extension store through this call. With createIfMissing false,
        /// it returns null when no unknown field was stored.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        
    }
	
}
