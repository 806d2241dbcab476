/*
 * Maps one record onto protobuf fields 1 to 7 for protobuf-net: an integer Id and Level, two
 * integer costs, a float Rate, a bool and a string. Values are stored as given, and nothing checks
 * Rate's range or that costs are non-negative.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"PartnerLevelUpConfig")]
    [Serializable]
    public class PartnerLevelUpConfig : IExtensible
    {
        private IExtension extensionObject;

        private int _Id = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Id { get { return _Id; } set { _Id = value; } }

        private int _Level = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"Level", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Level { get { return _Level; } set { _Level = value; } }

        private int _ItemCost = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"ItemCost", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ItemCost { get { return _ItemCost; } set { _ItemCost = value; } }

        private int _GoldCost = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"GoldCost", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int GoldCost { get { return _GoldCost; } set { _GoldCost = value; } }

        /// <summary>
        /// Rate is a 4-byte fixed float, so a value such as 0.5 is exact, but 0.1 is stored as the
        /// nearest float, about 0.100000001.
        /// </summary>
        private float _Rate = default(float);
        [ProtoMember(5, IsRequired = false, Name = @"Rate", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float Rate { get { return _Rate; } set { _Rate = value; } }

        /// <summary>
        /// A bool is a one-byte varint. Since false equals the DefaultValue, only true is written,
        /// costing 2 bytes with its key.
        /// </summary>
        private bool _FailedDemote = default(bool);
        [ProtoMember(6, IsRequired = false, Name = @"FailedDemote", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(bool))]
        public bool FailedDemote { get { return _FailedDemote; } set { _FailedDemote = value; } }

        private string _PartnerRank = "";
        [ProtoMember(7, IsRequired = false, Name = @"PartnerRank", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string PartnerRank { get { return _PartnerRank; } set { _PartnerRank = value; } }

        /// <summary>
        /// Keeps unknown fields from the input so they are written back unchanged.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
