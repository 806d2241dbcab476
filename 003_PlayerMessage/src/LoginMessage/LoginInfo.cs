/*
 * Holds the message classes that protobuf-net reads and writes through their property getters and
 * setters. Each public property maps to a numbered wire field through its ProtoMember attribute,
 * and the classes hold no logic beyond storing those fields. RoleInfo is the shared nested
 * payload: GCEnterLobbiesResult, GCLoginResult and GCUpdateRoleInfo each embed one, and RoleInfo
 * embeds a VipInfo. GCLoginResult also carries a SwitchFunctionInfo. Every class keeps an
 * extension slot, so fields it does not declare survive a read followed by a re-write, and scalar
 * fields read back as zero, false or "" when the sender left them out.
 */
namespace LoginMessage
{
    #region 类定义

    /// <summary>
    /// Two varint integers at tags 1 and 2. The tag numbers fix the wire layout, so renumbering
    /// either one breaks decoding against any peer that still uses the old numbers. An instance
    /// with both fields at 0 encodes to an empty payload.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"GCCreaePlayerResult")]
    public class GCCreaePlayerResult : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stores wire fields whose tag numbers this class does not declare. It stays null until
        /// the serializer or a caller requests it with createIfMissing set to true, so a message
        /// without unknown fields carries no extra object.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// protobuf-net builds instances through this parameterless constructor when decoding,
        /// before it assigns any properties.
        /// </summary>
        public GCCreaePlayerResult()
        {
        }

        /// <summary>
        /// The initializer 0 matches the DefaultValue on the property. protobuf-net does not write
        /// a value equal to that default, and a reader that finds the field absent keeps this
        /// initializer, so 0 round-trips as 0 at no byte cost.
        /// </summary>
        private int _rewult = (int)0;

        /// <summary>
        /// Written as a varint under key 0x08, which is (1 &lt;&lt; 3) | 0. For example, rewult = 1
        /// encodes as 0x08 0x01. A negative value is sign-extended to 64 bits and takes ten bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"rewult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rewult
        {
            get { return _rewult; }
            set { _rewult = value; }
        }

        private int _errorCode = (int)0;

        /// <summary>
        /// Written under key 0x10. errorCode = 300 encodes as 0x10 0xAC 0x02, because 300 needs two
        /// seven-bit groups: the low group 0x2C with the continuation bit set becomes 0xAC, then
        /// 0x02 follows.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// The explicit IExtensible implementation through which protobuf-net stores and fetches
        /// unknown fields. The field is passed by ref so that Extensible.GetExtensionObject can
        /// create the holder on first demand and store it back.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

    /// <summary>
    /// Holds the same result and errorCode pair at tags 1 and 2 as the other replies, plus an
    /// optional embedded RoleInfo at tag 3.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"GCEnterLobbiesResult")]
    public class GCEnterLobbiesResult : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public GCEnterLobbiesResult()
        {
        }

        private int _result = (int)0;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _errorCode = (int)0;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Starts as null, and a null reference is left off the wire, so a receiver gets null
        /// whenever the sender set no role. Code that reads roleInfo must check for null before it
        /// touches members.
        /// </summary>
        private RoleInfo _roleInfo = default(RoleInfo);

        /// <summary>
        /// Field 3 is length-delimited: key 0x1A, then the byte length of the encoded RoleInfo,
        /// then its fields. A non-null RoleInfo whose members are all defaults still writes 0x1A
        /// 0x00, so the receiver sees an empty object rather than null.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(RoleInfo))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"roleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RoleInfo roleInfo
        {
            get { return _roleInfo; }
            set { _roleInfo = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// The first three fields use the same tags and formats as GCEnterLobbiesResult. Bytes from
    /// either class decode into the other's first three fields. When GCLoginResult bytes are read
    /// as GCEnterLobbiesResult, tag 4 lands in the extension slot.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"GCLoginResult")]
    public class GCLoginResult : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public GCLoginResult()
        {
        }

        private int _result = (int)0;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _errorCode = (int)0;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private RoleInfo _roleInfo = default(RoleInfo);

        [global::System.ComponentModel.DefaultValue(default(RoleInfo))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"roleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RoleInfo roleInfo
        {
            get { return _roleInfo; }
            set { _roleInfo = value; }
        }

        /// <summary>
        /// Null unless set, and omitted when null. The key for tag 4 is 0x22. A non-null instance
        /// with an empty openIdList still writes 0x22 0x00, so a receiver can tell an empty object
        /// apart from absence.
        /// </summary>
        private SwitchFunctionInfo _switchFunctionInfo = default(SwitchFunctionInfo);

        [global::System.ComponentModel.DefaultValue(default(SwitchFunctionInfo))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"switchFunctionInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SwitchFunctionInfo switchFunctionInfo
        {
            get { return _switchFunctionInfo; }
            set { _switchFunctionInfo = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Declares no fields, so every instance encodes to zero bytes. Anything that tells this
    /// message apart from other empty ones must travel outside its payload. Bytes with unknown tags
    /// decoded into it still fill the extension slot.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"GCLoginSuccess")]
    public class GCLoginSuccess : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public GCLoginSuccess()
        {
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"GCPushGuideMarks")]
    public class GCPushGuideMarks : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public GCPushGuideMarks()
        {
        }

        /// <summary>
        /// The list is created once and has no setter. A sender fills it by adding to guideMarks,
        /// and protobuf-net decodes by appending each element to this same instance. Merging more
        /// bytes into an existing object therefore adds to the entries already present.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::InnerMessage.GuideMarkInfo> _guideMarks = new global::System.Collections.Generic.List<global::InnerMessage.GuideMarkInfo>();

        /// <summary>
        /// Not packed, so each element is written as its own field-1 record: key 0x0A, a length,
        /// then the encoded GuideMarkInfo. An empty list writes nothing, and the receiver gets an
        /// empty list, not null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"guideMarks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::InnerMessage.GuideMarkInfo> guideMarks
        {
            get { return _guideMarks; }
        }

        private bool _isUpdate = default(bool);

        /// <summary>
        /// A bool goes out as varint 0 or 1 under key 0x10. false matches the default and is
        /// omitted, so only true costs bytes, as 0x10 0x01.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"isUpdate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isUpdate
        {
            get { return _isUpdate; }
            set { _isUpdate = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"GCPushRoles")]
    public class GCPushRoles : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public GCPushRoles()
        {
        }

        /// <summary>
        /// Read-only like the other repeated fields. Callers add ids to it, and decoding appends to
        /// it, so order and duplicates are kept exactly as they appear on the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _roleIds = new global::System.Collections.Generic.List<int>();

        /// <summary>
        /// Not packed, so each id gets its own 0x08 key. For example, ids {3, 200} encode as 0x08
        /// 0x03 0x08 0xC8 0x01, because 200 needs two varint bytes. A negative id costs ten bytes
        /// for its value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"roleIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> roleIds
        {
            get { return _roleIds; }
        }

        private int _useRoleId = (int)0;

        /// <summary>
        /// Written under key 0x10. The class does not check that useRoleId appears in roleIds; the
        /// two fields are encoded independently, and 0 is omitted like the other defaults.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"useRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int useRoleId
        {
            get { return _useRoleId; }
            set { _useRoleId = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Wraps a single RoleInfo under key 0x0A. The setter stores the reference, not a copy, so one
    /// RoleInfo assigned to several messages reflects later changes in all of them.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"GCUpdateRoleInfo")]
    public class GCUpdateRoleInfo : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public GCUpdateRoleInfo()
        {
        }

        private RoleInfo _roleInfo = default(RoleInfo);

        [global::System.ComponentModel.DefaultValue(default(RoleInfo))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RoleInfo roleInfo
        {
            get { return _roleInfo; }
            set { _roleInfo = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// The largest contract here, with 35 fields at tags 1 through 35 in declaration order, mixing
    /// int, long, bool, string and a nested VipInfo. A key is (tag &lt;&lt; 3) | wireType, so tags
    /// 1 to 15 fit in one byte. From tag 16 on the key reaches 128 or more and needs a second
    /// varint byte.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"RoleInfo")]
    public class RoleInfo : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public RoleInfo()
        {
        }

        private long _playerID = default(long);

        /// <summary>
        /// A 64-bit varint under key 0x08. A large positive value takes up to nine bytes, because
        /// 63 significant bits need nine seven-bit groups. A negative value takes ten.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }

        private string _name = "";

        /// <summary>
        /// UTF-8 bytes with a length prefix under key 0x12. "" matches DefaultValue and is skipped,
        /// and a reader that sees no field keeps the "" initializer. A null assigned locally is not
        /// written either, so the receiver reads "" rather than null.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private int _level = (int)0;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        private int _exp = (int)0;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }

        private int _roleId = (int)0;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }

        private int _diamond = (int)0;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }

        private int _gold = (int)0;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int gold
        {
            get { return _gold; }
            set { _gold = value; }
        }

        private int _killMoney = (int)0;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"killMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int killMoney
        {
            get { return _killMoney; }
            set { _killMoney = value; }
        }

        private long _glove = default(long);

        /// <summary>
        /// Tags 9 through 16 hold long values, while the fields at tags 18 through 25 are int. The
        /// two groups are separate fields, and nothing in this class relates one group to the
        /// other.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"glove", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long glove
        {
            get { return _glove; }
            set { _glove = value; }
        }

        private long _shoes = default(long);

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"shoes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long shoes
        {
            get { return _shoes; }
            set { _shoes = value; }
        }

        private long _coat = default(long);

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"coat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long coat
        {
            get { return _coat; }
            set { _coat = value; }
        }

        private long _trousers = default(long);

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"trousers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long trousers
        {
            get { return _trousers; }
            set { _trousers = value; }
        }

        private long _belt = default(long);

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"belt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long belt
        {
            get { return _belt; }
            set { _belt = value; }
        }

        private long _glasses = default(long);

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"glasses", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long glasses
        {
            get { return _glasses; }
            set { _glasses = value; }
        }

        private long _hat = default(long);

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"hat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long hat
        {
            get { return _hat; }
            set { _hat = value; }
        }

        private long _tattoo = default(long);

        /// <summary>
        /// The first field past tag 15. Its key is (16 &lt;&lt; 3) | 0 = 128, written as the two
        /// bytes 0x80 0x01, so each field from here to tag 35 spends one more byte on its key.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"tattoo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long tattoo
        {
            get { return _tattoo; }
            set { _tattoo = value; }
        }

        private bool _guide = default(bool);

        /// <summary>
        /// Key (17 &lt;&lt; 3) | 0 = 136, written as 0x88 0x01. guide = true encodes as 0x88 0x01
        /// 0x01, and false is omitted.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"guide", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool guide
        {
            get { return _guide; }
            set { _guide = value; }
        }

        private int _baseGlove = (int)0;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"baseGlove", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int baseGlove
        {
            get { return _baseGlove; }
            set { _baseGlove = value; }
        }

        private int _baseShoes = (int)0;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"baseShoes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int baseShoes
        {
            get { return _baseShoes; }
            set { _baseShoes = value; }
        }

        private int _baseCoat = (int)0;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"baseCoat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int baseCoat
        {
            get { return _baseCoat; }
            set { _baseCoat = value; }
        }

        private int _baseTrousers = (int)0;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"baseTrousers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int baseTrousers
        {
            get { return _baseTrousers; }
            set { _baseTrousers = value; }
        }

        private int _baseBelt = (int)0;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"baseBelt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int baseBelt
        {
            get { return _baseBelt; }
            set { _baseBelt = value; }
        }

        private int _baseGlasses = (int)0;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"baseGlasses", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int baseGlasses
        {
            get { return _baseGlasses; }
            set { _baseGlasses = value; }
        }

        private int _baseHat = (int)0;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"baseHat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int baseHat
        {
            get { return _baseHat; }
            set { _baseHat = value; }
        }

        private int _baseTattoo = (int)0;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"baseTattoo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int baseTattoo
        {
            get { return _baseTattoo; }
            set { _baseTattoo = value; }
        }

        private int _headPhoto = (int)0;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"headPhoto", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int headPhoto
        {
            get { return _headPhoto; }
            set { _headPhoto = value; }
        }

        private int _changeNameNum = (int)0;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"changeNameNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int changeNameNum
        {
            get { return _changeNameNum; }
            set { _changeNameNum = value; }
        }

        private int _battleNum = (int)0;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"battleNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int battleNum
        {
            get { return _battleNum; }
            set { _battleNum = value; }
        }

        private VipInfo _vipInfo = default(VipInfo);

        /// <summary>
        /// Null is omitted. An instance is written as key 0xEA 0x01, which is 234 = (29 &lt;&lt; 3)
        /// | 2, then a length byte, then its contents. For example, a VipInfo with monthCardEndTime
        /// 5 becomes 0xEA 0x01 0x02 0x08 0x05.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(VipInfo))]
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"vipInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public VipInfo vipInfo
        {
            get { return _vipInfo; }
            set { _vipInfo = value; }
        }

        private int _sex = (int)0;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sex
        {
            get { return _sex; }
            set { _sex = value; }
        }

        private string _cardContent = "";

        /// <summary>
        /// Length-delimited string under the two-byte key 0xFA 0x01, which is 250 = (31 &lt;&lt; 3)
        /// | 2. Like name, "" and null are not written.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name = @"cardContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cardContent
        {
            get { return _cardContent; }
            set { _cardContent = value; }
        }

        private int _chickenNum = (int)0;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name = @"chickenNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int chickenNum
        {
            get { return _chickenNum; }
            set { _chickenNum = value; }
        }

        private bool _allowFriendApply = default(bool);

        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name = @"allowFriendApply", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool allowFriendApply
        {
            get { return _allowFriendApply; }
            set { _allowFriendApply = value; }
        }

        private int _todayWatchAdTimes = (int)0;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name = @"todayWatchAdTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int todayWatchAdTimes
        {
            get { return _todayWatchAdTimes; }
            set { _todayWatchAdTimes = value; }
        }

        private long _headPhotoId = default(long);

        /// <summary>
        /// The highest tag in RoleInfo, with key 280 written as 0x98 0x02. A new field needs a tag
        /// number not already used here. An older reader then keeps the unknown tag in its
        /// extension slot instead of misreading it as an existing field.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name = @"headPhotoId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long headPhotoId
        {
            get { return _headPhotoId; }
            set { _headPhotoId = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Holds only a repeated int list at tag 1. Each entry is a separate 0x08-keyed varint, so
    /// openIdList {1, 2} encodes as 0x08 0x01 0x08 0x02.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"SwitchFunctionInfo")]
    public class SwitchFunctionInfo : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public SwitchFunctionInfo()
        {
        }

        private readonly global::System.Collections.Generic.List<int> _openIdList = new global::System.Collections.Generic.List<int>();

        [global::ProtoBuf.ProtoMember(1, Name = @"openIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> openIdList
        {
            get { return _openIdList; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"VipInfo")]
    public class VipInfo : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public VipInfo()
        {
        }

        private long _monthCardEndTime = default(long);

        /// <summary>
        /// A long written under key 0x08. 0 is omitted, so a receiver cannot tell an explicit 0
        /// from an absent field; both read back as 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"monthCardEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long monthCardEndTime
        {
            get { return _monthCardEndTime; }
            set { _monthCardEndTime = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    #endregion
}
