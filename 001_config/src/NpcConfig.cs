/*
 * Defines the NPC configuration record as a protobuf-net message. Each public property wraps a
 * private backing field and is bound to a fixed wire tag from 1 through 54, so binary config data
 * can be deserialized into instances and written back. Each scalar field has a DefaultValue
 * attribute that matches its initial value, so a field left at its default is not written and
 * reads back as that default when absent. Repeated fields are get-only lists that the deserializer
 * fills in place, and tags this class does not declare are kept through the IExtensible hook at
 * the end.
 */
using System.Collections.Generic;   //for List<>
using System;
using ProtoBuf;

namespace config
{
	/// <summary>
	/// The contract name is the message name used when protobuf-net emits a schema. Binary data is
	/// matched only by the tag number on each ProtoMember, so renaming a C# property keeps old data
	/// readable, while changing or reusing a tag number does not.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"NpcConfig")]
	[System.Serializable]
	public class NpcConfig : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Holds fields whose tags this class does not declare. It stays null until protobuf-net
		/// asks for it with createIfMissing set, and whatever it holds is written back out
		/// alongside the declared fields.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		private int _Id = default(int);
		/// <summary>
		/// TwosComplement writes the int as a plain varint. With key (1 &lt;&lt; 3) | 0 = 8, an Id
		/// of 300 encodes as 0x08 0xAC 0x02, while any negative value is sign-extended to 64 bits
		/// and takes ten payload bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		/// <summary>
		/// Strings start empty rather than null, and DefaultValue("") matches that. An empty
		/// Remarks is therefore not written, and an absent one reads back as empty, so readers
		/// cannot tell the two apart.
		/// </summary>
		private string _Remarks = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Remarks", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Remarks
		{
			get { return _Remarks; }
			set { _Remarks = value; }
		}
		private string _Name = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
		/// <summary>
		/// Bool fields default to false, so only true reaches the wire. A record that omits tag 4
		/// and one that sets it to false deserialize identically.
		/// </summary>
		private bool _ShowName = default(bool);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ShowName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool ShowName
		{
			get { return _ShowName; }
			set { _ShowName = value; }
		}
		private int _Level = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Level
		{
			get { return _Level; }
			set { _Level = value; }
		}
		private int _NpcType = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"NpcType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int NpcType
		{
			get { return _NpcType; }
			set { _NpcType = value; }
		}
		private int _NpcFigure = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"NpcFigure", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int NpcFigure
		{
			get { return _NpcFigure; }
			set { _NpcFigure = value; }
		}
		private int _hp = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hp
		{
			get { return _hp; }
			set { _hp = value; }
		}
		private int _attack = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int attack
		{
			get { return _attack; }
			set { _attack = value; }
		}
		private int _defense = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"defense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int defense
		{
			get { return _defense; }
			set { _defense = value; }
		}
		private int _warnrange = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"warnrange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int warnrange
		{
			get { return _warnrange; }
			set { _warnrange = value; }
		}
		private int _runspeed = default(int);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"runspeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int runspeed
		{
			get { return _runspeed; }
			set { _runspeed = value; }
		}
		private int _movespeed = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"movespeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int movespeed
		{
			get { return _movespeed; }
			set { _movespeed = value; }
		}
		private int _attackinterval = default(int);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"attackinterval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int attackinterval
		{
			get { return _attackinterval; }
			set { _attackinterval = value; }
		}
		private int _attackrange = default(int);
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"attackrange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int attackrange
		{
			get { return _attackrange; }
			set { _attackrange = value; }
		}
		private int _attackeffect = default(int);
		/// <summary>
		/// This is the first tag whose key needs two varint bytes: (16 &lt;&lt; 3) | 0 = 128 is
		/// past the 127 limit of a single byte. Tags 1 to 15 each fit in one byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"attackeffect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int attackeffect
		{
			get { return _attackeffect; }
			set { _attackeffect = value; }
		}
		private string _Portrait = "";
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"Portrait", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Portrait
		{
			get { return _Portrait; }
			set { _Portrait = value; }
		}
		private float _Scale = default(float);
		/// <summary>
		/// FixedSize stores the float as four raw bytes after the two-byte key (18 &lt;&lt; 3) | 5
		/// = 149, so a written Scale costs six bytes. Because the default is 0, a Scale of exactly
		/// 0 is not written and cannot be told apart from a missing one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"Scale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float Scale
		{
			get { return _Scale; }
			set { _Scale = value; }
		}
		private float _ParticleScale = default(float);
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"ParticleScale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ParticleScale
		{
			get { return _ParticleScale; }
			set { _ParticleScale = value; }
		}
		private bool _CauseStiff = default(bool);
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"CauseStiff", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool CauseStiff
		{
			get { return _CauseStiff; }
			set { _CauseStiff = value; }
		}
		private bool _AcceptStiff = default(bool);
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"AcceptStiff", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool AcceptStiff
		{
			get { return _AcceptStiff; }
			set { _AcceptStiff = value; }
		}
		private bool _AcceptStiffEffect = default(bool);
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"AcceptStiffEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool AcceptStiffEffect
		{
			get { return _AcceptStiffEffect; }
			set { _AcceptStiffEffect = value; }
		}
		/// <summary>
		/// A nested AttrData message that starts null and stays null when tag 23 is absent, so code
		/// reading attrData must handle null before using it. Its key is (23 &lt;&lt; 3) | 2 = 186,
		/// the length-delimited wire type.
		/// </summary>
		private AttrData _attrData = null;
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"attrData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public AttrData attrData
		{
			get { return _attrData; }
			set { _attrData = value; }
		}
		private bool _SuperArmor = default(bool);
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"SuperArmor", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool SuperArmor
		{
			get { return _SuperArmor; }
			set { _SuperArmor = value; }
		}
		/// <summary>
		/// ViewRange and GohomeRange are floats, while warnrange and attackrange above are ints, so
		/// the two groups are stored with different precision and different wire encodings.
		/// </summary>
		private float _ViewRange = default(float);
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"ViewRange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ViewRange
		{
			get { return _ViewRange; }
			set { _ViewRange = value; }
		}
		private float _GohomeRange = default(float);
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"GohomeRange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float GohomeRange
		{
			get { return _GohomeRange; }
			set { _GohomeRange = value; }
		}
		/// <summary>
		/// A 64-bit varint, so values outside the int range round-trip. A value of 0 is the default
		/// and is left off the wire.
		/// </summary>
		private long _ReleaseTime = default(long);
		[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"ReleaseTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long ReleaseTime
		{
			get { return _ReleaseTime; }
			set { _ReleaseTime = value; }
		}
		private bool _IsRange = default(bool);
		[global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"IsRange", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool IsRange
		{
			get { return _IsRange; }
			set { _IsRange = value; }
		}
		/// <summary>
		/// The list field is readonly and the property has no setter, so protobuf-net adds each
		/// decoded element to this existing instance. Deserializing or merging into an object that
		/// already holds skills appends to them rather than replacing them.
		/// </summary>
		private readonly List<int> _SkillList = new List<int>();
		/// <summary>
		/// Without IsPacked, each element is written as its own entry with the two-byte key (29
		/// &lt;&lt; 3) | 0 = 232, so three skills cost at least nine bytes. There is no
		/// DefaultValue here, and an empty list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(29, Name=@"SkillList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> SkillList
		{
			get { return _SkillList; }
		}
		private int _DeadSkill = default(int);
		[global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"DeadSkill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int DeadSkill
		{
			get { return _DeadSkill; }
			set { _DeadSkill = value; }
		}
		private bool _CanMove = default(bool);
		[global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"CanMove", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool CanMove
		{
			get { return _CanMove; }
			set { _CanMove = value; }
		}
		private bool _CanHitMove = default(bool);
		[global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"CanHitMove", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool CanHitMove
		{
			get { return _CanHitMove; }
			set { _CanHitMove = value; }
		}
		private bool _CanRotate = default(bool);
		[global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"CanRotate", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool CanRotate
		{
			get { return _CanRotate; }
			set { _CanRotate = value; }
		}
		private string _Model = "";
		[global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"Model", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Model
		{
			get { return _Model; }
			set { _Model = value; }
		}
		/// <summary>
		/// Follows the same append-in-place rule as SkillList: entries land in the order they
		/// appear in the data, and duplicates are kept.
		/// </summary>
		private readonly List<int> _ActionId = new List<int>();
		[global::ProtoBuf.ProtoMember(35, Name=@"ActionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> ActionId
		{
			get { return _ActionId; }
		}

        private string _BornEffect = "";
		[global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"BornEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string BornEffect
		{
			get { return _BornEffect; }
			set { _BornEffect = value; }
		}

		/// <summary>
		/// BornEffectTime is a float while BornAnimTime below is an int, so these two timing values
		/// are stored with different types, and any conversion between them is left to callers.
		/// </summary>
		private float _BornEffectTime = default(float);
		[global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"BornEffectTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float BornEffectTime
		{
			get { return _BornEffectTime; }
			set { _BornEffectTime = value; }
		}
		private int _BornAnimTime = default(int);
		[global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"BornAnimTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BornAnimTime
		{
			get { return _BornAnimTime; }
			set { _BornAnimTime = value; }
		}
		private int _MeetEnemyImpact = default(int);
		[global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"MeetEnemyImpact", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MeetEnemyImpact
		{
			get { return _MeetEnemyImpact; }
			set { _MeetEnemyImpact = value; }
		}
		private int _MeetEnemyStayTime = default(int);
		[global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"MeetEnemyStayTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MeetEnemyStayTime
		{
			get { return _MeetEnemyStayTime; }
			set { _MeetEnemyStayTime = value; }
		}
		/// <summary>
		/// MeetEnemyWalkTime is a long while MeetEnemyStayTime above is an int, so only the walk
		/// time can hold values beyond the 32-bit range.
		/// </summary>
		private long _MeetEnemyWalkTime = default(long);
		[global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"MeetEnemyWalkTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long MeetEnemyWalkTime
		{
			get { return _MeetEnemyWalkTime; }
			set { _MeetEnemyWalkTime = value; }
		}
		private string _TauntSound = "";
		[global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"TauntSound", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string TauntSound
		{
			get { return _TauntSound; }
			set { _TauntSound = value; }
		}
		/// <summary>
		/// String lists keep every entry, including empty strings and duplicates, in data order.
		/// Like the int lists, they are appended to on each read.
		/// </summary>
		private readonly List<string> _HitSound = new List<string>();
		[global::ProtoBuf.ProtoMember(43, Name=@"HitSound", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> HitSound
		{
			get { return _HitSound; }
		}

		private bool _IsAttachControler = default(bool);
		[global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"IsAttachControler", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool IsAttachControler
		{
			get { return _IsAttachControler; }
			set { _IsAttachControler = value; }
		}
		/// <summary>
		/// AttachNodeName is independent of IsAttachControler. Nothing here requires it to be
		/// non-empty when that flag is true, so any such rule lives in the code that reads them.
		/// </summary>
		private string _AttachNodeName = "";
		[global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"AttachNodeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string AttachNodeName
		{
			get { return _AttachNodeName; }
			set { _AttachNodeName = value; }
		}
		private bool _CanBomb = default(bool);
		[global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"CanBomb", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool CanBomb
		{
			get { return _CanBomb; }
			set { _CanBomb = value; }
		}
		private float _Cross2StandTime = default(float);
		[global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"Cross2StandTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float Cross2StandTime
		{
			get { return _Cross2StandTime; }
			set { _Cross2StandTime = value; }
		}
		private float _Cross2RunTime = default(float);
		[global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"Cross2RunTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float Cross2RunTime
		{
			get { return _Cross2RunTime; }
			set { _Cross2RunTime = value; }
		}
		private float _DeadAnimTime = default(float);
		[global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"DeadAnimTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float DeadAnimTime
		{
			get { return _DeadAnimTime; }
			set { _DeadAnimTime = value; }
		}
		private int _AvoidanceRadius = default(int);
		[global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"AvoidanceRadius", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int AvoidanceRadius
		{
			get { return _AvoidanceRadius; }
			set { _AvoidanceRadius = value; }
		}
		private string _ShapeType = "";
		[global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"ShapeType", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ShapeType
		{
			get { return _ShapeType; }
			set { _ShapeType = value; }
		}
		/// <summary>
		/// ShapeParamNum is stored separately from the two lists below. No code here checks that it
		/// equals their counts, so a record can carry a number that disagrees with the list
		/// lengths.
		/// </summary>
		private int _ShapeParamNum = default(int);
		[global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"ShapeParamNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ShapeParamNum
		{
			get { return _ShapeParamNum; }
			set { _ShapeParamNum = value; }
		}
		/// <summary>
		/// ShapeParamName and ShapeParam are separate repeated fields that this class does not keep
		/// at equal length, so any pairing by index must check both counts first.
		/// </summary>
		private readonly List<string> _ShapeParamName = new List<string>();
		[global::ProtoBuf.ProtoMember(53, Name=@"ShapeParamName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> ShapeParamName
		{
			get { return _ShapeParamName; }
		}
		private readonly List<string> _ShapeParam = new List<string>();
		[global::ProtoBuf.ProtoMember(54, Name=@"ShapeParam", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> ShapeParam
		{
			get { return _ShapeParam; }
		}

		#region IExtensible
		/// <summary>
		/// Explicit interface implementation that protobuf-net calls to store and fetch unknown
		/// fields. Extensible.GetExtensionObject creates the store in extensionObject on first need
		/// when createIfMissing is true; otherwise it returns the current value, which may still be
		/// null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
}
