/*
 * Holds the settings of one skill as a protobuf-net contract with 49 tagged members. After
 * identity and text fields come numeric fields for range, coefficient, targeting, CD, cast time
 * and several costs, then level-up and lift settings, three CanStartWhen flags, further skill ids,
 * input timing, and a block of Show fields. Ints use varint encoding and floats a fixed four-byte
 * encoding, and the two repeated int lists are getter-only. Values equal to their defaults are not
 * written, and unknown tags survive a read-write round trip through the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;
namespace config {
	
    [global::System.Serializable, ProtoContract(Name=@"SkillData")]
    public class SkillData : IExtensible {
        /// <summary>
        /// Id defaults to 0, and 0 is not written, so a row with Id 0 has no Id field in the stream
        /// and still reads back as 0.
        /// </summary>
        private int _Id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Id {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// LogicDataFile is only a string; this class does not open, load or check what it names.
        /// </summary>
        private string _LogicDataFile = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"LogicDataFile", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string LogicDataFile {
            get { return _LogicDataFile; }
            set { _LogicDataFile = value; }
        }
        /// <summary>
        /// Description and TrueDescription are separate strings under tags 3 and 4, so setting one
        /// never changes the other.
        /// </summary>
        private string _Description = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Description", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Description {
            get { return _Description; }
            set { _Description = value; }
        }
        private string _TrueDescription = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"TrueDescription", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string TrueDescription {
            get { return _TrueDescription; }
            set { _TrueDescription = value; }
        }
        private string _Icon = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Icon {
            get { return _Icon; }
            set { _Icon = value; }
        }
        /// <summary>
        /// ActivateLevel has no lower or upper bound here; a negative value is accepted and encoded
        /// as a ten-byte varint.
        /// </summary>
        private int _ActivateLevel = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ActivateLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ActivateLevel {
            get { return _ActivateLevel; }
            set { _ActivateLevel = value; }
        }
        /// <summary>
        /// Passivity is an int rather than a bool, so it can hold values other than 0 and 1; this
        /// class gives none of them a meaning.
        /// </summary>
        private int _Passivity = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Passivity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Passivity {
            get { return _Passivity; }
            set { _Passivity = value; }
        }
        /// <summary>
        /// FixedSize stores each float as exactly four bytes, so 0.5f and 1000.25f cost the same on
        /// the wire and the value round-trips exactly.
        /// </summary>
        private float _RangeMin = default(float);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"RangeMin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float RangeMin {
            get { return _RangeMin; }
            set { _RangeMin = value; }
        }
        /// <summary>
        /// RangeMin and RangeMax are independent fields; nothing here requires RangeMin to be less
        /// than or equal to RangeMax.
        /// </summary>
        private float _RangeMax = default(float);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"RangeMax", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float RangeMax {
            get { return _RangeMax; }
            set { _RangeMax = value; }
        }
        /// <summary>
        /// SkillCoefficient defaults to 0f and a stored 0f is not written, so an absent field and
        /// an explicit zero read back the same.
        /// </summary>
        private float _SkillCoefficient = default(float);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"SkillCoefficient", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float SkillCoefficient {
            get { return _SkillCoefficient; }
            set { _SkillCoefficient = value; }
        }
        /// <summary>
        /// TargetType and TargetSelectType are raw ints that are not mapped to an enum, so an
        /// unfamiliar number is kept as it is.
        /// </summary>
        private int _TargetType = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"TargetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int TargetType {
            get { return _TargetType; }
            set { _TargetType = value; }
        }
        private int _TargetSelectType = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"TargetSelectType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int TargetSelectType {
            get { return _TargetSelectType; }
            set { _TargetSelectType = value; }
        }
        /// <summary>
        /// CD and CastTime are floats with no unit or minimum enforced here; a negative value is
        /// stored like any other.
        /// </summary>
        private float _CD = default(float);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"CD", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float CD {
            get { return _CD; }
            set { _CD = value; }
        }
        private float _CastTime = default(float);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"CastTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float CastTime {
            get { return _CastTime; }
            set { _CastTime = value; }
        }
        /// <summary>
        /// The five cost fields, CostHp through CostItemId at tags 15 to 19, are independent ints,
        /// so any combination of them may be non-zero at once.
        /// </summary>
        private int _CostHp = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"CostHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int CostHp {
            get { return _CostHp; }
            set { _CostHp = value; }
        }
        private int _CostRage = default(int);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"CostRage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int CostRage {
            get { return _CostRage; }
            set { _CostRage = value; }
        }
        private int _CostEnergy = default(int);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"CostEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int CostEnergy {
            get { return _CostEnergy; }
            set { _CostEnergy = value; }
        }
        private int _CostEnergyCore = default(int);
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"CostEnergyCore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int CostEnergyCore {
            get { return _CostEnergyCore; }
            set { _CostEnergyCore = value; }
        }
        private int _CostItemId = default(int);
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"CostItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int CostItemId {
            get { return _CostItemId; }
            set { _CostItemId = value; }
        }
        private int _BreakType = default(int);
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"BreakType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int BreakType {
            get { return _BreakType; }
            set { _BreakType = value; }
        }
        private int _Category = default(int);
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"Category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Category {
            get { return _Category; }
            set { _Category = value; }
        }
        private int _LevelUpCostType = default(int);
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"LevelUpCostType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int LevelUpCostType {
            get { return _LevelUpCostType; }
            set { _LevelUpCostType = value; }
        }
        private int _LevelUpVigorType = default(int);
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"LevelUpVigorType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int LevelUpVigorType {
            get { return _LevelUpVigorType; }
            set { _LevelUpVigorType = value; }
        }
        /// <summary>
        /// LiftSkillId stores an int with no lookup in this class, so a value that matches no skill
        /// is kept unchanged.
        /// </summary>
        private int _LiftSkillId = default(int);
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"LiftSkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int LiftSkillId {
            get { return _LiftSkillId; }
            set { _LiftSkillId = value; }
        }
        /// <summary>
        /// Getter-only and created once per instance, so protobuf-net adds incoming elements to
        /// this list instead of replacing it; merging into an instance that is already filled
        /// therefore appends. Because IsPacked is not set, each element is written with its own tag
        /// 25.
        /// </summary>
        private readonly List<int> _LiftCostItem = new List<int>();
        [global::ProtoBuf.ProtoMember(25, Name=@"LiftCostItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> LiftCostItem {
            get { return _LiftCostItem; }
        }
		
        /// <summary>
        /// LiftCostItemNum is filled from tag 26 independently of LiftCostItem; if the data gives
        /// three items and two numbers, the lists keep lengths of three and two.
        /// </summary>
        private readonly List<int> _LiftCostItemNum = new List<int>();
        [global::ProtoBuf.ProtoMember(26, Name=@"LiftCostItemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> LiftCostItemNum {
            get { return _LiftCostItemNum; }
        }
		
        /// <summary>
        /// Each of the three CanStartWhen flags defaults to false and is written only when true, as
        /// a one-byte varint after its tag.
        /// </summary>
        private bool _CanStartWhenStiffness = default(bool);
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"CanStartWhenStiffness", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool CanStartWhenStiffness {
            get { return _CanStartWhenStiffness; }
            set { _CanStartWhenStiffness = value; }
        }
        private bool _CanStartWhenHitFly = default(bool);
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"CanStartWhenHitFly", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool CanStartWhenHitFly {
            get { return _CanStartWhenHitFly; }
            set { _CanStartWhenHitFly = value; }
        }
        private bool _CanStartWhenKnockDown = default(bool);
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"CanStartWhenKnockDown", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool CanStartWhenKnockDown {
            get { return _CanStartWhenKnockDown; }
            set { _CanStartWhenKnockDown = value; }
        }
        /// <summary>
        /// NextSkillId, QSkillId and ESkillId are plain ints; 0 is the default and is not written,
        /// so it reads back as 0 whether it was stored or absent.
        /// </summary>
        private int _NextSkillId = default(int);
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"NextSkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int NextSkillId {
            get { return _NextSkillId; }
            set { _NextSkillId = value; }
        }
        private int _QSkillId = default(int);
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"QSkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int QSkillId {
            get { return _QSkillId; }
            set { _QSkillId = value; }
        }
        private int _ESkillId = default(int);
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"ESkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ESkillId {
            get { return _ESkillId; }
            set { _ESkillId = value; }
        }
        /// <summary>
        /// LockInputTime and NextInputTime are separate floats; nothing here orders them or ties
        /// them to CastTime.
        /// </summary>
        private float _LockInputTime = default(float);
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"LockInputTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float LockInputTime {
            get { return _LockInputTime; }
            set { _LockInputTime = value; }
        }
        private float _NextInputTime = default(float);
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"NextInputTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float NextInputTime {
            get { return _NextInputTime; }
            set { _NextInputTime = value; }
        }
        /// <summary>
        /// TargetChooseRange is separate from RangeMin and RangeMax, so changing one leaves the
        /// others as they are.
        /// </summary>
        private float _TargetChooseRange = default(float);
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"TargetChooseRange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float TargetChooseRange {
            get { return _TargetChooseRange; }
            set { _TargetChooseRange = value; }
        }
        /// <summary>
        /// The Show strings default to "" and, like every string member here, are left out of the
        /// stream when empty.
        /// </summary>
        private string _ShowName = "";
        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"ShowName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string ShowName {
            get { return _ShowName; }
            set { _ShowName = value; }
        }
        private string _ShowDescription = "";
        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"ShowDescription", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string ShowDescription {
            get { return _ShowDescription; }
            set { _ShowDescription = value; }
        }
        private string _ShowAtlasPath = "";
        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"ShowAtlasPath", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string ShowAtlasPath {
            get { return _ShowAtlasPath; }
            set { _ShowAtlasPath = value; }
        }
        private string _ShowIconName = "";
        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"ShowIconName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string ShowIconName {
            get { return _ShowIconName; }
            set { _ShowIconName = value; }
        }
        /// <summary>
        /// ShowCD is a separate field from CD at tag 13, so the two can hold different values;
        /// neither is derived from the other in this class.
        /// </summary>
        private float _ShowCD = default(float);
        [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"ShowCD", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float ShowCD {
            get { return _ShowCD; }
            set { _ShowCD = value; }
        }
        /// <summary>
        /// ShowHitNum, ShowScore, ShowSteps and ShowCostEnergy are plain stored ints;
        /// ShowCostEnergy is not computed from CostEnergy here.
        /// </summary>
        private int _ShowHitNum = default(int);
        [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"ShowHitNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ShowHitNum {
            get { return _ShowHitNum; }
            set { _ShowHitNum = value; }
        }
        private int _ShowScore = default(int);
        [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"ShowScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ShowScore {
            get { return _ShowScore; }
            set { _ShowScore = value; }
        }
        private int _ShowSteps = default(int);
        [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"ShowSteps", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ShowSteps {
            get { return _ShowSteps; }
            set { _ShowSteps = value; }
        }
        private int _ShowCostEnergy = default(int);
        [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"ShowCostEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ShowCostEnergy {
            get { return _ShowCostEnergy; }
            set { _ShowCostEnergy = value; }
        }
        /// <summary>
        /// ShowDamage and ShowDamagePerLevel are stored as given; this class contains no formula
        /// that combines them with a level.
        /// </summary>
        private float _ShowDamage = default(float);
        [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"ShowDamage", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float ShowDamage {
            get { return _ShowDamage; }
            set { _ShowDamage = value; }
        }
        private float _ShowDamagePerLevel = default(float);
        [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"ShowDamagePerLevel", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float ShowDamagePerLevel {
            get { return _ShowDamagePerLevel; }
            set { _ShowDamagePerLevel = value; }
        }
        /// <summary>
        /// ShowSteps2Dec through ShowSteps4Dec are three fixed strings under tags 47 to 49. Their
        /// count is set by these members and not by ShowSteps, so a further one needs a new member
        /// and tag.
        /// </summary>
        private string _ShowSteps2Dec = "";
        [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"ShowSteps2Dec", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string ShowSteps2Dec {
            get { return _ShowSteps2Dec; }
            set { _ShowSteps2Dec = value; }
        }
        private string _ShowSteps3Dec = "";
        [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"ShowSteps3Dec", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string ShowSteps3Dec {
            get { return _ShowSteps3Dec; }
            set { _ShowSteps3Dec = value; }
        }
        private string _ShowSteps4Dec = "";
        [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"ShowSteps4Dec", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string ShowSteps4Dec {
            get { return _ShowSteps4Dec; }
            set { _ShowSteps4Dec = value; }
        }
        /// <summary>
        /// Holds any undeclared tag found on read, so a stream carrying extra skill fields loses
        /// nothing when it is read and written again.
        /// </summary>
        private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	
}
