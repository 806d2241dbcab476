/*
 * Declares plain data classes that protobuf-net reads from and writes to the protobuf wire format,
 * using the numbered ProtoMember tags. The tag number, not the property name, identifies each
 * field on the wire, and each class has its own set of tag numbers. A scalar field that a message
 * leaves out keeps its initializer value, and a value equal to its DefaultValue is left out when
 * writing, so the two must agree. Repeated fields are get-only lists that the deserializer fills
 * in place. Each class keeps fields with undeclared tags in its own extension object, so they are
 * written back out on the next serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace config
{

    [Serializable, ProtoContract(Name = @"ExchangeShop")]
    public partial class ExchangeShop : IExtensible
    {
        /// <summary>
        /// Holds fields from the message whose tags this class does not declare; stays null until
        /// protobuf-net asks for it with createIfMissing true, and its contents are written back
        /// out when the object is serialized, so data from a wider schema is not dropped.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// The initializer is what a message without tag 1 deserializes to, because protobuf-net
        /// leaves members it does not see untouched; it has to equal the DefaultValue below, or a
        /// value skipped on write would read back as something else.
        /// </summary>
        private int _Id = default(int);

        /// <summary>
        /// With IsRequired false, an Id equal to this default, 0, is not written at all; the reader
        /// then finds tag 1 missing, keeps its own initial 0, and the round trip still yields 0.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private int _ItemID = default(int);

        /// <summary>
        /// TwosComplement is a plain varint: an ItemID of 300 is encoded as the two bytes AC 02,
        /// while any negative value is sign-extended to 64 bits and always takes ten bytes.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"ItemID", DataFormat = DataFormat.TwosComplement)]
        public int ItemID
        {
            get { return _ItemID; }
            set { _ItemID = value; }
        }

        /// <summary>
        /// Starts as an empty string rather than null, so a message lacking tag 3 yields an empty
        /// name instead of a null reference; an empty name equals the default and is skipped on
        /// write.
        /// </summary>
        private string _ItemName = "";

        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"ItemName", DataFormat = DataFormat.Default)]
        public string ItemName
        {
            get { return _ItemName; }
            set { _ItemName = value; }
        }

        private int _DayLimit = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"DayLimit", DataFormat = DataFormat.TwosComplement)]
        public int DayLimit
        {
            get { return _DayLimit; }
            set { _DayLimit = value; }
        }

        /// <summary>
        /// Readonly with no setter, so protobuf-net adds each decoded element to this same list
        /// instead of replacing it; merging a second message into an existing object appends its
        /// prices after the ones already there.
        /// </summary>
        private readonly List<int> _Price = new List<int>();

        /// <summary>
        /// Not marked packed, so each price is written as its own tag 5 entry in list order; an
        /// empty list writes nothing, and no DefaultValue is needed because the list is never null.
        /// </summary>
        [ProtoMember(5, Name = @"Price", DataFormat = DataFormat.TwosComplement)]
        public List<int> Price
        {
            get { return _Price; }
        }

        private int _ItemNum = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"ItemNum", DataFormat = DataFormat.TwosComplement)]
        public int ItemNum
        {
            get { return _ItemNum; }
            set { _ItemNum = value; }
        }

        private int _Currency = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name = @"Currency", DataFormat = DataFormat.TwosComplement)]
        public int Currency
        {
            get { return _Currency; }
            set { _Currency = value; }
        }

        /// <summary>
        /// Explicit interface member used by protobuf-net during reads and writes; it is not
        /// reachable through a plain ExchangeShop reference without a cast to IExtensible.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Passing the field by ref lets Extensible create the store and keep it in
            // extensionObject when createIfMissing is true; with false and nothing stored yet, the
            // result can be null.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"ExpeditionMonsterAttrConfig")]
    public partial class ExpeditionMonsterAttrConfig : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        private int _Id = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private string _Description = "";

        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"Description", DataFormat = DataFormat.Default)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// Stays null unless tag 3 is present; when it is read into a fresh object, protobuf-net
        /// creates an AttrData and decodes the nested message into it, so callers must check for
        /// null before use.
        /// </summary>
        private AttrData _attrData = null;

        /// <summary>
        /// A null reference matches this default and is not written, which is how an absent
        /// attrData survives a round trip.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name = @"attrData", DataFormat = DataFormat.Default)]
        public AttrData attrData
        {
            get { return _attrData; }
            set { _attrData = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"ExpeditionMonsterConfig")]
    public partial class ExpeditionMonsterConfig : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        private int _Id = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Repeated tag 2 values keep their wire order; nothing here limits the count or rejects
        /// duplicate ids.
        /// </summary>
        private readonly List<int> _LinkId = new List<int>();

        [ProtoMember(2, Name = @"LinkId", DataFormat = DataFormat.TwosComplement)]
        public List<int> LinkId
        {
            get { return _LinkId; }
        }

        private int _FightingScore = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"FightingScore", DataFormat = DataFormat.TwosComplement)]
        public int FightingScore
        {
            get { return _FightingScore; }
            set { _FightingScore = value; }
        }

        private int _MonsterType = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"MonsterType", DataFormat = DataFormat.TwosComplement)]
        public int MonsterType
        {
            get { return _MonsterType; }
            set { _MonsterType = value; }
        }

        /// <summary>
        /// Filled independently of LinkId, so the two lists can differ in length; any pairing
        /// between them is left to the code that reads them.
        /// </summary>
        private readonly List<int> _AttributeId = new List<int>();

        [ProtoMember(5, Name = @"AttributeId", DataFormat = DataFormat.TwosComplement)]
        public List<int> AttributeId
        {
            get { return _AttributeId; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"FirstName")]
    public partial class FirstName : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        private int _Id = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// A missing tag 2 leaves this as an empty string, which is also skipped on write.
        /// </summary>
        private string _Name = "";

        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"Name", DataFormat = DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"FloorAnimation")]
    public partial class FloorAnimation : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        private int _Id = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Here sceneid is tag 2, while in FloorConfig it is tag 3, so bytes from one of these
        /// types cannot be read as the other without fields landing in the wrong members.
        /// </summary>
        private int _sceneid = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"sceneid", DataFormat = DataFormat.TwosComplement)]
        public int sceneid
        {
            get { return _sceneid; }
            set { _sceneid = value; }
        }

        private int _floor = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"floor", DataFormat = DataFormat.TwosComplement)]
        public int floor
        {
            get { return _floor; }
            set { _floor = value; }
        }

        private int _floortime = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"floortime", DataFormat = DataFormat.TwosComplement)]
        public int floortime
        {
            get { return _floortime; }
            set { _floortime = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"FloorConfig")]
    public partial class FloorConfig : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Spelled ID rather than Id, which changes nothing on the wire; only tag 1 is used there.
        /// </summary>
        private int _ID = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private int _floor = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"floor", DataFormat = DataFormat.TwosComplement)]
        public int floor
        {
            get { return _floor; }
            set { _floor = value; }
        }

        private int _sceneid = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"sceneid", DataFormat = DataFormat.TwosComplement)]
        public int sceneid
        {
            get { return _sceneid; }
            set { _sceneid = value; }
        }

        /// <summary>
        /// An int varint like the other numeric fields; a rate of 0 equals the default and is not
        /// stored.
        /// </summary>
        private int _smokeRate = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"smokeRate", DataFormat = DataFormat.TwosComplement)]
        public int smokeRate
        {
            get { return _smokeRate; }
            set { _smokeRate = value; }
        }

        private string _scenename = "";

        [DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name = @"scenename", DataFormat = DataFormat.Default)]
        public string scenename
        {
            get { return _scenename; }
            set { _scenename = value; }
        }

        private string _large = "";

        [DefaultValue("")]
        [ProtoMember(6, IsRequired = false, Name = @"large", DataFormat = DataFormat.Default)]
        public string large
        {
            get { return _large; }
            set { _large = value; }
        }

        private string _icon = "";

        [DefaultValue("")]
        [ProtoMember(7, IsRequired = false, Name = @"icon", DataFormat = DataFormat.Default)]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        /// <summary>
        /// Each string is written as a separate tag 8 entry; elements inside a repeated field are
        /// not subject to default omission, so empty strings in the list are kept and read back.
        /// </summary>
        private readonly List<string> _staircoordinate = new List<string>();

        [ProtoMember(8, Name = @"staircoordinate", DataFormat = DataFormat.Default)]
        public List<string> staircoordinate
        {
            get { return _staircoordinate; }
        }

        private readonly List<string> _elevatorcoordinate = new List<string>();

        [ProtoMember(9, Name = @"elevatorcoordinate", DataFormat = DataFormat.Default)]
        public List<string> elevatorcoordinate
        {
            get { return _elevatorcoordinate; }
        }

        /// <summary>
        /// The four coordinate lists are filled independently, and nothing here keeps them the same
        /// length or in step with each other.
        /// </summary>
        private readonly List<string> _stairtransfercoordinate = new List<string>();

        [ProtoMember(10, Name = @"stairtransfercoordinate", DataFormat = DataFormat.Default)]
        public List<string> stairtransfercoordinate
        {
            get { return _stairtransfercoordinate; }
        }

        private readonly List<string> _elevatortransfercoordinate = new List<string>();

        [ProtoMember(11, Name = @"elevatortransfercoordinate", DataFormat = DataFormat.Default)]
        public List<string> elevatortransfercoordinate
        {
            get { return _elevatortransfercoordinate; }
        }

        private string _arpicture = "";

        [DefaultValue("")]
        [ProtoMember(12, IsRequired = false, Name = @"arpicture", DataFormat = DataFormat.Default)]
        public string arpicture
        {
            get { return _arpicture; }
            set { _arpicture = value; }
        }

        private string _mapFileName = "";

        [DefaultValue("")]
        [ProtoMember(13, IsRequired = false, Name = @"mapFileName", DataFormat = DataFormat.Default)]
        public string mapFileName
        {
            get { return _mapFileName; }
            set { _mapFileName = value; }
        }

        /// <summary>
        /// Like the other file-name strings, an empty value is left out of the message and reads
        /// back as empty.
        /// </summary>
        private string _heightFileName = "";

        [DefaultValue("")]
        [ProtoMember(14, IsRequired = false, Name = @"heightFileName", DataFormat = DataFormat.Default)]
        public string heightFileName
        {
            get { return _heightFileName; }
            set { _heightFileName = value; }
        }

        private string _wayPointsFileName = "";

        [DefaultValue("")]
        [ProtoMember(15, IsRequired = false, Name = @"wayPointsFileName", DataFormat = DataFormat.Default)]
        public string wayPointsFileName
        {
            get { return _wayPointsFileName; }
            set { _wayPointsFileName = value; }
        }

        private string _mapGrenadeBlockFileName = "";

        [DefaultValue("")]
        [ProtoMember(16, IsRequired = false, Name = @"mapGrenadeBlockFileName", DataFormat = DataFormat.Default)]
        public string mapGrenadeBlockFileName
        {
            get { return _mapGrenadeBlockFileName; }
            set { _mapGrenadeBlockFileName = value; }
        }

        private string _fogSetting = "";

        [DefaultValue("")]
        [ProtoMember(17, IsRequired = false, Name = @"fogSetting", DataFormat = DataFormat.Default)]
        public string fogSetting
        {
            get { return _fogSetting; }
            set { _fogSetting = value; }
        }

        private int _scenesType = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(18, IsRequired = false, Name = @"scenesType", DataFormat = DataFormat.TwosComplement)]
        public int scenesType
        {
            get { return _scenesType; }
            set { _scenesType = value; }
        }

        /// <summary>
        /// FixedSize writes the float as four bytes; because tag 19 is above 15 its key, 19 shifted
        /// left by 3 plus wire type 5 giving 157, needs two varint bytes, so 0.5f costs six bytes,
        /// and exactly 0 is skipped.
        /// </summary>
        private float _settingBgAlpha = default(float);

        [DefaultValue(default(float))]
        [ProtoMember(19, IsRequired = false, Name = @"settingBgAlpha", DataFormat = DataFormat.FixedSize)]
        public float settingBgAlpha
        {
            get { return _settingBgAlpha; }
            set { _settingBgAlpha = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"FunctionSwitch")]
    public partial class FunctionSwitch : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Unlike the other classes, the key here is a string, so a missing tag 1 gives an empty ID
        /// rather than 0.
        /// </summary>
        private string _ID = "";

        [DefaultValue("")]
        [ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = DataFormat.Default)]
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// Written as a one-byte varint after its key when true; false is the default and is
        /// omitted, so a switch with no tag 2 in the data reads as disabled.
        /// </summary>
        private bool _enable = default(bool);

        [DefaultValue(default(bool))]
        [ProtoMember(2, IsRequired = false, Name = @"enable", DataFormat = DataFormat.Default)]
        public bool enable
        {
            get { return _enable; }
            set { _enable = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"GiftConfig")]
    public partial class GiftConfig : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        private int _GiftId = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"GiftId", DataFormat = DataFormat.TwosComplement)]
        public int GiftId
        {
            get { return _GiftId; }
            set { _GiftId = value; }
        }

        private string _GiftName = "";

        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"GiftName", DataFormat = DataFormat.Default)]
        public string GiftName
        {
            get { return _GiftName; }
            set { _GiftName = value; }
        }

        private string _Description = "";

        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"Description", DataFormat = DataFormat.Default)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// Nothing in this class ties ItemCount to the lengths of ItemId or ItemNum; it is stored
        /// and read as a separate integer.
        /// </summary>
        private int _ItemCount = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"ItemCount", DataFormat = DataFormat.TwosComplement)]
        public int ItemCount
        {
            get { return _ItemCount; }
            set { _ItemCount = value; }
        }

        /// <summary>
        /// Read and written independently of ItemNum, so the two lists may end up with different
        /// lengths; code pairing them by index has to handle that.
        /// </summary>
        private readonly List<int> _ItemId = new List<int>();

        [ProtoMember(5, Name = @"ItemId", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemId
        {
            get { return _ItemId; }
        }

        /// <summary>
        /// Readonly like ItemId, so a merge appends to both lists rather than replacing them.
        /// </summary>
        private readonly List<int> _ItemNum = new List<int>();

        [ProtoMember(6, Name = @"ItemNum", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemNum
        {
            get { return _ItemNum; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"GmList")]
    public partial class GmList : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        private int _Id = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// An empty account string is the default and is not written, and the class itself does not
        /// check for duplicate or empty accounts.
        /// </summary>
        private string _Account = "";

        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"Account", DataFormat = DataFormat.Default)]
        public string Account
        {
            get { return _Account; }
            set { _Account = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"GowConst")]
    public partial class GowConst : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// A varint, so small totals take one byte after the key and any negative total takes ten.
        /// </summary>
        private int _TotalPoint = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"TotalPoint", DataFormat = DataFormat.TwosComplement)]
        public int TotalPoint
        {
            get { return _TotalPoint; }
            set { _TotalPoint = value; }
        }

        /// <summary>
        /// Tag 2 with wire type 5 gives the one-byte key 21, so a non-zero HighRate takes five
        /// bytes in total.
        /// </summary>
        private float _HighRate = default(float);

        [DefaultValue(default(float))]
        [ProtoMember(2, IsRequired = false, Name = @"HighRate", DataFormat = DataFormat.FixedSize)]
        public float HighRate
        {
            get { return _HighRate; }
            set { _HighRate = value; }
        }

        /// <summary>
        /// Stored separately from HighRate; this class does not require one rate to be above the
        /// other.
        /// </summary>
        private float _LowRate = default(float);

        [DefaultValue(default(float))]
        [ProtoMember(3, IsRequired = false, Name = @"LowRate", DataFormat = DataFormat.FixedSize)]
        public float LowRate
        {
            get { return _LowRate; }
            set { _LowRate = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"GowFormula")]
    public partial class GowFormula : IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Tag 1 holds Index, so a row whose Index is 0 writes no tag 1 at all and still reads back
        /// as 0.
        /// </summary>
        private int _Index = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"Index", DataFormat = DataFormat.TwosComplement)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        private string _Name = "";

        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"Name", DataFormat = DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// A zero Value is omitted on write and restored from the initializer on read, the same as
        /// every other int field here.
        /// </summary>
        private int _Value = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"Value", DataFormat = DataFormat.TwosComplement)]
        public int Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        /// <summary>
        /// Same lazy extension store as the other classes; protobuf-net calls it to save or replay
        /// unknown tags for this formula row.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
