/*
 * Maps one record of integers, floats and five strings onto protobuf fields 1 to 16 for
 * protobuf-net. Each member's initializer matches its DefaultValue, so 0 and the empty string are
 * never written and are restored from the initializers on read. The two numbered drop groups and
 * the five FlushPos strings are separate flat fields rather than lists, so adding a sixth position
 * needs a new member with a new, unused tag.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"ExpeditionTollgateConfig")]
    [Serializable]
    public class ExpeditionTollgateConfig : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// TollgateNum is a plain varint under TwosComplement, so values 1 to 127 take one byte,
        /// but a negative value takes ten.
        /// </summary>
        private int _TollgateNum = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"TollgateNum", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int TollgateNum { get { return _TollgateNum; } set { _TollgateNum = value; } }

        /// <summary>
        /// Floats use the fixed 32-bit encoding: a non-zero RelativeScore always takes 4 value
        /// bytes plus a 1-byte key, whatever its magnitude.
        /// </summary>
        private float _RelativeScore = default(float);
        [ProtoMember(2, IsRequired = false, Name = @"RelativeScore", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float RelativeScore { get { return _RelativeScore; } set { _RelativeScore = value; } }

        private int _DropOutMoney = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"DropOutMoney", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int DropOutMoney { get { return _DropOutMoney; } set { _DropOutMoney = value; } }

        private float _MoneyFactor = default(float);
        [ProtoMember(4, IsRequired = false, Name = @"MoneyFactor", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float MoneyFactor { get { return _MoneyFactor; } set { _MoneyFactor = value; } }

        /// <summary>
        /// The _1 and _2 drop groups sit on tags 5 to 7 and 8 to 10. Each member is read and
        /// written on its own, so a group with an item id of 0 and a non-zero probability keeps
        /// both values as they are.
        /// </summary>
        private int _DropOutItemId_1 = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"DropOutItemId_1", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int DropOutItemId_1 { get { return _DropOutItemId_1; } set { _DropOutItemId_1 = value; } }

        private float _ItemProbality_1 = default(float);
        [ProtoMember(6, IsRequired = false, Name = @"ItemProbality_1", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float ItemProbality_1 { get { return _ItemProbality_1; } set { _ItemProbality_1 = value; } }

        private float _ItemFactor_1 = default(float);
        [ProtoMember(7, IsRequired = false, Name = @"ItemFactor_1", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float ItemFactor_1 { get { return _ItemFactor_1; } set { _ItemFactor_1 = value; } }

        private int _DropOutItemId_2 = default(int);
        [ProtoMember(8, IsRequired = false, Name = @"DropOutItemId_2", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int DropOutItemId_2 { get { return _DropOutItemId_2; } set { _DropOutItemId_2 = value; } }

        private float _ItemProbality_2 = default(float);
        [ProtoMember(9, IsRequired = false, Name = @"ItemProbality_2", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float ItemProbality_2 { get { return _ItemProbality_2; } set { _ItemProbality_2 = value; } }

        private float _ItemFactor_2 = default(float);
        [ProtoMember(10, IsRequired = false, Name = @"ItemFactor_2", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float ItemFactor_2 { get { return _ItemFactor_2; } set { _ItemFactor_2 = value; } }

        private int _ImageAiLogic = default(int);
        [ProtoMember(11, IsRequired = false, Name = @"ImageAiLogic", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ImageAiLogic { get { return _ImageAiLogic; } set { _ImageAiLogic = value; } }

        /// <summary>
        /// A null assigned to a FlushPos string is not written, and reading the data back gives the
        /// initializer's empty string, so null and "" do not survive as distinct values.
        /// </summary>
        private string _FlushPos_1 = "";
        [ProtoMember(12, IsRequired = false, Name = @"FlushPos_1", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string FlushPos_1 { get { return _FlushPos_1; } set { _FlushPos_1 = value; } }

        private string _FlushPos_2 = "";
        [ProtoMember(13, IsRequired = false, Name = @"FlushPos_2", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string FlushPos_2 { get { return _FlushPos_2; } set { _FlushPos_2 = value; } }

        private string _FlushPos_3 = "";
        [ProtoMember(14, IsRequired = false, Name = @"FlushPos_3", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string FlushPos_3 { get { return _FlushPos_3; } set { _FlushPos_3 = value; } }

        private string _FlushPos_4 = "";
        [ProtoMember(15, IsRequired = false, Name = @"FlushPos_4", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string FlushPos_4 { get { return _FlushPos_4; } set { _FlushPos_4 = value; } }

        private string _FlushPos_5 = "";
        /// <summary>
        /// FlushPos_5 is the first member past tag 15, so its key takes two bytes: 16 * 8 + 2 =
        /// 130.
        /// </summary>
        [ProtoMember(16, IsRequired = false, Name = @"FlushPos_5", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string FlushPos_5 { get { return _FlushPos_5; } set { _FlushPos_5 = value; } }

        /// <summary>
        /// Hands protobuf-net the store for fields with numbers outside 1 to 16, so data carrying
        /// extra fields keeps them when it is re-serialized through this class.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
