/*
 * Maps one record onto protobuf fields 1 to 31 for protobuf-net: integer ids and counts, two float
 * lists, five integer lists and a run of strings. Scalar members are omitted on write when they
 * equal their initializer, which always matches their DefaultValue attribute, and are restored
 * from it on read. List members have only getters over readonly fields, so protobuf-net fills the
 * instances the object already owns. Nothing in the class relates one list's length to another
 * list or to any count field.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"PartnerConfig")]
    [Serializable]
    public class PartnerConfig : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Id is a plain varint at tag 1. An Id of 0 is never written, so a record with Id 0 and
        /// one with no Id read back identically.
        /// </summary>
        private int _Id = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Id { get { return _Id; } set { _Id = value; } }

        private string _Name = "";
        [ProtoMember(2, IsRequired = false, Name = @"Name", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Name { get { return _Name; } set { _Name = value; } }

        private string _Story = "";
        [ProtoMember(3, IsRequired = false, Name = @"Story", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Story { get { return _Story; } set { _Story = value; } }

        private int _LinkId = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"LinkId", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int LinkId { get { return _LinkId; } set { _LinkId = value; } }

        /// <summary>
        /// PartnerFragId and PartnerFragNum are separate fields with no check between them; a count
        /// with an id of 0 is stored and returned as is.
        /// </summary>
        private int _PartnerFragId = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"PartnerFragId", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int PartnerFragId { get { return _PartnerFragId; } set { _PartnerFragId = value; } }

        private int _PartnerFragNum = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"PartnerFragNum", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int PartnerFragNum { get { return _PartnerFragNum; } set { _PartnerFragNum = value; } }

        /// <summary>
        /// Repeated floats are written unpacked, one key per element: three percentages under tag 7
        /// cost 3 * (1 + 4) = 15 bytes, and an empty list costs none.
        /// </summary>
        private readonly List<float> _InheritAttackAttrPercent = new List<float>();
        [ProtoMember(7, Name = @"InheritAttackAttrPercent", DataFormat = DataFormat.FixedSize)]
        public List<float> InheritAttackAttrPercent { get { return _InheritAttackAttrPercent; } }

        /// <summary>
        /// Nothing forces this list to have the same length as InheritAttackAttrPercent; each keeps
        /// its own count and order.
        /// </summary>
        private readonly List<float> _InheritDefenseAttrPercent = new List<float>();
        [ProtoMember(8, Name = @"InheritDefenseAttrPercent", DataFormat = DataFormat.FixedSize)]
        public List<float> InheritDefenseAttrPercent { get { return _InheritDefenseAttrPercent; } }

        /// <summary>
        /// BornSkill, MaxImproveLevel, LevelUpItemId, MaxStage, StageUpItemId, AiLogicId and
        /// AiParam are independent integers. The class does not check MaxStage against the number
        /// of skill lists or any level against MaxImproveLevel.
        /// </summary>
        private int _BornSkill = default(int);
        [ProtoMember(9, IsRequired = false, Name = @"BornSkill", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int BornSkill { get { return _BornSkill; } set { _BornSkill = value; } }

        private int _MaxImproveLevel = default(int);
        [ProtoMember(10, IsRequired = false, Name = @"MaxImproveLevel", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int MaxImproveLevel { get { return _MaxImproveLevel; } set { _MaxImproveLevel = value; } }

        /// <summary>
        /// AttrAppend ints are written unpacked as varints with one key each, so an entry of 5
        /// takes 2 bytes and an entry of -1 takes 11.
        /// </summary>
        private readonly List<int> _AttrAppend = new List<int>();
        [ProtoMember(11, Name = @"AttrAppend", DataFormat = DataFormat.TwosComplement)]
        public List<int> AttrAppend { get { return _AttrAppend; } }

        private int _LevelUpItemId = default(int);
        [ProtoMember(12, IsRequired = false, Name = @"LevelUpItemId", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int LevelUpItemId { get { return _LevelUpItemId; } set { _LevelUpItemId = value; } }

        private int _MaxStage = default(int);
        [ProtoMember(13, IsRequired = false, Name = @"MaxStage", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int MaxStage { get { return _MaxStage; } set { _MaxStage = value; } }

        /// <summary>
        /// The four skill lists share one layout and differ only in tag, 14 to 17. Reading data
        /// into an instance that already holds skills appends to them instead of replacing them.
        /// </summary>
        private readonly List<int> _SkillList0 = new List<int>();
        [ProtoMember(14, Name = @"SkillList0", DataFormat = DataFormat.TwosComplement)]
        public List<int> SkillList0 { get { return _SkillList0; } }

        private readonly List<int> _SkillList1 = new List<int>();
        [ProtoMember(15, Name = @"SkillList1", DataFormat = DataFormat.TwosComplement)]
        public List<int> SkillList1 { get { return _SkillList1; } }

        /// <summary>
        /// From SkillList2 on, tags exceed 15, so every element's key takes two bytes (16 * 8 + 0 =
        /// 128), and an entry of 7 in SkillList2 costs 3 bytes.
        /// </summary>
        private readonly List<int> _SkillList2 = new List<int>();
        [ProtoMember(16, Name = @"SkillList2", DataFormat = DataFormat.TwosComplement)]
        public List<int> SkillList2 { get { return _SkillList2; } }

        private readonly List<int> _SkillList3 = new List<int>();
        [ProtoMember(17, Name = @"SkillList3", DataFormat = DataFormat.TwosComplement)]
        public List<int> SkillList3 { get { return _SkillList3; } }

        private int _StageUpItemId = default(int);
        [ProtoMember(18, IsRequired = false, Name = @"StageUpItemId", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int StageUpItemId { get { return _StageUpItemId; } set { _StageUpItemId = value; } }

        private int _AiLogicId = default(int);
        [ProtoMember(19, IsRequired = false, Name = @"AiLogicId", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AiLogicId { get { return _AiLogicId; } set { _AiLogicId = value; } }

        private int _AiParam = default(int);
        [ProtoMember(20, IsRequired = false, Name = @"AiParam", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AiParam { get { return _AiParam; } set { _AiParam = value; } }

        /// <summary>
        /// CoolDown and Duration are plain floats with no unit or range enforced. Because their
        /// tags are past 15, each costs 6 bytes on the wire when non-zero.
        /// </summary>
        private float _CoolDown = default(float);
        [ProtoMember(21, IsRequired = false, Name = @"CoolDown", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float CoolDown { get { return _CoolDown; } set { _CoolDown = value; } }

        private float _Duration = default(float);
        [ProtoMember(22, IsRequired = false, Name = @"Duration", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float Duration { get { return _Duration; } set { _Duration = value; } }

        /// <summary>
        /// Strings are length-prefixed UTF-8: an AtlasPath of 10 ASCII characters costs a 2-byte
        /// key (23 * 8 + 2 = 186), a 1-byte length and 10 bytes.
        /// </summary>
        private string _AtlasPath = "";
        [ProtoMember(23, IsRequired = false, Name = @"AtlasPath", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string AtlasPath { get { return _AtlasPath; } set { _AtlasPath = value; } }

        /// <summary>
        /// Icon0 to Desc3 sit in numbered pairs on tags 24 to 31. Each is an independent string,
        /// and an empty one is left off the wire.
        /// </summary>
        private string _Icon0 = "";
        [ProtoMember(24, IsRequired = false, Name = @"Icon0", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Icon0 { get { return _Icon0; } set { _Icon0 = value; } }

        private string _Desc0 = "";
        [ProtoMember(25, IsRequired = false, Name = @"Desc0", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Desc0 { get { return _Desc0; } set { _Desc0 = value; } }

        private string _Icon1 = "";
        [ProtoMember(26, IsRequired = false, Name = @"Icon1", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Icon1 { get { return _Icon1; } set { _Icon1 = value; } }

        private string _Desc1 = "";
        [ProtoMember(27, IsRequired = false, Name = @"Desc1", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Desc1 { get { return _Desc1; } set { _Desc1 = value; } }

        private string _Icon2 = "";
        [ProtoMember(28, IsRequired = false, Name = @"Icon2", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Icon2 { get { return _Icon2; } set { _Icon2 = value; } }

        private string _Desc2 = "";
        [ProtoMember(29, IsRequired = false, Name = @"Desc2", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Desc2 { get { return _Desc2; } set { _Desc2 = value; } }

        private string _Icon3 = "";
        [ProtoMember(30, IsRequired = false, Name = @"Icon3", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Icon3 { get { return _Icon3; } set { _Icon3 = value; } }

        private string _Desc3 = "";
        [ProtoMember(31, IsRequired = false, Name = @"Desc3", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Desc3 { get { return _Desc3; } set { _Desc3 = value; } }

        /// <summary>
        /// Supplies protobuf-net with the store for field numbers this class lacks, such as
        /// anything above 31, so they round-trip. The store stays null until the first such field
        /// arrives.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
