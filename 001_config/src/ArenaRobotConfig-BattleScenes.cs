/*
 * Declares protobuf-net message classes for game configuration records, one class per record kind,
 * each a plain set of fields mapped to numbered protobuf tags. None of the classes refers to or
 * calls another. Data comes in from a protobuf stream through the property setters and list
 * getters, and goes back out the same way. Each scalar field has a DefaultValue that matches its
 * initializer, so a value at its default is left off the wire and comes back from the initializer
 * on read. Each class also keeps an extension object, so tags it does not declare survive a
 * read-and-write round trip.
 */
namespace config
{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	/// <summary>
	/// Tags 1 to 5 are scalars and tags 6 to 9 are repeated strings. A reader matches fields by
	/// these tag numbers, not by the Name strings, so renumbering a member breaks reading of data
	/// that was already written.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ArenaRobotConfig")]
	public class ArenaRobotConfig : IExtensible
	{
		/// <summary>
		/// Starts null and is created by Extensible.GetExtensionObject only when it is asked with
		/// createIfMissing true. It holds fields read from the wire whose tags this class does not
		/// declare.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Field initializers run when the serializer constructs the instance, so a tag that is
		/// absent from the input leaves its field at this value.
		/// </summary>
		private int _Rank = default(int);
		/// <summary>
		/// Starts as an empty string rather than null, so a record read without tag 2 still yields
		/// a non-null NickName.
		/// </summary>
		private string _NickName = "";
		private int _HeroId = default(int);
		private int _Level = default(int);
		private int _FightScore = default(int);
		/// <summary>
		/// Readonly with no setter, so deserialization adds each incoming tag-6 string to this same
		/// list. Merging into an instance that already has entries therefore appends rather than
		/// replaces.
		/// </summary>
		private readonly List<string> _EquipInfo = new List<string>();
		private readonly List<string> _XSoulInfo = new List<string>();
		private readonly List<string> _PartnerInfo = new List<string>();
		/// <summary>
		/// All four repeated string lists (tags 6 to 9) start empty. A list left empty writes
		/// nothing for its tag.
		/// </summary>
		private readonly List<string> _SkillInfo = new List<string>();

		/// <summary>
		/// With IsRequired false and the value equal to this DefaultValue, the field is not
		/// written. For example, Rank 0 produces no bytes, while Rank 3 costs a one-byte key plus a
		/// one-byte varint.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(1, IsRequired = false, Name=@"Rank", DataFormat = DataFormat.TwosComplement)]
		public int Rank
		{
			get { return _Rank; }
			set { _Rank = value; }
		}

		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(2, IsRequired = false, Name=@"NickName", DataFormat = DataFormat.Default)]
		public string NickName
		{
			get { return _NickName; }
			set { _NickName = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(3, IsRequired = false, Name=@"HeroId", DataFormat = DataFormat.TwosComplement)]
		public int HeroId
		{
			get { return _HeroId; }
			set { _HeroId = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(4, IsRequired = false, Name=@"Level", DataFormat = DataFormat.TwosComplement)]
		public int Level
		{
			get { return _Level; }
			set { _Level = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(5, IsRequired = false, Name=@"FightScore", DataFormat = DataFormat.TwosComplement)]
		public int FightScore
		{
			get { return _FightScore; }
			set { _FightScore = value; }
		}

		/// <summary>
		/// Unpacked repeated field: each string is written as its own tag-6 entry with a length
		/// prefix. Two entries of 3 ASCII characters cost 2 × (1 key + 1 length + 3) = 10 bytes.
		/// </summary>
		[ProtoMember(6, Name=@"EquipInfo", DataFormat = DataFormat.Default)]
		public List<string> EquipInfo
		{
			get { return _EquipInfo; }
		}

		[ProtoMember(7, Name=@"XSoulInfo", DataFormat = DataFormat.Default)]
		public List<string> XSoulInfo
		{
			get { return _XSoulInfo; }
		}

		[ProtoMember(8, Name=@"PartnerInfo", DataFormat = DataFormat.Default)]
		public List<string> PartnerInfo
		{
			get { return _PartnerInfo; }
		}

		[ProtoMember(9, Name=@"SkillInfo", DataFormat = DataFormat.Default)]
		public List<string> SkillInfo
		{
			get { return _SkillInfo; }
		}
		/// <summary>
		/// Lets protobuf-net store and fetch unknown fields. With createIfMissing false and nothing
		/// stored yet, it returns null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// The property names match their Name strings exactly, including the lowercase type. The wire
	/// uses only tags 1 to 5, while the names appear in generated schemas.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ArticleBone")]
	public class ArticleBone : IExtensible
	{
		private IExtension extensionObject;
		private int _ID = default(int);
		private int _type = default(int);
		/// <summary>
		/// The class only stores the two name strings side by side. It has no logic that chooses
		/// between them.
		/// </summary>
		private string _manarticlename = "";
		private string _womanarticlename = "";
		private string _bonename = "";

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(3, IsRequired = false, Name=@"manarticlename", DataFormat = DataFormat.Default)]
		public string manarticlename
		{
			get { return _manarticlename; }
			set { _manarticlename = value; }
		}

		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(4, IsRequired = false, Name=@"womanarticlename", DataFormat = DataFormat.Default)]
		public string womanarticlename
		{
			get { return _womanarticlename; }
			set { _womanarticlename = value; }
		}

		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(5, IsRequired = false, Name=@"bonename", DataFormat = DataFormat.Default)]
		public string bonename
		{
			get { return _bonename; }
			set { _bonename = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// Combines varint ints, fixed-size floats, a string and three repeated lists under tags 1 to
	/// 9.
	/// </summary>
	[Serializable, ProtoContract(Name=@"AttemptTollgateConfig")]
	public class AttemptTollgateConfig : IExtensible
	{
		private IExtension extensionObject;
		private int _BossNum = default(int);
		/// <summary>
		/// Starts empty, so Describe is not null right after construction. An empty Describe equals
		/// its DefaultValue and is not written.
		/// </summary>
		private string _Describe = "";
		private int _DropOutMoney = default(int);
		/// <summary>
		/// Floats are 32-bit on the wire. A nonzero MoneyProbality costs 5 bytes with its key, and
		/// 0 costs nothing because it equals the DefaultValue.
		/// </summary>
		private float _MoneyProbality = default(float);
		private float _MoneyFactor = default(float);
		/// <summary>
		/// DropOutItemNum is an independent int. The class does not tie it to the counts of the
		/// three lists below, and it does not tie those lists to one another, so any pairing by
		/// index must be kept by whatever fills them.
		/// </summary>
		private int _DropOutItemNum = default(int);
		private readonly List<int> _DropOutItemId_ = new List<int>();
		private readonly List<float> _ItemProbality_ = new List<float>();
		private readonly List<float> _ItemFactor_ = new List<float>();

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(1, IsRequired = false, Name=@"BossNum", DataFormat = DataFormat.TwosComplement)]
		public int BossNum
		{
			get { return _BossNum; }
			set { _BossNum = value; }
		}

		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(2, IsRequired = false, Name=@"Describe", DataFormat = DataFormat.Default)]
		public string Describe
		{
			get { return _Describe; }
			set { _Describe = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(3, IsRequired = false, Name=@"DropOutMoney", DataFormat = DataFormat.TwosComplement)]
		public int DropOutMoney
		{
			get { return _DropOutMoney; }
			set { _DropOutMoney = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(float))]
		[ProtoMember(4, IsRequired = false, Name=@"MoneyProbality", DataFormat = DataFormat.FixedSize)]
		public float MoneyProbality
		{
			get { return _MoneyProbality; }
			set { _MoneyProbality = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(float))]
		[ProtoMember(5, IsRequired = false, Name=@"MoneyFactor", DataFormat = DataFormat.FixedSize)]
		public float MoneyFactor
		{
			get { return _MoneyFactor; }
			set { _MoneyFactor = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(6, IsRequired = false, Name=@"DropOutItemNum", DataFormat = DataFormat.TwosComplement)]
		public int DropOutItemNum
		{
			get { return _DropOutItemNum; }
			set { _DropOutItemNum = value; }
		}

		/// <summary>
		/// Repeated ints are written as separate varint entries, not packed. Item ids 5 and 300
		/// take (1+1) + (1+2) = 5 bytes.
		/// </summary>
		[ProtoMember(7, Name=@"DropOutItemId_", DataFormat = DataFormat.TwosComplement)]
		public List<int> DropOutItemId_
		{
			get { return _DropOutItemId_; }
		}

		/// <summary>
		/// Each float element is its own tag-8 entry of 1 key byte plus 4 data bytes, so three
		/// probabilities cost 15 bytes.
		/// </summary>
		[ProtoMember(8, Name=@"ItemProbality_", DataFormat = DataFormat.FixedSize)]
		public List<float> ItemProbality_
		{
			get { return _ItemProbality_; }
		}

		[ProtoMember(9, Name=@"ItemFactor_", DataFormat = DataFormat.FixedSize)]
		public List<float> ItemFactor_
		{
			get { return _ItemFactor_; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// Holds twenty-three int fields under tags 1 to 23, all varints and all defaulting to 0. A
	/// record therefore only pays for the values that are nonzero.
	/// </summary>
	[Serializable, ProtoContract(Name=@"AttrData")]
	public class AttrData : IExtensible
	{
		private IExtension extensionObject;
		/// <summary>
		/// TwosComplement stores the int as a plain varint. Positive 100 takes 1 byte, but a
		/// negative value such as -5 is sign-extended to 64 bits and takes 10 bytes.
		/// </summary>
		private int _AddHpMax = default(int);
		private int _AddEpMax = default(int);
		private int _AddAd = default(int);
		private int _AddADp = default(int);
		private int _AddMDp = default(int);
		private int _AddCri = default(int);
		private int _AddPow = default(int);
		private int _AddBackHitPow = default(int);
		private int _AddCrackPow = default(int);
		private int _AddRageMax = default(int);
		private int _AddHpRecover = default(int);
		private int _AddEpRecover = default(int);
		private int _AddSpd = default(int);
		private int _AddFireDam = default(int);
		private int _AddFireErd = default(int);
		private int _AddIceDam = default(int);
		private int _AddIceErd = default(int);
		private int _AddPoisonDam = default(int);
		private int _AddPoisonErd = default(int);
		private int _AddWeight = default(int);
		private int _AddRps = default(int);
		private int _AddAttackRange = default(int);
		private int _AddWalkSpd = default(int);

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(1, IsRequired = false, Name=@"AddHpMax", DataFormat = DataFormat.TwosComplement)]
		public int AddHpMax
		{
			get { return _AddHpMax; }
			set { _AddHpMax = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name=@"AddEpMax", DataFormat = DataFormat.TwosComplement)]
		public int AddEpMax
		{
			get { return _AddEpMax; }
			set { _AddEpMax = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(3, IsRequired = false, Name=@"AddAd", DataFormat = DataFormat.TwosComplement)]
		public int AddAd
		{
			get { return _AddAd; }
			set { _AddAd = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(4, IsRequired = false, Name=@"AddADp", DataFormat = DataFormat.TwosComplement)]
		public int AddADp
		{
			get { return _AddADp; }
			set { _AddADp = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(5, IsRequired = false, Name=@"AddMDp", DataFormat = DataFormat.TwosComplement)]
		public int AddMDp
		{
			get { return _AddMDp; }
			set { _AddMDp = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(6, IsRequired = false, Name=@"AddCri", DataFormat = DataFormat.TwosComplement)]
		public int AddCri
		{
			get { return _AddCri; }
			set { _AddCri = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(7, IsRequired = false, Name=@"AddPow", DataFormat = DataFormat.TwosComplement)]
		public int AddPow
		{
			get { return _AddPow; }
			set { _AddPow = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(8, IsRequired = false, Name=@"AddBackHitPow", DataFormat = DataFormat.TwosComplement)]
		public int AddBackHitPow
		{
			get { return _AddBackHitPow; }
			set { _AddBackHitPow = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(9, IsRequired = false, Name=@"AddCrackPow", DataFormat = DataFormat.TwosComplement)]
		public int AddCrackPow
		{
			get { return _AddCrackPow; }
			set { _AddCrackPow = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(10, IsRequired = false, Name=@"AddRageMax", DataFormat = DataFormat.TwosComplement)]
		public int AddRageMax
		{
			get { return _AddRageMax; }
			set { _AddRageMax = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(11, IsRequired = false, Name=@"AddHpRecover", DataFormat = DataFormat.TwosComplement)]
		public int AddHpRecover
		{
			get { return _AddHpRecover; }
			set { _AddHpRecover = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(12, IsRequired = false, Name=@"AddEpRecover", DataFormat = DataFormat.TwosComplement)]
		public int AddEpRecover
		{
			get { return _AddEpRecover; }
			set { _AddEpRecover = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(13, IsRequired = false, Name=@"AddSpd", DataFormat = DataFormat.TwosComplement)]
		public int AddSpd
		{
			get { return _AddSpd; }
			set { _AddSpd = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(14, IsRequired = false, Name=@"AddFireDam", DataFormat = DataFormat.TwosComplement)]
		public int AddFireDam
		{
			get { return _AddFireDam; }
			set { _AddFireDam = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(15, IsRequired = false, Name=@"AddFireErd", DataFormat = DataFormat.TwosComplement)]
		public int AddFireErd
		{
			get { return _AddFireErd; }
			set { _AddFireErd = value; }
		}

		/// <summary>
		/// From tag 16 on, the field key no longer fits in one byte: (16 &lt;&lt; 3) | 0 = 128
		/// needs a two-byte varint. Each nonzero value from here on costs one byte more than one
		/// under tags 1 to 15.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(16, IsRequired = false, Name=@"AddIceDam", DataFormat = DataFormat.TwosComplement)]
		public int AddIceDam
		{
			get { return _AddIceDam; }
			set { _AddIceDam = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(17, IsRequired = false, Name=@"AddIceErd", DataFormat = DataFormat.TwosComplement)]
		public int AddIceErd
		{
			get { return _AddIceErd; }
			set { _AddIceErd = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(18, IsRequired = false, Name=@"AddPoisonDam", DataFormat = DataFormat.TwosComplement)]
		public int AddPoisonDam
		{
			get { return _AddPoisonDam; }
			set { _AddPoisonDam = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(19, IsRequired = false, Name=@"AddPoisonErd", DataFormat = DataFormat.TwosComplement)]
		public int AddPoisonErd
		{
			get { return _AddPoisonErd; }
			set { _AddPoisonErd = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(20, IsRequired = false, Name=@"AddWeight", DataFormat = DataFormat.TwosComplement)]
		public int AddWeight
		{
			get { return _AddWeight; }
			set { _AddWeight = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(21, IsRequired = false, Name=@"AddRps", DataFormat = DataFormat.TwosComplement)]
		public int AddRps
		{
			get { return _AddRps; }
			set { _AddRps = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(22, IsRequired = false, Name=@"AddAttackRange", DataFormat = DataFormat.TwosComplement)]
		public int AddAttackRange
		{
			get { return _AddAttackRange; }
			set { _AddAttackRange = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(23, IsRequired = false, Name=@"AddWalkSpd", DataFormat = DataFormat.TwosComplement)]
		public int AddWalkSpd
		{
			get { return _AddWalkSpd; }
			set { _AddWalkSpd = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// Pairs an int id and a name with two floats. The class does no arithmetic on Score or
	/// BaseValue; it only stores them.
	/// </summary>
	[Serializable, ProtoContract(Name=@"AttributeScoreConfig")]
	public class AttributeScoreConfig : IExtensible
	{
		private IExtension extensionObject;
		private int _Id = default(int);
		private string _Name = "";
		/// <summary>
		/// Both floats start at 0f, which equals their DefaultValue, so a record that leaves them
		/// unset writes neither tag 3 nor tag 4.
		/// </summary>
		private float _Score = default(float);
		private float _BaseValue = default(float);

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}

		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(2, IsRequired = false, Name=@"Name", DataFormat = DataFormat.Default)]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(float))]
		[ProtoMember(3, IsRequired = false, Name=@"Score", DataFormat = DataFormat.FixedSize)]
		public float Score
		{
			get { return _Score; }
			set { _Score = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(float))]
		[ProtoMember(4, IsRequired = false, Name=@"BaseValue", DataFormat = DataFormat.FixedSize)]
		public float BaseValue
		{
			get { return _BaseValue; }
			set { _BaseValue = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// An ID and a value, both varint ints under tags 1 and 2.
	/// </summary>
	[Serializable, ProtoContract(Name=@"BaseSet")]
	public class BaseSet : IExtensible
	{
		private IExtension extensionObject;
		private int _ID = default(int);
		private int _value = default(int);

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}

		/// <summary>
		/// The property is named value, the same spelling as the setter's implicit parameter.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = DataFormat.TwosComplement)]
		public int value
		{
			get { return _value; }
			// Inside this setter, the bare value is the implicit setter parameter, not the
			// property, so this line stores the incoming number in the backing field.
			set { _value = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// Eleven varint int fields under tags 1 to 11. Each defaults to 0 and is omitted when it is 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"BattleRank")]
	public class BattleRank : IExtensible
	{
		private IExtension extensionObject;
		private int _ID = default(int);
		private int _rank = default(int);
		private int _playernumber = default(int);
		/// <summary>
		/// The less and more kill counts are separate fields, and the class does not check any
		/// ordering between them.
		/// </summary>
		private int _lessplayerkillnumber = default(int);
		private int _moreplayerkillnumber = default(int);
		private int _exp = default(int);
		private int _gamemoney = default(int);
		private int _gameextramoney = default(int);
		private int _morekillerboxid = default(int);
		private int _lesskillerboxid = default(int);
		/// <summary>
		/// Stored as a plain int; nothing in these classes ties it to BattleScenes.ID.
		/// </summary>
		private int _scenesId = default(int);

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(3, IsRequired = false, Name=@"playernumber", DataFormat = DataFormat.TwosComplement)]
		public int playernumber
		{
			get { return _playernumber; }
			set { _playernumber = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(4, IsRequired = false, Name=@"lessplayerkillnumber", DataFormat = DataFormat.TwosComplement)]
		public int lessplayerkillnumber
		{
			get { return _lessplayerkillnumber; }
			set { _lessplayerkillnumber = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(5, IsRequired = false, Name=@"moreplayerkillnumber", DataFormat = DataFormat.TwosComplement)]
		public int moreplayerkillnumber
		{
			get { return _moreplayerkillnumber; }
			set { _moreplayerkillnumber = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(6, IsRequired = false, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
		public int exp
		{
			get { return _exp; }
			set { _exp = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(7, IsRequired = false, Name=@"gamemoney", DataFormat = DataFormat.TwosComplement)]
		public int gamemoney
		{
			get { return _gamemoney; }
			set { _gamemoney = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(8, IsRequired = false, Name=@"gameextramoney", DataFormat = DataFormat.TwosComplement)]
		public int gameextramoney
		{
			get { return _gameextramoney; }
			set { _gameextramoney = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(9, IsRequired = false, Name=@"morekillerboxid", DataFormat = DataFormat.TwosComplement)]
		public int morekillerboxid
		{
			get { return _morekillerboxid; }
			set { _morekillerboxid = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(10, IsRequired = false, Name=@"lesskillerboxid", DataFormat = DataFormat.TwosComplement)]
		public int lesskillerboxid
		{
			get { return _lesskillerboxid; }
			set { _lesskillerboxid = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(11, IsRequired = false, Name=@"scenesId", DataFormat = DataFormat.TwosComplement)]
		public int scenesId
		{
			get { return _scenesId; }
			set { _scenesId = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// Combines scalar ints with repeated int and string lists under tags 1 to 9. The repeated tags
	/// 4, 5 and 9 sit between scalar tags, which the wire format allows.
	/// </summary>
	[Serializable, ProtoContract(Name=@"BattleScenes")]
	public class BattleScenes : IExtensible
	{
		private IExtension extensionObject;
		private int _ID = default(int);
		private int _totalfloor = default(int);
		private int _birthFloor = default(int);
		/// <summary>
		/// floorIds and floorNum are separate lists, filled independently from tags 4 and 5. Their
		/// lengths are not compared with each other or with totalfloor.
		/// </summary>
		private readonly List<int> _floorIds = new List<int>();
		private readonly List<string> _floorNum = new List<string>();
		private int _waitTime = default(int);
		private int _playerNum = default(int);
		private int _robotCond = default(int);
		/// <summary>
		/// Readonly like the other lists. After deserializing into a fresh instance, it holds the
		/// tag-9 strings in the order they appeared.
		/// </summary>
		private readonly List<string> _robotDiff = new List<string>();

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name=@"totalfloor", DataFormat = DataFormat.TwosComplement)]
		public int totalfloor
		{
			get { return _totalfloor; }
			set { _totalfloor = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(3, IsRequired = false, Name=@"birthFloor", DataFormat = DataFormat.TwosComplement)]
		public int birthFloor
		{
			get { return _birthFloor; }
			set { _birthFloor = value; }
		}

		/// <summary>
		/// Unpacked repeated int: floor ids 1, 2 and 3 are written as three tag-4 entries of 2
		/// bytes each, 6 bytes in total.
		/// </summary>
		[ProtoMember(4, Name=@"floorIds", DataFormat = DataFormat.TwosComplement)]
		public List<int> floorIds
		{
			get { return _floorIds; }
		}

		[ProtoMember(5, Name=@"floorNum", DataFormat = DataFormat.Default)]
		public List<string> floorNum
		{
			get { return _floorNum; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(6, IsRequired = false, Name=@"waitTime", DataFormat = DataFormat.TwosComplement)]
		public int waitTime
		{
			get { return _waitTime; }
			set { _waitTime = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(7, IsRequired = false, Name=@"playerNum", DataFormat = DataFormat.TwosComplement)]
		public int playerNum
		{
			get { return _playerNum; }
			set { _playerNum = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(8, IsRequired = false, Name=@"robotCond", DataFormat = DataFormat.TwosComplement)]
		public int robotCond
		{
			get { return _robotCond; }
			set { _robotCond = value; }
		}

		/// <summary>
		/// An empty list writes nothing for tag 9. Reading data without tag 9 leaves the list empty
		/// rather than null.
		/// </summary>
		[ProtoMember(9, Name=@"robotDiff", DataFormat = DataFormat.Default)]
		public List<string> robotDiff
		{
			get { return _robotDiff; }
		}
		/// <summary>
		/// Unknown tags kept in the extension object are written back when this instance is
		/// serialized again.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
