    /*
     * Declares plain data classes that protobuf-net converts to and from protocol buffer messages.
     * Each public property is tied by its ProtoMember number to one wire field, and the private
     * field behind it holds the value with no checks or logic. The serializer drives everything by
     * reading and writing through the properties. Each class keeps unrecognised wire fields in its
     * own extension object, so they survive a decode followed by a re-encode of the same instance.
     * The classes share no state, and several nest other message types as optional fields or
     * repeated lists. Peers must agree on field numbers, not on names or declaration order.
     */
    #pragma warning disable 1591, 0612, 3021
    #region Designer generated code
    
    using pb = global::ProtoBuf;
    using System;
    using System.Collections.Generic;
    
    namespace InnerMessage {
        
        /// <summary>
        /// Two-axis position message. x and z are both required, so protobuf-net writes them even
        /// when zero. Each is a 4-byte fixed float behind a one-byte key, so every Position encodes
        /// to exactly 10 bytes; for example, x = 1.5, z = 0 still costs 5 + 5.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Position")]
        public class Position : pb::IExtensible {
            /// <summary>
            /// No initializer is needed because the serializer writes this field on every encode,
            /// and a new instance reads as 0 anyway.
            /// </summary>
            private float _x;
            private float _z;
            /// <summary>
            /// Holds unknown fields seen while decoding. It stays null until protobuf-net asks for
            /// it with createIfMissing true, so a message with no extra fields allocates nothing
            /// here.
            /// </summary>
            private pb::IExtension extensionObject;
            /// <summary>
            /// Field number 1 is the wire identity of x. Renumbering or reusing it breaks decoding
            /// against any peer built from the old contract, while renaming the property does not.
            /// FixedSize gives the standard 32-bit float encoding.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float x {
                get {
                    return _x;
                }
                set {
                    _x = value;
                }
            }
            /// <summary>
            /// z is field 2 here but field 3 in Position3D, so the two classes are not
            /// wire-compatible. Decoding a Position3D as a Position puts its y value into z and
            /// keeps its real z only in the extension object.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=true, Name=@"z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float z {
                get {
                    return _z;
                }
                set {
                    _z = value;
                }
            }
            /// <summary>
            /// Explicit IExtensible implementation: protobuf-net calls it while reading to store
            /// unrecognised fields and while writing to replay them. Passing the field by ref lets
            /// the helper create and assign the buffer on first use.
            /// </summary>
            ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        /// <summary>
        /// Three-axis counterpart of Position with x, y and z all required fixed floats, so each
        /// instance encodes to exactly 15 bytes whatever the values.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Position3D")]
        public class Position3D : pb::IExtensible {
            private float _x;
            private float _y;
            private float _z;
            private pb::IExtension extensionObject;
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float x {
                get {
                    return _x;
                }
                set {
                    _x = value;
                }
            }
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float y {
                get {
                    return _y;
                }
                set {
                    _y = value;
                }
            }
            [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=true, Name=@"z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float z {
                get {
                    return _z;
                }
                set {
                    _z = value;
                }
            }
            /// <summary>
            /// Same lazy extension hook as in Position, kept separately per instance.
            /// </summary>
            ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        /// <summary>
        /// Movement snapshot for one entity keyed by npcId. The id, the current X/Y/Z and isMoving
        /// are required and always written. The ids, directions, target point, speed values and
        /// moveMode are optional and omitted whenever they equal 0. A stationary entity with every
        /// optional value at zero therefore encodes only fields 1 and 5 to 8.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"NpcMapInfo")]
        [global::System.Serializable]
        public class NpcMapInfo : pb::IExtensible {
            /// <summary>
            /// npcId is required, so it is written on every encode; a value of 0 still goes on the
            /// wire as a one-byte varint.
            /// </summary>
            private long _npcId;
            /// <summary>
            /// Initializers on optional fields must equal their DefaultValue attribute.
            /// protobuf-net skips writing a value equal to the default, and on reading an absent
            /// field it leaves this initializer in place, so a mismatch would change the value
            /// across a single round trip.
            /// </summary>
            private int _unitId = default(int);
            private int _linkId = default(int);
            private int _floorId = default(int);
            private float _curPosX;
            private float _curPosY;
            private float _curPosZ;
            private bool _isMoving;
            private float _moveDirection = default(float);
            private float _faceDirection = default(float);
            private float _targetPosX = default(float);
            private float _targetPosY = default(float);
            private float _targetPosZ = default(float);
            private float _velocityCoefficient = default(float);
            private float _velocity = default(float);
            private int _moveMode = default(int);
            private pb::IExtension extensionObject;
            /// <summary>
            /// TwosComplement writes npcId as a plain varint without zigzag. Small positive ids
            /// stay short (300 takes 2 bytes), but any negative id takes 10 bytes.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"npcId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long npcId {
                get { return _npcId; }
                set { _npcId = value; }
            }
            /// <summary>
            /// Optional with default 0, so unitId = 0 is never sent, and a receiver cannot tell an
            /// explicit 0 from an absent field; linkId and floorId behave the same.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"unitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int unitId {
                get { return _unitId; }
                set { _unitId = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"linkId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int linkId {
                get { return _linkId; }
                set { _linkId = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"floorId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int floorId {
                get { return _floorId; }
                set { _floorId = value; }
            }
            /// <summary>
            /// The current position is required and sent as three separate fixed floats rather than
            /// as a nested message, costing 15 bytes per entity whatever the values.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"curPosX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float curPosX {
                get { return _curPosX; }
                set { _curPosX = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"curPosY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float curPosY {
                get { return _curPosY; }
                set { _curPosY = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name=@"curPosZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float curPosZ {
                get { return _curPosZ; }
                set { _curPosZ = value; }
            }
            /// <summary>
            /// isMoving is required, so false is written too; key plus value take 2 bytes on every
            /// encode.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name=@"isMoving", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool isMoving {
                get { return _isMoving; }
                set { _isMoving = value; }
            }
            /// <summary>
            /// The optional floats from here through field 15 are omitted when exactly 0.0f. A
            /// direction or speed of 0 is therefore read back from the initializer rather than from
            /// the wire.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"moveDirection", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            [global::System.ComponentModel.DefaultValue(default(float))]
            public float moveDirection {
                get { return _moveDirection; }
                set { _moveDirection = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"faceDirection", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            [global::System.ComponentModel.DefaultValue(default(float))]
            public float faceDirection {
                get { return _faceDirection; }
                set { _faceDirection = value; }
            }
            /// <summary>
            /// Each axis of the target point is dropped independently when 0, so a target at (5, 0,
            /// 3) sends only the X and Z fields.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"targetPosX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            [global::System.ComponentModel.DefaultValue(default(float))]
            public float targetPosX {
                get { return _targetPosX; }
                set { _targetPosX = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"targetPosY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            [global::System.ComponentModel.DefaultValue(default(float))]
            public float targetPosY {
                get { return _targetPosY; }
                set { _targetPosY = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"targetPosZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            [global::System.ComponentModel.DefaultValue(default(float))]
            public float targetPosZ {
                get { return _targetPosZ; }
                set { _targetPosZ = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"velocityCoefficient", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            [global::System.ComponentModel.DefaultValue(default(float))]
            public float velocityCoefficient {
                get { return _velocityCoefficient; }
                set { _velocityCoefficient = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name=@"velocity", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            [global::System.ComponentModel.DefaultValue(default(float))]
            public float velocity {
                get { return _velocity; }
                set { _velocity = value; }
            }
            /// <summary>
            /// moveMode uses field 16, the first number whose key needs two bytes: (16 &lt;&lt; 3)
            /// | 0 = 128 encodes as a 2-byte varint. A non-zero moveMode therefore costs at least 3
            /// bytes.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name=@"moveMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int moveMode {
                get { return _moveMode; }
                set { _moveMode = value; }
            }
            /// <summary>
            /// Unknown fields from a newer NpcMapInfo layout are held here and written back out if
            /// the same instance is re-encoded.
            /// </summary>
            ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Full state of one player: id, level and name; optional nested position, direction and
        /// attribute messages; the weapons, bulluteInfos and keepGrenadeInfo lists; and integer ids
        /// for role, floor, worn items, survival state and team. Every scalar is optional with
        /// default 0 or an empty string, so a fresh PlayerInfo with empty lists encodes to zero
        /// bytes.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"PlayerInfo")]
        [global::System.Serializable]
        public class PlayerInfo : pb::IExtensible {
            private long _playerID = default(long);
            /// <summary>
            /// The empty string matches DefaultValue(""), so an empty name is not written. A name
            /// set to null is also not written and reads back as "" from this initializer.
            /// </summary>
            private string _name = "";
            /// <summary>
            /// Nested messages start null and are written only when set. After decoding, pos,
            /// direction and attrInfo stay null unless the sender included them, so readers must
            /// check before use.
            /// </summary>
            private Vector3Info _pos = null;
            private Vector3Info _direction = null;
            private AttrInfo _attrInfo = null;
            private int _roleId = default(int);
            private int _floor = default(int);
            private int _glove = default(int);
            private int _shoes = default(int);
            private int _coat = default(int);
            private int _trousers = default(int);
            private int _belt = default(int);
            private int _glasses = default(int);
            private int _hat = default(int);
            private int _tattoo = default(int);
            private int _survivalState = default(int);
            private int _teamIndex = default(int);
            private pb::IExtension extensionObject;
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(long))]
            public long playerID {
                get { return _playerID; }
                set { _playerID = value; }
            }

            /// <summary>
            /// level sits between playerID and name on the wire because of its field number 2, not
            /// because of where its property or backing field is declared.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int level {
                get { return _level; }
                set { _level = value; }
            }
            /// <summary>
            /// C# runs every field initializer before the constructor body, so declaring _level
            /// down here changes nothing. Its initializer still matches DefaultValue(default(int))
            /// as the skip-on-default rule requires.
            /// </summary>
            private int _level = default(int);
            
            [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string name {
                get { return _name; }
                set { _name = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public Vector3Info pos {
                get { return _pos; }
                set { _pos = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"direction", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public Vector3Info direction {
                get { return _direction; }
                set { _direction = value; }
            }
            /// <summary>
            /// Repeated field with only a getter. The list is created once per instance and
            /// protobuf-net adds decoded items to it, so the property never returns null. Decoding
            /// into an instance that already holds items appends to them rather than replacing
            /// them.
            /// </summary>
            private readonly global::System.Collections.Generic.List<WeaponInfo> _weapons = new global::System.Collections.Generic.List<WeaponInfo>();
            /// <summary>
            /// IsRequired and DefaultValue do not apply to a repeated field: an empty list writes
            /// nothing, and each element is written as its own length-prefixed field 6 entry.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(6, Name=@"weapons", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<WeaponInfo> weapons {
                get { return _weapons; }
            }
            
            /// <summary>
            /// Same getter-only pattern as weapons, under field 7. The list cannot be reassigned,
            /// so callers clear or add to this instance.
            /// </summary>
            private readonly global::System.Collections.Generic.List<BulluteInfo> _bulluteInfos = new global::System.Collections.Generic.List<BulluteInfo>();
            [global::ProtoBuf.ProtoMemberAttribute(7, Name=@"bulluteInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<BulluteInfo> bulluteInfos {
                get { return _bulluteInfos; }
            }
            
            [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"attrInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public AttrInfo attrInfo {
                get { return _attrInfo; }
                set { _attrInfo = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int roleId {
                get { return _roleId; }
                set { _roleId = value; }
            }
            
            /// <summary>
            /// floor and the worn-item ids from glove to tattoo are independent optional ints. Each
            /// is omitted at 0, so a 0 on the receiving side means either an explicit 0 or no value
            /// sent.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int floor {
                get { return _floor; }
                set { _floor = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"glove", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int glove {
                get { return _glove; }
                set { _glove = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"shoes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int shoes {
                get { return _shoes; }
                set { _shoes = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"coat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int coat {
                get { return _coat; }
                set { _coat = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"trousers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int trousers {
                get { return _trousers; }
                set { _trousers = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name=@"belt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int belt {
                get { return _belt; }
                set { _belt = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name=@"glasses", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int glasses {
                get { return _glasses; }
                set { _glasses = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name=@"hat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int hat {
                get { return _hat; }
                set { _hat = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name=@"tattoo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int tattoo {
                get { return _tattoo; }
                set { _tattoo = value; }
            }
            /// <summary>
            /// keepGrenadeInfo reuses the WeaponInfo element type but lives under field 19,
            /// separate from weapons in field 6. The wire keeps the two lists apart only by number,
            /// so items must go into the intended list. Each element here also carries a two-byte
            /// key.
            /// </summary>
            private readonly global::System.Collections.Generic.List<WeaponInfo> _keepGrenadeInfo = new global::System.Collections.Generic.List<WeaponInfo>();
            [global::ProtoBuf.ProtoMemberAttribute(19, Name=@"keepGrenadeInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<WeaponInfo> keepGrenadeInfo {
                get { return _keepGrenadeInfo; }
            }
            
            /// <summary>
            /// survivalState and teamIndex use fields 20 and 21. Like every field from 16 upward,
            /// their keys take 2 bytes, and they are sent only when non-zero.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(20, IsRequired = false, Name=@"survivalState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int survivalState {
                get { return _survivalState; }
                set { _survivalState = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(21, IsRequired = false, Name=@"teamIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int teamIndex {
                get { return _teamIndex; }
                set { _teamIndex = value; }
            }
            /// <summary>
            /// Unknown fields from a newer PlayerInfo layout land in this instance's extension
            /// object and are replayed if the same instance is re-encoded.
            /// </summary>
            ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        /// <summary>
        /// Pairs an int guideMarkId with an int status. Both are optional and omitted at 0, so an
        /// instance with both at 0 encodes to nothing.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"GuideMarkInfo")]
        [global::System.Serializable]
        public class GuideMarkInfo : pb::IExtensible {
            private int _guideMarkId = default(int);
            private int _status = default(int);
            private pb::IExtension extensionObject;
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"guideMarkId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int guideMarkId {
                get { return _guideMarkId; }
                set { _guideMarkId = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int status {
                get { return _status; }
                set { _status = value; }
            }
            ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Carries the same role and worn-item ids as PlayerInfo plus a playerId, but numbered 1 to
        /// 10 starting from roleId. Values can be copied property by property between the classes,
        /// but the bytes of one decode wrongly as the other; for example, roleId at field 1 here
        /// would land in PlayerInfo.playerID.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"PlayerModelInfo")]
        [global::System.Serializable]
        public class PlayerModelInfo : pb::IExtensible {
            private int _roleId = default(int);
            private int _glove = default(int);
            private int _shoes = default(int);
            private int _coat = default(int);
            private int _trousers = default(int);
            private int _belt = default(int);
            private int _glasses = default(int);
            private int _hat = default(int);
            private int _tattoo = default(int);
            /// <summary>
            /// A long, so a large or negative playerId can take up to 10 varint bytes, and a value
            /// of 0 is not sent.
            /// </summary>
            private long _playerId = default(long);
            private pb::IExtension extensionObject;
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int roleId {
                get { return _roleId; }
                set { _roleId = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"glove", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int glove {
                get { return _glove; }
                set { _glove = value; }
            }
            
            [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"shoes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int shoes {
                get { return _shoes; }
                set { _shoes = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"coat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int coat {
                get { return _coat; }
                set { _coat = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"trousers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int trousers {
                get { return _trousers; }
                set { _trousers = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"belt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int belt {
                get { return _belt; }
                set { _belt = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"glasses", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int glasses {
                get { return _glasses; }
                set { _glasses = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"hat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int hat {
                get { return _hat; }
                set { _hat = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"tattoo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int tattoo {
                get { return _tattoo; }
                set { _tattoo = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(long))]
            public long playerId {
                get { return _playerId; }
                set { _playerId = value; }
            }
            ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        /// <summary>
        /// Ranking entry with player id, name, integer rank and a double score. All are optional
        /// and omitted at their zero or empty defaults, so a rank of 0 or a score of exactly 0.0
        /// never appears on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"RankInfo")]
        [global::System.Serializable]
        public class RankInfo : pb::IExtensible {
            private long _playerId = default(long);
            /// <summary>
            /// The empty default matches DefaultValue(""); an empty or null playerName reads back
            /// as "".
            /// </summary>
            private string _playerName = "";
            private int _rank = default(int);
            private double _score = default(double);
            private pb::IExtension extensionObject;
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(long))]
            public long playerId {
                get { return _playerId; }
                set { _playerId = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string playerName {
                get { return _playerName; }
                set { _playerName = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int rank {
                get { return _rank; }
                set { _rank = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(double))]
            public double score {
                get { return _score; }
                set { _score = value; }
            }
            ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        
        /// <summary>
        /// Describes one item entry: item id, a long guid, an optional nested pos, a count and a
        /// type code. pos stays null after decoding when the sender left it out.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"RefreshItemInfo")]
        [global::System.Serializable]
        public class RefreshItemInfo : pb::IExtensible {
            private int _itemId = default(int);
            private long _guid = default(long);
            private Vector3Info _pos = null;
            /// <summary>
            /// num is a plain int varint. A count of 1 costs 2 bytes with its key, while a negative
            /// count would cost 11.
            /// </summary>
            private int _num = default(int);
            private int _type = default(int);
            private pb::IExtension extensionObject;
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int itemId {
                get { return _itemId; }
                set { _itemId = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(long))]
            public long guid {
                get { return _guid; }
                set { _guid = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public Vector3Info pos {
                get { return _pos; }
                set { _pos = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int num {
                get { return _num; }
                set { _num = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int type {
                get { return _type; }
                set { _type = value; }
            }
            /// <summary>
            /// Per-instance extension hook; unrecognised fields of a RefreshItemInfo are kept here
            /// rather than dropped.
            /// </summary>
            ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        /// <summary>
        /// Two optional ints, floor and rubbishId, each dropped at 0; an all-zero instance encodes
        /// to nothing.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"RubbishInfo")]
        [global::System.Serializable]
        public class RubbishInfo : pb::IExtensible {
            private int _floor = default(int);
            private int _rubbishId = default(int);
            private pb::IExtension extensionObject;
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int floor {
                get { return _floor; }
                set { _floor = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"rubbishId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int rubbishId {
                get { return _rubbishId; }
                set { _rubbishId = value; }
            }
            ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        /// <summary>
        /// One mail entry: long id, type, three text fields, a rewards string, two long time values
        /// and a status, all optional. The text fields default to empty and are omitted when empty.
        /// The times are plain varints, so their encoded size grows with magnitude instead of being
        /// fixed at 8 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"MailInfo")]
        [global::System.Serializable]
        public class MailInfo : pb::IExtensible {
            private long _id = default(long);
            private int _type = default(int);
            private string _senderName = "";
            private string _title = "";
            private string _content = "";
            /// <summary>
            /// rewards travels as a single string; this class does no parsing of its contents.
            /// </summary>
            private string _rewards = "";
            /// <summary>
            /// createTime and expireTime are stored as raw longs with no unit or conversion here. A
            /// value of 0 is not sent and reads back as 0.
            /// </summary>
            private long _createTime = default(long);
            private long _expireTime = default(long);
            private int _status = default(int);
            private pb::IExtension extensionObject;
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(long))]
            public long id {
                get { return _id; }
                set { _id = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int type {
                get { return _type; }
                set { _type = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"senderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string senderName {
                get { return _senderName; }
                set { _senderName = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string title {
                get { return _title; }
                set { _title = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string content {
                get { return _content; }
                set { _content = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string rewards {
                get { return _rewards; }
                set { _rewards = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"createTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(long))]
            public long createTime {
                get { return _createTime; }
                set { _createTime = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"expireTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(long))]
            public long expireTime {
                get { return _expireTime; }
                set { _expireTime = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int status {
                get { return _status; }
                set { _status = value; }
            }
            ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        /// <summary>
        /// Links a long guid to an int photoId. Both are optional and omitted at 0.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"HeadPhotoModelInfo")]
        [global::System.Serializable]
        public class HeadPhotoModelInfo : pb::IExtensible {
            private long _guid = default(long);
            private int _photoId = default(int);
            private pb::IExtension extensionObject;
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(long))]
            public long guid {
                get { return _guid; }
                set { _guid = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"photoId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int photoId {
                get { return _photoId; }
                set { _photoId = value; }
            }
            ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        /// <summary>
        /// An optional nested safePos message plus an int safeRadio. safePos stays null when not
        /// sent, and a safeRadio of 0 cannot be told apart from an absent one.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"SafeArea")]
        [global::System.Serializable]
        public class SafeArea : pb::IExtensible {
            private Vector3Info _safePos = null;
            private int _safeRadio = default(int);
            private pb::IExtension extensionObject;
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"safePos", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public Vector3Info safePos {
                get { return _safePos; }
                set { _safePos = value; }
            }
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"safeRadio", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int safeRadio {
                get { return _safeRadio; }
                set { _safeRadio = value; }
            }
            /// <summary>
            /// Same per-instance extension hook as the other classes in this namespace.
            /// </summary>
            ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
    #endregion
    #pragma warning restore 1591, 0612, 3021
