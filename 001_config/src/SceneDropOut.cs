/*
 * Protobuf-net record for one drop entry. It holds an integer ID, gold total and bounds, Exp and
 * Diamond, PartnerId, and Hp and Mp counts and percents. It also holds string model and particle
 * names for gold, Hp and Mp, an ItemCount, and five repeated int lists (WarriorItem, RogueItem,
 * MageItem, Count, Weight). Scalars equal to their defaults are omitted on write and read back as
 * those defaults. The lists are separate fields, and the class keeps no link between their
 * lengths.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"SceneDropOut")]
    [Serializable]
    public class SceneDropOut : IExtensible
    {
        private IExtension extensionObject;

        private int _ID = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ID { get { return _ID; } set { _ID = value; } }

        private int _GoldSum = default(int);
        /// <summary>
        /// 0 is the default, so a row with no gold total writes nothing for this tag and reads back
        /// 0.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"GoldSum", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int GoldSum { get { return _GoldSum; } set { _GoldSum = value; } }

        private int _GoldMin = default(int);
        /// <summary>
        /// GoldMin and GoldMax are independent fields; nothing here checks that GoldMin does not
        /// exceed GoldMax.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"GoldMin", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int GoldMin { get { return _GoldMin; } set { _GoldMin = value; } }

        private int _GoldMax = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"GoldMax", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int GoldMax { get { return _GoldMax; } set { _GoldMax = value; } }

        private int _Exp = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"Exp", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Exp { get { return _Exp; } set { _Exp = value; } }

        private int _Diamond = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"Diamond", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Diamond { get { return _Diamond; } set { _Diamond = value; } }

        private int _PartnerId = default(int);
        /// <summary>
        /// Int varint without zig-zag; a PartnerId of 0 matches the default and is not written.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"PartnerId", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int PartnerId { get { return _PartnerId; } set { _PartnerId = value; } }

        private int _HpCount = default(int);
        [ProtoMember(8, IsRequired = false, Name = @"HpCount", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int HpCount { get { return _HpCount; } set { _HpCount = value; } }

        private int _HpPercent = default(int);
        /// <summary>
        /// Stored as an int, so any percent is a whole number; 0 is omitted on write.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"HpPercent", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int HpPercent { get { return _HpPercent; } set { _HpPercent = value; } }

        private int _MpCount = default(int);
        /// <summary>
        /// MpCount and MpPercent are both optional ints; a row may set either, both or neither, and
        /// unset ones read as 0.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"MpCount", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int MpCount { get { return _MpCount; } set { _MpCount = value; } }

        private int _MpPercent = default(int);
        [ProtoMember(11, IsRequired = false, Name = @"MpPercent", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int MpPercent { get { return _MpPercent; } set { _MpPercent = value; } }

        private string _GoldModel = "";
        /// <summary>
        /// Empty string by default and skipped on write when empty, like the other model and
        /// particle names.
        /// </summary>
        [ProtoMember(12, IsRequired = false, Name = @"GoldModel", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string GoldModel { get { return _GoldModel; } set { _GoldModel = value; } }

        private string _GoldParticle = "";
        [ProtoMember(13, IsRequired = false, Name = @"GoldParticle", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string GoldParticle { get { return _GoldParticle; } set { _GoldParticle = value; } }

        private string _HpModel = "";
        [ProtoMember(14, IsRequired = false, Name = @"HpModel", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string HpModel { get { return _HpModel; } set { _HpModel = value; } }

        private string _HpParticle = "";
        [ProtoMember(15, IsRequired = false, Name = @"HpParticle", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string HpParticle { get { return _HpParticle; } set { _HpParticle = value; } }

        private string _MpModel = "";
        [ProtoMember(16, IsRequired = false, Name = @"MpModel", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string MpModel { get { return _MpModel; } set { _MpModel = value; } }

        private string _MpParticle = "";
        [ProtoMember(17, IsRequired = false, Name = @"MpParticle", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string MpParticle { get { return _MpParticle; } set { _MpParticle = value; } }

        private int _ItemCount = default(int);
        /// <summary>
        /// ItemCount is a separate scalar; no code here ties it to the length of any item list.
        /// </summary>
        [ProtoMember(18, IsRequired = false, Name = @"ItemCount", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ItemCount { get { return _ItemCount; } set { _ItemCount = value; } }

        private readonly List<int> _WarriorItem = new List<int>();
        /// <summary>
        /// Getter-only and not packed: each item id is written with its own tag 19 key, and reading
        /// appends to whatever the list already holds.
        /// </summary>
        [ProtoMember(19, Name = @"WarriorItem", DataFormat = DataFormat.TwosComplement)]
        public List<int> WarriorItem { get { return _WarriorItem; } }

        private readonly List<int> _RogueItem = new List<int>();
        [ProtoMember(20, Name = @"RogueItem", DataFormat = DataFormat.TwosComplement)]
        public List<int> RogueItem { get { return _RogueItem; } }

        private readonly List<int> _MageItem = new List<int>();
        [ProtoMember(21, Name = @"MageItem", DataFormat = DataFormat.TwosComplement)]
        public List<int> MageItem { get { return _MageItem; } }

        private readonly List<int> _Count = new List<int>();
        /// <summary>
        /// Tag 22 exceeds 15, so each Count element costs a two-byte key plus its varint; a count
        /// of 3 takes three bytes.
        /// </summary>
        [ProtoMember(22, Name = @"Count", DataFormat = DataFormat.TwosComplement)]
        public List<int> Count { get { return _Count; } }

        private readonly List<int> _Weight = new List<int>();
        /// <summary>
        /// Same layout as Count, at tag 23; an empty list writes nothing, and a missing field
        /// leaves the list empty rather than null.
        /// </summary>
        [ProtoMember(23, Name = @"Weight", DataFormat = DataFormat.TwosComplement)]
        public List<int> Weight { get { return _Weight; } }

        /// <summary>
        /// Lets protobuf-net reach the extension store; the library creates it only when asked with
        /// createIfMissing true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
