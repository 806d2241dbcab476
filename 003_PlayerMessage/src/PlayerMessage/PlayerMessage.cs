/*
 * Defines the protobuf-net message contracts in the PlayerMessage namespace. Each class is a plain
 * data holder with no logic: every property wraps a private backing field, and its ProtoMember
 * attribute maps it to a numbered wire field that protobuf-net uses to serialize and deserialize
 * the object. The classes share no state and need no call order; a caller builds an instance, sets
 * properties and hands it to the serializer, or gets a filled instance back. Repeated fields are
 * get-only lists filled in place, and some fields hold nested message types such as
 * InnerMessage.Vector3Info and InnerMessage.DropInfo. Every class also keeps an extension object
 * for fields the reader does not recognise.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using InnerMessage;

namespace PlayerMessage
{
    /// <summary>
    /// Carries a move type plus an optional server time. On the wire only the tag numbers 1 and 2
    /// identify the fields, so renaming a property is harmless, but renumbering a tag breaks
    /// decoding against any peer built from the same schema.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CGPlayerChangeMoveType")]
    public class CGPlayerChangeMoveType : IExtensible
    {
        private int _moveType;
        /// <summary>
        /// Unlike the other scalar fields in this file, this one is marked required, so it is
        /// written even when it is zero. For example, moveType = 0 still produces the key byte 0x08
        /// (tag 1 shifted left by three, wire type 0 for varint) followed by the value byte 0x00.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"moveType", DataFormat = DataFormat.TwosComplement)]
        public int moveType
        {
            get { return _moveType; }
            set { _moveType = value; }
        }
        /// <summary>
        /// Optional: when the value equals the declared default of zero, protobuf-net leaves it
        /// out. A reader that finds it absent keeps this initializer, so a zero time and a missing
        /// time look the same.
        /// </summary>
        private long _serverTime = default(long);
        /// <summary>
        /// TwosComplement stores the value as a plain varint, so small positive numbers are short
        /// but negatives are long. For example, 300 encodes as the two bytes AC 02, while -1 takes
        /// ten bytes because the sign bits fill the whole 64-bit range.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"serverTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long serverTime
        {
            get { return _serverTime; }
            set { _serverTime = value; }
        }
        /// <summary>
        /// Holds any fields read from the wire that match no ProtoMember tag in this class, so they
        /// can be written out again instead of being dropped. It stays null until something asks
        /// for it with createIfMissing set.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation: the field is passed by ref so the shared Extensible
        /// helper can create the extension object on demand and store it back here. The same
        /// pattern repeats unchanged in every class below.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Single optional task id at tag 1. Because zero is the default, a taskId of 0 is not written,
    /// and the receiver sees the same object as one built with no id at all.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CGGetTaskReward")]
    public class CGGetTaskReward : IExtensible
    {
        private int _taskId = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"taskId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int taskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// One optional 64-bit template id at tag 1, with key byte 0x08 and a varint value; it is left
    /// out when zero.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CGUpgradeFashion")]
    public class CGUpgradeFashion : IExtensible
    {
        private long _templateID = default(long);
        [ProtoMember(1, IsRequired = false, Name = @"templateID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long templateID
        {
            get { return _templateID; }
            set { _templateID = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Two optional fields. Their key bytes are 0x08 for playerId (tag 1) and 0x10 for rankType
    /// (tag 2). Either one is omitted when zero, so the receiver cannot tell a zero rank type from
    /// one that was not sent.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CGGetRank")]
    public class CGGetRank : IExtensible
    {
        private long _playerId = default(long);
        [ProtoMember(1, IsRequired = false, Name = @"playerId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        private int _rankType = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"rankType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int rankType
        {
            get { return _rankType; }
            set { _rankType = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Single optional achievement id at tag 1, omitted when zero.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CGGetAchievementReward")]
    public class CGGetAchievementReward : IExtensible
    {
        private int _achievementId = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"achievementId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int achievementId
        {
            get { return _achievementId; }
            set { _achievementId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Single optional 64-bit player id at tag 1, omitted when zero.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CGGetDeadItems")]
    public class CGGetDeadItems : IExtensible
    {
        private long _playerID = default(long);
        [ProtoMember(1, IsRequired = false, Name = @"playerID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Pairs a repeated list of BagInfo entries at tag 1 with an optional player id at tag 2.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CGPickDeadItem")]
    public class CGPickDeadItem : IExtensible
    {
        /// <summary>
        /// The list is readonly and has no setter: protobuf-net adds decoded elements to this
        /// existing instance through the getter. Deserializing into an object that already holds
        /// entries appends to them rather than replacing them. An empty list writes nothing, and on
        /// the receiving side it arrives as an empty list.
        /// </summary>
        private readonly List<BagInfo> _pickItems = new List<BagInfo>();
        /// <summary>
        /// DataFormat.Default on a message-typed element means each BagInfo is written as its own
        /// length-prefixed record, one per element, each starting with key byte 0x0A (tag 1, wire
        /// type 2). Three items therefore produce three separate tag-1 records.
        /// </summary>
        [ProtoMember(1, Name = @"pickItems", DataFormat = DataFormat.Default)]
        public List<BagInfo> pickItems
        {
            get { return _pickItems; }
        }

        private long _playerID = default(long);
        [ProtoMember(2, IsRequired = false, Name = @"playerID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Single optional int result at tag 1. Because it is omitted when zero, a zero result arrives
    /// as an absent field and reads back as zero.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CGPickDeadItemResult")]
    public class CGPickDeadItemResult : IExtensible
    {
        private int _result = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Mixes two int scalars at tags 1 and 2, a repeated DropInfo list at tag 3 and a 64-bit guid
    /// at tag 4. This templateID is an int, while CGUpgradeFashion declares its templateID as a
    /// long.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CGPickDrop")]
    public class CGPickDrop : IExtensible
    {
        private int _templateID = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"templateID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int templateID
        {
            get { return _templateID; }
            set { _templateID = value; }
        }
        private int _type = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Same get-only list pattern as pickItems: the deserializer appends to this instance, and
        /// each DropInfo is written as a separate length-prefixed tag-3 record.
        /// </summary>
        private readonly List<InnerMessage.DropInfo> _picks = new List<InnerMessage.DropInfo>();
        [ProtoMember(3, Name = @"picks", DataFormat = DataFormat.Default)]
        public List<InnerMessage.DropInfo> picks
        {
            get { return _picks; }
        }

        private long _guid = default(long);
        [ProtoMember(4, IsRequired = false, Name = @"guid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long guid
        {
            get { return _guid; }
            set { _guid = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Pairs an optional player id with an optional boolean flag.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CGSetGuide")]
    public class CGSetGuide : IExtensible
    {
        private long _playerID = default(long);
        [ProtoMember(1, IsRequired = false, Name = @"playerID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }
        private bool _guide = default(bool);
        /// <summary>
        /// A bool is written as a varint of 0 or 1. Because false is the declared default, it is
        /// omitted, so the receiver cannot tell an explicit false from a missing field.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"guide", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool guide
        {
            get { return _guide; }
            set { _guide = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Wraps a single GuideMarkInfo message as its only field.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CGSetGuideMark")]
    public class CGSetGuideMark : IExtensible
    {
        /// <summary>
        /// No initializer, so a new instance holds null until a GuideMarkInfo is assigned.
        /// </summary>
        private GuideMarkInfo _guideMark;
        /// <summary>
        /// Marked required, so a non-null value is written every time as a length-prefixed record
        /// with key byte 0x0A, even if every field inside it is at its default.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"guideMark", DataFormat = DataFormat.Default)]
        public GuideMarkInfo guideMark
        {
            get { return _guideMark; }
            set { _guideMark = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Optional 64-bit guid at tag 1 and int templateId at tag 2, each omitted when zero.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CGPickEquip")]
    public class CGPickEquip : IExtensible
    {
        private long _guid = default(long);
        [ProtoMember(1, IsRequired = false, Name = @"guid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long guid
        {
            get { return _guid; }
            set { _guid = value; }
        }
        private int _templateId = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"templateId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int templateId
        {
            get { return _templateId; }
            set { _templateId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Three optional fields at tags 1 to 3, each omitted when zero.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CGUseEquip")]
    public class CGUseEquip : IExtensible
    {
        private long _guid = default(long);
        [ProtoMember(1, IsRequired = false, Name = @"guid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long guid
        {
            get { return _guid; }
            set { _guid = value; }
        }
        private int _type = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _tempalateId = default(int);
        /// <summary>
        /// The wire carries only tag 3, so the spelling in the Name string does not change the
        /// encoding. Renaming the property is safe as long as the tag number stays 3.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"tempalateId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int tempalateId
        {
            get { return _tempalateId; }
            set { _tempalateId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Four optional fields at tags 1 to 4. The guid is 64-bit and the other three are 32-bit ints.
    /// Any of them left at zero is not written.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CGDestoryItem")]
    public class CGDestoryItem : IExtensible
    {
        private int _operate = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"operate", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int operate
        {
            get { return _operate; }
            set { _operate = value; }
        }
        private long _guid = default(long);
        [ProtoMember(2, IsRequired = false, Name = @"guid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long guid
        {
            get { return _guid; }
            set { _guid = value; }
        }
        private int _type = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _templateId = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"templateId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int templateId
        {
            get { return _templateId; }
            set { _templateId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Carries an optional nested position plus two optional ints.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CGStartMove")]
    public class CGStartMove : IExtensible
    {
        /// <summary>
        /// Starts as null. A null reference is not written, so the receiver's pos stays null rather
        /// than becoming a zeroed vector.
        /// </summary>
        private InnerMessage.Vector3Info _pos = null;
        /// <summary>
        /// A non-null Vector3Info is written as a length-prefixed nested record, key byte 0x0A, and
        /// decoded into a new or existing Vector3Info on the receiving side.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"pos", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public InnerMessage.Vector3Info pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        private int _direction = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"direction", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int direction
        {
            get { return _direction; }
            set { _direction = value; }
        }
        private int _moveType = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"moveType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int moveType
        {
            get { return _moveType; }
            set { _moveType = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// The largest contract here, with eight optional fields at tags 1 to 8. Each initializer
    /// matches its DefaultValue, so a freshly constructed instance serializes with none of these
    /// fields present.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CGEnterScene")]
    public class CGEnterScene : IExtensible
    {
        /// <summary>
        /// 0L equals default(long), so this initializer agrees with the DefaultValue attribute
        /// below; if the two disagreed, an untouched object would send a value the receiver's own
        /// initializer does not expect.
        /// </summary>
        private long _playerID = 0L;
        [ProtoMember(1, IsRequired = false, Name = @"playerID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }
        private long _roomId = 0;
        [ProtoMember(2, IsRequired = false, Name = @"roomId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long roomId
        {
            get { return _roomId; }
            set { _roomId = value; }
        }
        private bool _isTutorial = false;
        [ProtoMember(3, IsRequired = false, Name = @"isTutorial", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool isTutorial
        {
            get { return _isTutorial; }
            set { _isTutorial = value; }
        }
        private string _uid = "";
        /// <summary>
        /// A string uses wire type 2, so it is written as key byte 0x22 (tag 4), then a length,
        /// then its UTF-8 bytes. A value equal to the DefaultValue attribute is left out.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"uid", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        private int _sceneLinkId = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"sceneLinkId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int sceneLinkId
        {
            get { return _sceneLinkId; }
            set { _sceneLinkId = value; }
        }
        private string _deviceModel = "";
        /// <summary>
        /// Same string encoding as uid at tag 6, with key byte 0x32.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"deviceModel", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string deviceModel
        {
            get { return _deviceModel; }
            set { _deviceModel = value; }
        }
        private int _type = default(int);
        [ProtoMember(7, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private long _teamId = default(long);
        [ProtoMember(8, IsRequired = false, Name = @"teamId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long teamId
        {
            get { return _teamId; }
            set { _teamId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Optional player id, tutorial flag and server time at tags 1 to 3. Each is omitted when it
    /// equals its default of zero or false.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CGEnterSceneOk")]
    public class CGEnterSceneOk : IExtensible
    {
        private long _playerID = default(long);
        [ProtoMember(1, IsRequired = false, Name = @"playerID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }
        private bool _isTutorial = default(bool);
        [ProtoMember(2, IsRequired = false, Name = @"isTutorial", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool isTutorial
        {
            get { return _isTutorial; }
            set { _isTutorial = value; }
        }
        /// <summary>
        /// 64-bit TwosComplement like serverTime in CGPlayerChangeMoveType. A negative time would
        /// take the full ten bytes on the wire.
        /// </summary>
        private  long _serverTime = default(long);
        [ProtoMember(3, IsRequired = false, Name = @"serverTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long serverTime
        {
            get { return _serverTime; }
            set { _serverTime = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Optional player id, floor id and lift id at tags 1 to 3.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CGEnterFloor")]
    public class CGEnterFloor : IExtensible
    {
        private long _playerID = 0L;
        [ProtoMember(1, IsRequired = false, Name = @"playerID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }
        private int _floorId = 0;
        [ProtoMember(2, IsRequired = false, Name = @"floorId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int floorId
        {
            get { return _floorId; }
            set { _floorId = value; }
        }
        private int _liftId = 0;
        [ProtoMember(3, IsRequired = false, Name = @"liftId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int liftId
        {
            get { return _liftId; }
            set { _liftId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Mirrors CGEnterFloor for tags 1 and 2, but tag 3 is stairId here, not liftId. The two
    /// classes therefore put different meanings under the same tag number.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CGEnterFloorOk")]
    public class CGEnterFloorOk : IExtensible
    {
        private long _playerID = 0L;
        [ProtoMember(1, IsRequired = false, Name = @"playerID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }
        private int _floorId = 0;
        [ProtoMember(2, IsRequired = false, Name = @"floorId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int floorId
        {
            get { return _floorId; }
            set { _floorId = value; }
        }
        private int _stairId = 0;
        [ProtoMember(3, IsRequired = false, Name = @"stairId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int stairId
        {
            get { return _stairId; }
            set { _stairId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Four optional fields. The guid is a long at tag 1, and type, num and templateId are ints at
    /// tags 2 to 4.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CGUseItem")]
    public class CGUseItem : IExtensible
    {
        private long _guid = default(long);
        [ProtoMember(1, IsRequired = false, Name = @"guid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long guid
        {
            get { return _guid; }
            set { _guid = value; }
        }
        private int _type = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// TwosComplement int: a count such as 5 takes one byte, while a negative count is
        /// sign-extended and written as ten bytes.
        /// </summary>
        private int _num = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
        private int _templateId = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"templateId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int templateId
        {
            get { return _templateId; }
            set { _templateId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Same tag layout and types as CGUseEquip (guid, type, tempalateId at tags 1 to 3), so the
    /// bytes alone do not show which of the two messages they belong to.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CGUseBagItem")]
    public class CGUseBagItem : IExtensible
    {
        private long _guid = default(long);
        [ProtoMember(1, IsRequired = false, Name = @"guid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long guid
        {
            get { return _guid; }
            set { _guid = value; }
        }
        private int _type = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _tempalateId = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"tempalateId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int tempalateId
        {
            get { return _tempalateId; }
            set { _tempalateId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Single optional int result at tag 1. A zero result is not written and reads back as zero.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CGUseEquipResult")]
    public class CGUseEquipResult : IExtensible
    {
        private int _result = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Single optional 64-bit box id at tag 1, omitted when zero.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CGWatchAdByBoxId")]
    public class CGWatchAdByBoxId : IExtensible
    {
        private long _boxId = default(long);
        [ProtoMember(1, IsRequired = false, Name = @"boxId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long boxId
        {
            get { return _boxId; }
            set { _boxId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
