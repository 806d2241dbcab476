/*
 * Defines a protobuf-net message for arena settings on tags 1 to 16. It holds ints such as Id,
 * MaxRank, the battle count and the rank query sizes; longs such as BattleCd, MaxFightTime and the
 * two refresh values; three time strings; and one repeated int list. Scalar members follow the
 * backing-field, property and matching-DefaultValue pattern, so zero and empty values are omitted
 * when written and restored from their initializers when read. The one collection, MaxParterLimit,
 * has no setter, and deserialization fills the list its field initializer created. Nothing in the
 * class parses the strings or checks that the rank numbers are ordered or positive.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
    [ProtoContract(Name = @"ArenaBaseConfig")]
    [Serializable]
    public class ArenaBaseConfig : IExtensible
    {
        private IExtension extensionObject;

        private int _Id = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Id { get { return _Id; } set { _Id = value; } }

        private int _MaxRank = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"MaxRank", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int MaxRank { get { return _MaxRank; } set { _MaxRank = value; } }

        /// <summary>
        /// The list is created once per instance and exposed without a setter, so protobuf-net adds
        /// each decoded element to this same list. Deserializing into an instance that already
        /// holds items appends rather than replaces: [3, 5] merged with input [7] gives [3, 5, 7].
        /// </summary>
        private readonly List<int> _MaxParterLimit = new List<int>();
        /// <summary>
        /// With no IsPacked setting, each element is written under its own key as a separate
        /// varint. An empty list writes nothing at all, which is why no DefaultValue is needed.
        /// </summary>
        [ProtoMember(3, Name = @"MaxParterLimit", DataFormat = DataFormat.TwosComplement)]
        public List<int> MaxParterLimit { get { return _MaxParterLimit; } }

        private int _MaxBattleCount = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"MaxBattleCount", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int MaxBattleCount { get { return _MaxBattleCount; } set { _MaxBattleCount = value; } }

        /// <summary>
        /// The longs also use plain varints: 0 equals the DefaultValue and costs nothing, while a
        /// negative value costs 10 bytes.
        /// </summary>
        private long _BattleCd = default(long);
        [ProtoMember(5, IsRequired = false, Name = @"BattleCd", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long BattleCd { get { return _BattleCd; } set { _BattleCd = value; } }

        private long _MaxFightTime = default(long);
        [ProtoMember(6, IsRequired = false, Name = @"MaxFightTime", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long MaxFightTime { get { return _MaxFightTime; } set { _MaxFightTime = value; } }

        private int _AIId = default(int);
        [ProtoMember(7, IsRequired = false, Name = @"AIId", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int AIId { get { return _AIId; } set { _AIId = value; } }

        /// <summary>
        /// These strings are stored exactly as read. No parsing or format check happens in this
        /// class, so a malformed value is not caught here.
        /// </summary>
        private string _BattleCountResetTime = "";
        [ProtoMember(8, IsRequired = false, Name = @"BattleCountResetTime", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string BattleCountResetTime { get { return _BattleCountResetTime; } set { _BattleCountResetTime = value; } }

        private string _PrizeSettlementTime = "";
        [ProtoMember(9, IsRequired = false, Name = @"PrizeSettlementTime", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string PrizeSettlementTime { get { return _PrizeSettlementTime; } set { _PrizeSettlementTime = value; } }

        private string _PrizePresentTime = "";
        [ProtoMember(10, IsRequired = false, Name = @"PrizePresentTime", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string PrizePresentTime { get { return _PrizePresentTime; } set { _PrizePresentTime = value; } }

        private int _QueryTopRank = default(int);
        [ProtoMember(11, IsRequired = false, Name = @"QueryTopRank", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int QueryTopRank { get { return _QueryTopRank; } set { _QueryTopRank = value; } }

        private int _QueryFrontRank = default(int);
        [ProtoMember(12, IsRequired = false, Name = @"QueryFrontRank", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int QueryFrontRank { get { return _QueryFrontRank; } set { _QueryFrontRank = value; } }

        private int _QueryBehindRank = default(int);
        [ProtoMember(13, IsRequired = false, Name = @"QueryBehindRank", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int QueryBehindRank { get { return _QueryBehindRank; } set { _QueryBehindRank = value; } }

        private long _InfoRefreshTime = default(long);
        [ProtoMember(14, IsRequired = false, Name = @"InfoRefreshTime", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long InfoRefreshTime { get { return _InfoRefreshTime; } set { _InfoRefreshTime = value; } }

        private long _RankRefreshTime = default(long);
        [ProtoMember(15, IsRequired = false, Name = @"RankRefreshTime", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long RankRefreshTime { get { return _RankRefreshTime; } set { _RankRefreshTime = value; } }

        private int _PrizeRetainDays = default(int);
        [ProtoMember(16, IsRequired = false, Name = @"PrizeRetainDays", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int PrizeRetainDays { get { return _PrizeRetainDays; } set { _PrizeRetainDays = value; } }

        /// <summary>
        /// This is the lazily created holder for unknown tags, which lets any tag above 16 pass
        /// through a read-then-write round trip unchanged.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
