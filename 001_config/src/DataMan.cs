/*
 * Holds the whole configuration data set as one protobuf-net message. Each config record type gets
 * its own list, exposed through a getter-only property and bound to a fixed field number from 1 to
 * 141. Serializing an instance writes every non-empty list as repeated nested messages under its
 * number. Deserializing creates the object, lets the field initializers build empty lists, and
 * then appends each decoded record to the list its number selects. Nothing here checks keys, order
 * or references between lists. Fields whose numbers this class does not declare are kept in the
 * extension object, so they survive a read-then-write round trip.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
namespace config
{
    /// <summary>
    /// The contract Name is the message name protobuf-net uses when it emits a schema; it never
    /// appears in the binary stream. [Serializable] is a separate opt-in for .NET runtime
    /// serialization and has no effect on the protobuf encoding. No constructor is declared, so the
    /// implicit parameterless one runs the field initializers below. The contract does not ask
    /// protobuf-net to skip constructors, so a freshly deserialized instance starts with every list
    /// empty, not null, before any records are appended.
    /// </summary>
    [Serializable, ProtoContract(Name = @"DataMan")]
    public class DataMan : IExtensible
    {
        /// <summary>
        /// Starts null and stays null until the serializer meets a field number this class does not
        /// declare, or until GetExtensionObject is called with createIfMissing set. It then holds
        /// the raw bytes of those unknown fields, so writing this instance out again emits them as
        /// well. For example, tag 142 data produced by a writer with a larger contract passes
        /// through this class unchanged instead of being dropped.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Every list below follows the same pattern: a readonly field, so the List created here is
        /// the only one this object ever has, and a property with no setter. protobuf-net therefore
        /// fills the list by fetching it through the getter and calling Add for each decoded
        /// record. Deserializing into an instance that already holds data, as Serializer.Merge
        /// does, appends to the existing entries instead of replacing them. Call Clear first when a
        /// full reload is wanted.
        /// </summary>
        private readonly List<DefenseEquipment> _defenseEquipment = new List<DefenseEquipment>();
        /// <summary>
        /// Field number 1 with a nested message type uses wire type 2, so the key is (1 &lt;&lt; 3)
        /// | 2 = 10, the single byte 0x0A. Each record is written as its own key, a varint length
        /// and the record bytes. Three records therefore mean three keys, because packed encoding
        /// applies only to scalar values. An empty list writes nothing at all, and a stream with no
        /// tag 1 leaves the list empty.
        /// </summary>
        [ProtoMember(1, Name = @"defenseEquipment", DataFormat = DataFormat.Default)]
        public List<DefenseEquipment> defenseEquipment
        {
            // Returns the same list object on every call, so any add, remove or sort done through
            // this getter changes what the next Serialize call writes. List<T> is not
            // synchronized. Changing a list while the serializer is enumerating it makes the
            // enumerator throw InvalidOperationException, so finish edits before writing.
            get { return _defenseEquipment; }
        }

        private readonly List<DressColor> _dressColor = new List<DressColor>();
        /// <summary>
        /// DataFormat.Default makes each record a length-prefixed nested message. Switching a
        /// member to DataFormat.Group would write records between start-group and end-group markers
        /// instead. That changes the bytes for the field, so data written before and after such a
        /// change would differ on the wire.
        /// </summary>
        [ProtoMember(2, Name = @"dressColor", DataFormat = DataFormat.Default)]
        public List<DressColor> dressColor
        {
            // Because the field is readonly, a reference obtained here stays the live list for
            // this object's whole lifetime. A fresh Deserialize call, by contrast, builds a new
            // DataMan whose lists are different objects. References taken from the old instance
            // keep showing the old data and see nothing of the new load.
            get { return _dressColor; }
        }

        private readonly List<BattleRank> _battleRank = new List<BattleRank>();
        /// <summary>
        /// The number in ProtoMember, here 3, is what identifies this list on the wire; the C#
        /// property name and the Name string do not appear in the binary. Renaming the property
        /// keeps existing data readable. Changing its number, or giving a number already used above
        /// to another list, would route stored records into the wrong list or make them fail to
        /// decode.
        /// </summary>
        [ProtoMember(3, Name = @"battleRank", DataFormat = DataFormat.Default)]
        public List<BattleRank> battleRank
        {
            get { return _battleRank; }
        }

        private readonly List<VipConfig> _vipConfig = new List<VipConfig>();
        /// <summary>
        /// Records are kept in the order they arrive in the stream. protobuf-net writes members in
        /// ascending field number, so in output it produces this list (tag 4) follows tags 1 to 3.
        /// When reading, repeated occurrences of one tag are still accepted with other tags in
        /// between, and each occurrence is appended in arrival order.
        /// </summary>
        [ProtoMember(4, Name = @"vipConfig", DataFormat = DataFormat.Default)]
        public List<VipConfig> vipConfig
        {
            get { return _vipConfig; }
        }

        private readonly List<OperationConfig> _operationConfig = new List<OperationConfig>();
        /// <summary>
        /// Nothing in this class checks for duplicate records. Two identical entries added here are
        /// both written under tag 5, each preceded by the key byte 0x2A, from (5 &lt;&lt; 3) | 2 =
        /// 42. Both entries come back after a round trip, in the same positions.
        /// </summary>
        [ProtoMember(5, Name = @"operationConfig", DataFormat = DataFormat.Default)]
        public List<OperationConfig> operationConfig
        {
            get { return _operationConfig; }
        }

        private readonly List<XSoulLevelConfig> _xSoulLevelConfig = new List<XSoulLevelConfig>();
        [ProtoMember(6, Name = @"xSoulLevelConfig", DataFormat = DataFormat.Default)]
        public List<XSoulLevelConfig> xSoulLevelConfig
        {
            get { return _xSoulLevelConfig; }
        }

        private readonly List<SystemGuideConfig> _systemGuideConfig = new List<SystemGuideConfig>();
        [ProtoMember(7, Name = @"systemGuideConfig", DataFormat = DataFormat.Default)]
        public List<SystemGuideConfig> systemGuideConfig
        {
            get { return _systemGuideConfig; }
        }

        private readonly List<ItemInfo> _itemInfo = new List<ItemInfo>();
        /// <summary>
        /// Lists whose type names overlap, such as itemInfo at tag 8, itemData at tag 27 and
        /// itemConfig at tag 51, are separate fields with separate keys. A record added to one
        /// never shows up in another, and this class holds no link between their entries.
        /// </summary>
        [ProtoMember(8, Name = @"itemInfo", DataFormat = DataFormat.Default)]
        public List<ItemInfo> itemInfo
        {
            get { return _itemInfo; }
        }

        private readonly List<PlayerLevelupExpConfig> _playerLevelupExpConfig = new List<PlayerLevelupExpConfig>();
        [ProtoMember(9, Name = @"playerLevelupExpConfig", DataFormat = DataFormat.Default)]
        public List<PlayerLevelupExpConfig> playerLevelupExpConfig
        {
            get { return _playerLevelupExpConfig; }
        }

        private readonly List<BuffData> _buffData = new List<BuffData>();
        [ProtoMember(10, Name = @"buffData", DataFormat = DataFormat.Default)]
        public List<BuffData> buffData
        {
            get { return _buffData; }
        }

        private readonly List<VendingMachineRefresh> _vendingMachineRefresh = new List<VendingMachineRefresh>();
        [ProtoMember(11, Name = @"vendingMachineRefresh", DataFormat = DataFormat.Default)]
        public List<VendingMachineRefresh> vendingMachineRefresh
        {
            get { return _vendingMachineRefresh; }
        }

        private readonly List<DynamicSceneConfig> _dynamicSceneConfig = new List<DynamicSceneConfig>();
        [ProtoMember(12, Name = @"dynamicSceneConfig", DataFormat = DataFormat.Default)]
        public List<DynamicSceneConfig> dynamicSceneConfig
        {
            get { return _dynamicSceneConfig; }
        }

        private readonly List<AIConfig> _aIConfig = new List<AIConfig>();
        [ProtoMember(13, Name = @"aIConfig", DataFormat = DataFormat.Default)]
        public List<AIConfig> aIConfig
        {
            get { return _aIConfig; }
        }

        private readonly List<TrapConfig> _trapConfig = new List<TrapConfig>();
        [ProtoMember(14, Name = @"trapConfig", DataFormat = DataFormat.Default)]
        public List<TrapConfig> trapConfig
        {
            get { return _trapConfig; }
        }

        private readonly List<SmogConfig> _smogConfig = new List<SmogConfig>();
        /// <summary>
        /// Tag 15 is the highest number whose key fits in one byte: (15 &lt;&lt; 3) | 2 = 122,
        /// below the 128 limit of a single varint byte.
        /// </summary>
        [ProtoMember(15, Name = @"smogConfig", DataFormat = DataFormat.Default)]
        public List<SmogConfig> smogConfig
        {
            get { return _smogConfig; }
        }

        private readonly List<CuteLastName> _cuteLastName = new List<CuteLastName>();
        /// <summary>
        /// From tag 16 on, keys take two bytes. (16 &lt;&lt; 3) | 2 = 130 encodes as the varint
        /// 0x82 0x01, so each record in this list and in every later one carries one more byte of
        /// overhead than records under tags 1 to 15. Two key bytes cover keys up to 16383, which
        /// means tags up to 2047. Every number used in this class therefore stays at two bytes.
        /// </summary>
        [ProtoMember(16, Name = @"cuteLastName", DataFormat = DataFormat.Default)]
        public List<CuteLastName> cuteLastName
        {
            get { return _cuteLastName; }
        }

        private readonly List<PartnerLevelUpConfig> _partnerLevelUpConfig = new List<PartnerLevelUpConfig>();
        [ProtoMember(17, Name = @"partnerLevelUpConfig", DataFormat = DataFormat.Default)]
        public List<PartnerLevelUpConfig> partnerLevelUpConfig
        {
            get { return _partnerLevelUpConfig; }
        }

        private readonly List<PartnerStageUpConfig> _partnerStageUpConfig = new List<PartnerStageUpConfig>();
        [ProtoMember(18, Name = @"partnerStageUpConfig", DataFormat = DataFormat.Default)]
        public List<PartnerStageUpConfig> partnerStageUpConfig
        {
            get { return _partnerStageUpConfig; }
        }

        private readonly List<PlayerConfig> _playerConfig = new List<PlayerConfig>();
        [ProtoMember(19, Name = @"playerConfig", DataFormat = DataFormat.Default)]
        public List<PlayerConfig> playerConfig
        {
            get { return _playerConfig; }
        }

        private readonly List<LobbyPlayerConfig> _lobbyPlayerConfig = new List<LobbyPlayerConfig>();
        [ProtoMember(20, Name = @"lobbyPlayerConfig", DataFormat = DataFormat.Default)]
        public List<LobbyPlayerConfig> lobbyPlayerConfig
        {
            get { return _lobbyPlayerConfig; }
        }

        private readonly List<PartnerConfig> _partnerConfig = new List<PartnerConfig>();
        [ProtoMember(21, Name = @"partnerConfig", DataFormat = DataFormat.Default)]
        public List<PartnerConfig> partnerConfig
        {
            get { return _partnerConfig; }
        }

        private readonly List<UiConfig> _uiConfig = new List<UiConfig>();
        [ProtoMember(22, Name = @"uiConfig", DataFormat = DataFormat.Default)]
        public List<UiConfig> uiConfig
        {
            get { return _uiConfig; }
        }

        private readonly List<MpveMonsterConfig> _mpveMonsterConfig = new List<MpveMonsterConfig>();
        [ProtoMember(23, Name = @"mpveMonsterConfig", DataFormat = DataFormat.Default)]
        public List<MpveMonsterConfig> mpveMonsterConfig
        {
            get { return _mpveMonsterConfig; }
        }

        private readonly List<ExchangeShop> _exchangeShop = new List<ExchangeShop>();
        [ProtoMember(24, Name = @"exchangeShop", DataFormat = DataFormat.Default)]
        public List<ExchangeShop> exchangeShop
        {
            get { return _exchangeShop; }
        }

        private readonly List<StrDictionary> _strDictionary = new List<StrDictionary>();
        /// <summary>
        /// For a 200-byte record in this list the framing overhead is four bytes. The key (25
        /// &lt;&lt; 3) | 2 = 202 is written as 0xCA 0x01, and the length 200 as 0xC8 0x01. A record
        /// of 127 bytes or fewer needs only one length byte, so its overhead would be three.
        /// </summary>
        [ProtoMember(25, Name = @"strDictionary", DataFormat = DataFormat.Default)]
        public List<StrDictionary> strDictionary
        {
            get { return _strDictionary; }
        }

        private readonly List<OnlineDurationReward> _onlineDurationReward = new List<OnlineDurationReward>();
        [ProtoMember(26, Name = @"onlineDurationReward", DataFormat = DataFormat.Default)]
        public List<OnlineDurationReward> onlineDurationReward
        {
            get { return _onlineDurationReward; }
        }

        private readonly List<ItemData> _itemData = new List<ItemData>();
        [ProtoMember(27, Name = @"itemData", DataFormat = DataFormat.Default)]
        public List<ItemData> itemData
        {
            get { return _itemData; }
        }

        private readonly List<AIActionConfig> _aIActionConfig = new List<AIActionConfig>();
        [ProtoMember(28, Name = @"aIActionConfig", DataFormat = DataFormat.Default)]
        public List<AIActionConfig> aIActionConfig
        {
            get { return _aIActionConfig; }
        }

        private readonly List<DoorConfig> _doorConfig = new List<DoorConfig>();
        [ProtoMember(29, Name = @"doorConfig", DataFormat = DataFormat.Default)]
        public List<DoorConfig> doorConfig
        {
            get { return _doorConfig; }
        }

        private readonly List<FunctionSwitch> _functionSwitch = new List<FunctionSwitch>();
        [ProtoMember(30, Name = @"functionSwitch", DataFormat = DataFormat.Default)]
        public List<FunctionSwitch> functionSwitch
        {
            get { return _functionSwitch; }
        }

        private readonly List<WeeklyLoginConfig> _weeklyLoginConfig = new List<WeeklyLoginConfig>();
        [ProtoMember(31, Name = @"weeklyLoginConfig", DataFormat = DataFormat.Default)]
        public List<WeeklyLoginConfig> weeklyLoginConfig
        {
            get { return _weeklyLoginConfig; }
        }

        private readonly List<Nameshield> _nameshield = new List<Nameshield>();
        [ProtoMember(32, Name = @"nameshield", DataFormat = DataFormat.Default)]
        public List<Nameshield> nameshield
        {
            get { return _nameshield; }
        }

        private readonly List<ConstantConfig> _constantConfig = new List<ConstantConfig>();
        /// <summary>
        /// protobuf-net can only build a model for DataMan if it knows how to serialize each list's
        /// element type, this one included. If any element type in these members cannot be handled,
        /// preparing the serializer for the whole class fails, not just this one field.
        /// </summary>
        [ProtoMember(33, Name = @"constantConfig", DataFormat = DataFormat.Default)]
        public List<ConstantConfig> constantConfig
        {
            get { return _constantConfig; }
        }

        private readonly List<RandomGoods> _randomGoods = new List<RandomGoods>();
        [ProtoMember(34, Name = @"randomGoods", DataFormat = DataFormat.Default)]
        public List<RandomGoods> randomGoods
        {
            get { return _randomGoods; }
        }

        private readonly List<NewbieGuide> _newbieGuide = new List<NewbieGuide>();
        [ProtoMember(35, Name = @"newbieGuide", DataFormat = DataFormat.Default)]
        public List<NewbieGuide> newbieGuide
        {
            get { return _newbieGuide; }
        }

        private readonly List<LegacyLevelupConfig> _legacyLevelupConfig = new List<LegacyLevelupConfig>();
        [ProtoMember(36, Name = @"legacyLevelupConfig", DataFormat = DataFormat.Default)]
        public List<LegacyLevelupConfig> legacyLevelupConfig
        {
            get { return _legacyLevelupConfig; }
        }

        private readonly List<ActiveConfig> _activeConfig = new List<ActiveConfig>();
        [ProtoMember(37, Name = @"activeConfig", DataFormat = DataFormat.Default)]
        public List<ActiveConfig> activeConfig
        {
            get { return _activeConfig; }
        }

        private readonly List<Equipment> _equipment = new List<Equipment>();
        [ProtoMember(38, Name = @"equipment", DataFormat = DataFormat.Default)]
        public List<Equipment> equipment
        {
            get { return _equipment; }
        }

        private readonly List<SkillLevelupConfig> _skillLevelupConfig = new List<SkillLevelupConfig>();
        [ProtoMember(39, Name = @"skillLevelupConfig", DataFormat = DataFormat.Default)]
        public List<SkillLevelupConfig> skillLevelupConfig
        {
            get { return _skillLevelupConfig; }
        }

        private readonly List<DressConfig> _dressConfig = new List<DressConfig>();
        [ProtoMember(40, Name = @"dressConfig", DataFormat = DataFormat.Default)]
        public List<DressConfig> dressConfig
        {
            get { return _dressConfig; }
        }

        private readonly List<AISkillComboList> _aISkillComboList = new List<AISkillComboList>();
        [ProtoMember(41, Name = @"aISkillComboList", DataFormat = DataFormat.Default)]
        public List<AISkillComboList> aISkillComboList
        {
            get { return _aISkillComboList; }
        }

        private readonly List<ScrollMessage> _scrollMessage = new List<ScrollMessage>();
        [ProtoMember(42, Name = @"scrollMessage", DataFormat = DataFormat.Default)]
        public List<ScrollMessage> scrollMessage
        {
            get { return _scrollMessage; }
        }

        private readonly List<TutorialConfig> _tutorialConfig = new List<TutorialConfig>();
        [ProtoMember(43, Name = @"tutorialConfig", DataFormat = DataFormat.Default)]
        public List<TutorialConfig> tutorialConfig
        {
            get { return _tutorialConfig; }
        }

        private readonly List<SignInRewardConfig> _signInRewardConfig = new List<SignInRewardConfig>();
        [ProtoMember(44, Name = @"signInRewardConfig", DataFormat = DataFormat.Default)]
        public List<SignInRewardConfig> signInRewardConfig
        {
            get { return _signInRewardConfig; }
        }

        private readonly List<AttemptTollgateConfig> _attemptTollgateConfig = new List<AttemptTollgateConfig>();
        [ProtoMember(45, Name = @"attemptTollgateConfig", DataFormat = DataFormat.Default)]
        public List<AttemptTollgateConfig> attemptTollgateConfig
        {
            get { return _attemptTollgateConfig; }
        }

        private readonly List<CrossHair> _crossHair = new List<CrossHair>();
        [ProtoMember(46, Name = @"crossHair", DataFormat = DataFormat.Default)]
        public List<CrossHair> crossHair
        {
            get { return _crossHair; }
        }

        private readonly List<SceneDropOut> _sceneDropOut = new List<SceneDropOut>();
        [ProtoMember(47, Name = @"sceneDropOut", DataFormat = DataFormat.Default)]
        public List<SceneDropOut> sceneDropOut
        {
            get { return _sceneDropOut; }
        }

        private readonly List<SoundConfig> _soundConfig = new List<SoundConfig>();
        [ProtoMember(48, Name = @"soundConfig", DataFormat = DataFormat.Default)]
        public List<SoundConfig> soundConfig
        {
            get { return _soundConfig; }
        }

        private readonly List<I18NIcon> _i18NIcon = new List<I18NIcon>();
        [ProtoMember(49, Name = @"i18NIcon", DataFormat = DataFormat.Default)]
        public List<I18NIcon> i18NIcon
        {
            get { return _i18NIcon; }
        }

        private readonly List<LegacyComplexAttrConfig> _legacyComplexAttrConfig = new List<LegacyComplexAttrConfig>();
        [ProtoMember(50, Name = @"legacyComplexAttrConfig", DataFormat = DataFormat.Default)]
        public List<LegacyComplexAttrConfig> legacyComplexAttrConfig
        {
            get { return _legacyComplexAttrConfig; }
        }

        private readonly List<ItemConfig> _itemConfig = new List<ItemConfig>();
        [ProtoMember(51, Name = @"itemConfig", DataFormat = DataFormat.Default)]
        public List<ItemConfig> itemConfig
        {
            get { return _itemConfig; }
        }

        private readonly List<GmList> _gmList = new List<GmList>();
        [ProtoMember(52, Name = @"gmList", DataFormat = DataFormat.Default)]
        public List<GmList> gmList
        {
            get { return _gmList; }
        }

        private readonly List<ActivationCode> _activationCode = new List<ActivationCode>();
        [ProtoMember(53, Name = @"activationCode", DataFormat = DataFormat.Default)]
        public List<ActivationCode> activationCode
        {
            get { return _activationCode; }
        }

        private readonly List<GowConst> _gowConst = new List<GowConst>();
        [ProtoMember(54, Name = @"gowConst", DataFormat = DataFormat.Default)]
        public List<GowConst> gowConst
        {
            get { return _gowConst; }
        }

        private readonly List<ExpeditionTollgateConfig> _expeditionTollgateConfig = new List<ExpeditionTollgateConfig>();
        [ProtoMember(55, Name = @"expeditionTollgateConfig", DataFormat = DataFormat.Default)]
        public List<ExpeditionTollgateConfig> expeditionTollgateConfig
        {
            get { return _expeditionTollgateConfig; }
        }

        private readonly List<LogicServerConfig> _logicServerConfig = new List<LogicServerConfig>();
        [ProtoMember(56, Name = @"logicServerConfig", DataFormat = DataFormat.Default)]
        public List<LogicServerConfig> logicServerConfig
        {
            get { return _logicServerConfig; }
        }

        private readonly List<ClickNpcConfig> _clickNpcConfig = new List<ClickNpcConfig>();
        [ProtoMember(57, Name = @"clickNpcConfig", DataFormat = DataFormat.Default)]
        public List<ClickNpcConfig> clickNpcConfig
        {
            get { return _clickNpcConfig; }
        }

        private readonly List<ResPoolConfig> _resPoolConfig = new List<ResPoolConfig>();
        [ProtoMember(58, Name = @"resPoolConfig", DataFormat = DataFormat.Default)]
        public List<ResPoolConfig> resPoolConfig
        {
            get { return _resPoolConfig; }
        }

        private readonly List<VendingMachineInfo> _vendingMachineInfo = new List<VendingMachineInfo>();
        [ProtoMember(59, Name = @"vendingMachineInfo", DataFormat = DataFormat.Default)]
        public List<VendingMachineInfo> vendingMachineInfo
        {
            get { return _vendingMachineInfo; }
        }

        private readonly List<BaseSet> _baseSet = new List<BaseSet>();
        [ProtoMember(60, Name = @"baseSet", DataFormat = DataFormat.Default)]
        public List<BaseSet> baseSet
        {
            get { return _baseSet; }
        }

        private readonly List<BirthPos> _birthPos = new List<BirthPos>();
        [ProtoMember(61, Name = @"birthPos", DataFormat = DataFormat.Default)]
        public List<BirthPos> birthPos
        {
            get { return _birthPos; }
        }

        private readonly List<EquipmentConfig> _equipmentConfig = new List<EquipmentConfig>();
        [ProtoMember(62, Name = @"equipmentConfig", DataFormat = DataFormat.Default)]
        public List<EquipmentConfig> equipmentConfig
        {
            get { return _equipmentConfig; }
        }

        private readonly List<TeamBanttlerank> _teamBanttlerank = new List<TeamBanttlerank>();
        [ProtoMember(63, Name = @"teamBanttlerank", DataFormat = DataFormat.Default)]
        public List<TeamBanttlerank> teamBanttlerank
        {
            get { return _teamBanttlerank; }
        }

        private readonly List<RandomLibrary> _randomLibrary = new List<RandomLibrary>();
        [ProtoMember(64, Name = @"randomLibrary", DataFormat = DataFormat.Default)]
        public List<RandomLibrary> randomLibrary
        {
            get { return _randomLibrary; }
        }

        private readonly List<RobotsName> _robotsName = new List<RobotsName>();
        [ProtoMember(65, Name = @"robotsName", DataFormat = DataFormat.Default)]
        public List<RobotsName> robotsName
        {
            get { return _robotsName; }
        }

        private readonly List<RubbishInfo> _rubbishInfo = new List<RubbishInfo>();
        [ProtoMember(66, Name = @"rubbishInfo", DataFormat = DataFormat.Default)]
        public List<RubbishInfo> rubbishInfo
        {
            get { return _rubbishInfo; }
        }

        private readonly List<AppendAttributeConfig> _appendAttributeConfig = new List<AppendAttributeConfig>();
        [ProtoMember(67, Name = @"appendAttributeConfig", DataFormat = DataFormat.Default)]
        public List<AppendAttributeConfig> appendAttributeConfig
        {
            get { return _appendAttributeConfig; }
        }

        private readonly List<ExpeditionMonsterConfig> _expeditionMonsterConfig = new List<ExpeditionMonsterConfig>();
        [ProtoMember(68, Name = @"expeditionMonsterConfig", DataFormat = DataFormat.Default)]
        public List<ExpeditionMonsterConfig> expeditionMonsterConfig
        {
            get { return _expeditionMonsterConfig; }
        }

        private readonly List<FloorAnimation> _floorAnimation = new List<FloorAnimation>();
        [ProtoMember(69, Name = @"floorAnimation", DataFormat = DataFormat.Default)]
        public List<FloorAnimation> floorAnimation
        {
            get { return _floorAnimation; }
        }

        private readonly List<VersionConfig> _versionConfig = new List<VersionConfig>();
        [ProtoMember(70, Name = @"versionConfig", DataFormat = DataFormat.Default)]
        public List<VersionConfig> versionConfig
        {
            get { return _versionConfig; }
        }

        private readonly List<AirDropEffect> _airDropEffect = new List<AirDropEffect>();
        [ProtoMember(71, Name = @"airDropEffect", DataFormat = DataFormat.Default)]
        public List<AirDropEffect> airDropEffect
        {
            get { return _airDropEffect; }
        }

        private readonly List<FirstName> _firstName = new List<FirstName>();
        [ProtoMember(72, Name = @"firstName", DataFormat = DataFormat.Default)]
        public List<FirstName> firstName
        {
            get { return _firstName; }
        }

        private readonly List<LastName> _lastName = new List<LastName>();
        [ProtoMember(73, Name = @"lastName", DataFormat = DataFormat.Default)]
        public List<LastName> lastName
        {
            get { return _lastName; }
        }

        private readonly List<LevelConfig> _levelConfig = new List<LevelConfig>();
        [ProtoMember(74, Name = @"levelConfig", DataFormat = DataFormat.Default)]
        public List<LevelConfig> levelConfig
        {
            get { return _levelConfig; }
        }

        private readonly List<ArenaPrizeConfig> _arenaPrizeConfig = new List<ArenaPrizeConfig>();
        [ProtoMember(75, Name = @"arenaPrizeConfig", DataFormat = DataFormat.Default)]
        public List<ArenaPrizeConfig> arenaPrizeConfig
        {
            get { return _arenaPrizeConfig; }
        }

        private readonly List<Music> _music = new List<Music>();
        [ProtoMember(76, Name = @"music", DataFormat = DataFormat.Default)]
        public List<Music> music
        {
            get { return _music; }
        }

        private readonly List<BuyMoneyConfig> _buyMoneyConfig = new List<BuyMoneyConfig>();
        /// <summary>
        /// Each list is created with no initial capacity, so a large table grows by reallocation as
        /// Add runs during decoding. With the default List&lt;T&gt; growth of 4, 8, 16 and so on,
        /// loading 1000 records into one list allocates nine backing arrays, ending at a capacity
        /// of 1024.
        /// </summary>
        [ProtoMember(77, Name = @"buyMoneyConfig", DataFormat = DataFormat.Default)]
        public List<BuyMoneyConfig> buyMoneyConfig
        {
            get { return _buyMoneyConfig; }
        }

        private readonly List<ArenaBuyFightCountConfig> _arenaBuyFightCountConfig = new List<ArenaBuyFightCountConfig>();
        [ProtoMember(78, Name = @"arenaBuyFightCountConfig", DataFormat = DataFormat.Default)]
        public List<ArenaBuyFightCountConfig> arenaBuyFightCountConfig
        {
            get { return _arenaBuyFightCountConfig; }
        }

        private readonly List<ArticleBone> _articleBone = new List<ArticleBone>();
        [ProtoMember(79, Name = @"articleBone", DataFormat = DataFormat.Default)]
        public List<ArticleBone> articleBone
        {
            get { return _articleBone; }
        }

        private readonly List<NpcLevelupConfig> _npcLevelupConfig = new List<NpcLevelupConfig>();
        [ProtoMember(80, Name = @"npcLevelupConfig", DataFormat = DataFormat.Default)]
        public List<NpcLevelupConfig> npcLevelupConfig
        {
            get { return _npcLevelupConfig; }
        }

        private readonly List<BattleScenes> _battleScenes = new List<BattleScenes>();
        [ProtoMember(81, Name = @"battleScenes", DataFormat = DataFormat.Default)]
        public List<BattleScenes> battleScenes
        {
            get { return _battleScenes; }
        }

        private readonly List<NotificationConfig> _notificationConfig = new List<NotificationConfig>();
        [ProtoMember(82, Name = @"notificationConfig", DataFormat = DataFormat.Default)]
        public List<NotificationConfig> notificationConfig
        {
            get { return _notificationConfig; }
        }

        private readonly List<SystemData> _systemData = new List<SystemData>();
        [ProtoMember(83, Name = @"systemData", DataFormat = DataFormat.Default)]
        public List<SystemData> systemData
        {
            get { return _systemData; }
        }

        private readonly List<LevelLock> _levelLock = new List<LevelLock>();
        [ProtoMember(84, Name = @"levelLock", DataFormat = DataFormat.Default)]
        public List<LevelLock> levelLock
        {
            get { return _levelLock; }
        }

        private readonly List<GowFormula> _gowFormula = new List<GowFormula>();
        [ProtoMember(85, Name = @"gowFormula", DataFormat = DataFormat.Default)]
        public List<GowFormula> gowFormula
        {
            get { return _gowFormula; }
        }

        private readonly List<Headphoto> _headphoto = new List<Headphoto>();
        [ProtoMember(86, Name = @"headphoto", DataFormat = DataFormat.Default)]
        public List<Headphoto> headphoto
        {
            get { return _headphoto; }
        }

        private readonly List<ArenaBaseConfig> _arenaBaseConfig = new List<ArenaBaseConfig>();
        [ProtoMember(87, Name = @"arenaBaseConfig", DataFormat = DataFormat.Default)]
        public List<ArenaBaseConfig> arenaBaseConfig
        {
            get { return _arenaBaseConfig; }
        }

        private readonly List<ThrowingItemConfig> _throwingItemConfig = new List<ThrowingItemConfig>();
        [ProtoMember(88, Name = @"throwingItemConfig", DataFormat = DataFormat.Default)]
        public List<ThrowingItemConfig> throwingItemConfig
        {
            get { return _throwingItemConfig; }
        }

        private readonly List<DressEffect> _dressEffect = new List<DressEffect>();
        [ProtoMember(89, Name = @"dressEffect", DataFormat = DataFormat.Default)]
        public List<DressEffect> dressEffect
        {
            get { return _dressEffect; }
        }

        private readonly List<LanguageType> _languageType = new List<LanguageType>();
        [ProtoMember(90, Name = @"languageType", DataFormat = DataFormat.Default)]
        public List<LanguageType> languageType
        {
            get { return _languageType; }
        }

        private readonly List<GowPrize> _gowPrize = new List<GowPrize>();
        [ProtoMember(91, Name = @"gowPrize", DataFormat = DataFormat.Default)]
        public List<GowPrize> gowPrize
        {
            get { return _gowPrize; }
        }

        private readonly List<HitSoundConfig> _hitSoundConfig = new List<HitSoundConfig>();
        [ProtoMember(92, Name = @"hitSoundConfig", DataFormat = DataFormat.Default)]
        public List<HitSoundConfig> hitSoundConfig
        {
            get { return _hitSoundConfig; }
        }

        private readonly List<FloorConfig> _floorConfig = new List<FloorConfig>();
        [ProtoMember(93, Name = @"floorConfig", DataFormat = DataFormat.Default)]
        public List<FloorConfig> floorConfig
        {
            get { return _floorConfig; }
        }

        private readonly List<SignReward> _signReward = new List<SignReward>();
        [ProtoMember(94, Name = @"signReward", DataFormat = DataFormat.Default)]
        public List<SignReward> signReward
        {
            get { return _signReward; }
        }

        private readonly List<MpveTimeConfig> _mpveTimeConfig = new List<MpveTimeConfig>();
        [ProtoMember(95, Name = @"mpveTimeConfig", DataFormat = DataFormat.Default)]
        public List<MpveTimeConfig> mpveTimeConfig
        {
            get { return _mpveTimeConfig; }
        }

        private readonly List<Reward> _reward = new List<Reward>();
        [ProtoMember(96, Name = @"reward", DataFormat = DataFormat.Default)]
        public List<Reward> reward
        {
            get { return _reward; }
        }

        private readonly List<MonthCardConfig> _monthCardConfig = new List<MonthCardConfig>();
        /// <summary>
        /// As an example of appending on merge: if this list already holds 2 records and a stream
        /// merged into the same instance carries 3 more under tag 97, the list ends up with 5
        /// records, the old two first.
        /// </summary>
        [ProtoMember(97, Name = @"monthCardConfig", DataFormat = DataFormat.Default)]
        public List<MonthCardConfig> monthCardConfig
        {
            get { return _monthCardConfig; }
        }

        private readonly List<ArenaRobotConfig> _arenaRobotConfig = new List<ArenaRobotConfig>();
        [ProtoMember(98, Name = @"arenaRobotConfig", DataFormat = DataFormat.Default)]
        public List<ArenaRobotConfig> arenaRobotConfig
        {
            get { return _arenaRobotConfig; }
        }

        private readonly List<ToolBoxConfig> _toolBoxConfig = new List<ToolBoxConfig>();
        [ProtoMember(99, Name = @"toolBoxConfig", DataFormat = DataFormat.Default)]
        public List<ToolBoxConfig> toolBoxConfig
        {
            get { return _toolBoxConfig; }
        }

        private readonly List<RobotDressConfig> _robotDressConfig = new List<RobotDressConfig>();
        [ProtoMember(100, Name = @"robotDressConfig", DataFormat = DataFormat.Default)]
        public List<RobotDressConfig> robotDressConfig
        {
            get { return _robotDressConfig; }
        }

        private readonly List<ActionConfig> _actionConfig = new List<ActionConfig>();
        [ProtoMember(101, Name = @"actionConfig", DataFormat = DataFormat.Default)]
        public List<ActionConfig> actionConfig
        {
            get { return _actionConfig; }
        }

        private readonly List<Advertise> _advertise = new List<Advertise>();
        [ProtoMember(102, Name = @"advertise", DataFormat = DataFormat.Default)]
        public List<Advertise> advertise
        {
            get { return _advertise; }
        }

        private readonly List<AchievementConfig> _achievementConfig = new List<AchievementConfig>();
        [ProtoMember(103, Name = @"achievementConfig", DataFormat = DataFormat.Default)]
        public List<AchievementConfig> achievementConfig
        {
            get { return _achievementConfig; }
        }

        private readonly List<LoadingTips> _loadingTips = new List<LoadingTips>();
        [ProtoMember(104, Name = @"loadingTips", DataFormat = DataFormat.Default)]
        public List<LoadingTips> loadingTips
        {
            get { return _loadingTips; }
        }

        private readonly List<CameraConfig> _cameraConfig = new List<CameraConfig>();
        [ProtoMember(105, Name = @"cameraConfig", DataFormat = DataFormat.Default)]
        public List<CameraConfig> cameraConfig
        {
            get { return _cameraConfig; }
        }

        private readonly List<BoxDrop> _boxDrop = new List<BoxDrop>();
        [ProtoMember(106, Name = @"boxDrop", DataFormat = DataFormat.Default)]
        public List<BoxDrop> boxDrop
        {
            get { return _boxDrop; }
        }

        private readonly List<LoadingChange> _loadingChange = new List<LoadingChange>();
        [ProtoMember(107, Name = @"loadingChange", DataFormat = DataFormat.Default)]
        public List<LoadingChange> loadingChange
        {
            get { return _loadingChange; }
        }

        private readonly List<GiftConfig> _giftConfig = new List<GiftConfig>();
        [ProtoMember(108, Name = @"giftConfig", DataFormat = DataFormat.Default)]
        public List<GiftConfig> giftConfig
        {
            get { return _giftConfig; }
        }

        private readonly List<ServerConfig> _serverConfig = new List<ServerConfig>();
        [ProtoMember(109, Name = @"serverConfig", DataFormat = DataFormat.Default)]
        public List<ServerConfig> serverConfig
        {
            get { return _serverConfig; }
        }

        private readonly List<EffectData> _effectData = new List<EffectData>();
        [ProtoMember(110, Name = @"effectData", DataFormat = DataFormat.Default)]
        public List<EffectData> effectData
        {
            get { return _effectData; }
        }

        private readonly List<MissionConfig> _missionConfig = new List<MissionConfig>();
        [ProtoMember(111, Name = @"missionConfig", DataFormat = DataFormat.Default)]
        public List<MissionConfig> missionConfig
        {
            get { return _missionConfig; }
        }

        private readonly List<SkillData> _skillData = new List<SkillData>();
        [ProtoMember(112, Name = @"skillData", DataFormat = DataFormat.Default)]
        public List<SkillData> skillData
        {
            get { return _skillData; }
        }

        private readonly List<BonceParam> _bonceParam = new List<BonceParam>();
        [ProtoMember(113, Name = @"bonceParam", DataFormat = DataFormat.Default)]
        public List<BonceParam> bonceParam
        {
            get { return _bonceParam; }
        }

        private readonly List<Sheet1> _sheet1 = new List<Sheet1>();
        [ProtoMember(114, Name = @"sheet1", DataFormat = DataFormat.Default)]
        public List<Sheet1> sheet1
        {
            get { return _sheet1; }
        }

        private readonly List<ExpeditionMonsterAttrConfig> _expeditionMonsterAttrConfig = new List<ExpeditionMonsterAttrConfig>();
        [ProtoMember(115, Name = @"expeditionMonsterAttrConfig", DataFormat = DataFormat.Default)]
        public List<ExpeditionMonsterAttrConfig> expeditionMonsterAttrConfig
        {
            get { return _expeditionMonsterAttrConfig; }
        }

        private readonly List<DailyConfig> _dailyConfig = new List<DailyConfig>();
        [ProtoMember(116, Name = @"dailyConfig", DataFormat = DataFormat.Default)]
        public List<DailyConfig> dailyConfig
        {
            get { return _dailyConfig; }
        }

        private readonly List<SoundData> _soundData = new List<SoundData>();
        [ProtoMember(117, Name = @"soundData", DataFormat = DataFormat.Default)]
        public List<SoundData> soundData
        {
            get { return _soundData; }
        }

        private readonly List<RubbishNum> _rubbishNum = new List<RubbishNum>();
        [ProtoMember(118, Name = @"rubbishNum", DataFormat = DataFormat.Default)]
        public List<RubbishNum> rubbishNum
        {
            get { return _rubbishNum; }
        }

        private readonly List<DressRefresh> _dressRefresh = new List<DressRefresh>();
        [ProtoMember(119, Name = @"dressRefresh", DataFormat = DataFormat.Default)]
        public List<DressRefresh> dressRefresh
        {
            get { return _dressRefresh; }
        }

        private readonly List<Messages> _messages = new List<Messages>();
        [ProtoMember(120, Name = @"messages", DataFormat = DataFormat.Default)]
        public List<Messages> messages
        {
            get { return _messages; }
        }

        private readonly List<PlayerLevelupConfig> _playerLevelupConfig = new List<PlayerLevelupConfig>();
        /// <summary>
        /// Tag 121 is a separate field from tag 9 (playerLevelupExpConfig). Its key is (121
        /// &lt;&lt; 3) | 2 = 970, written as the varint bytes 0xCA 0x07.
        /// </summary>
        [ProtoMember(121, Name = @"playerLevelupConfig", DataFormat = DataFormat.Default)]
        public List<PlayerLevelupConfig> playerLevelupConfig
        {
            get { return _playerLevelupConfig; }
        }

        private readonly List<I18NString> _i18NString = new List<I18NString>();
        [ProtoMember(122, Name = @"i18NString", DataFormat = DataFormat.Default)]
        public List<I18NString> i18NString
        {
            get { return _i18NString; }
        }

        private readonly List<SwitchFunctionConfig> _switchFunctionConfig = new List<SwitchFunctionConfig>();
        [ProtoMember(123, Name = @"switchFunctionConfig", DataFormat = DataFormat.Default)]
        public List<SwitchFunctionConfig> switchFunctionConfig
        {
            get { return _switchFunctionConfig; }
        }

        private readonly List<ShopConfig> _shopConfig = new List<ShopConfig>();
        [ProtoMember(124, Name = @"shopConfig", DataFormat = DataFormat.Default)]
        public List<ShopConfig> shopConfig
        {
            get { return _shopConfig; }
        }

        private readonly List<DressType> _dressType = new List<DressType>();
        [ProtoMember(125, Name = @"dressType", DataFormat = DataFormat.Default)]
        public List<DressType> dressType
        {
            get { return _dressType; }
        }

        private readonly List<BuyStaminaConfig> _buyStaminaConfig = new List<BuyStaminaConfig>();
        [ProtoMember(126, Name = @"buyStaminaConfig", DataFormat = DataFormat.Default)]
        public List<BuyStaminaConfig> buyStaminaConfig
        {
            get { return _buyStaminaConfig; }
        }

        private readonly List<PopupWindow> _popupWindow = new List<PopupWindow>();
        [ProtoMember(127, Name = @"popupWindow", DataFormat = DataFormat.Default)]
        public List<PopupWindow> popupWindow
        {
            get { return _popupWindow; }
        }

        private readonly List<Constant> _constant = new List<Constant>();
        /// <summary>
        /// The constantConfig (tag 33), gowConst (tag 54) and constant (tag 128) lists are
        /// independent of one another. Which list a record lands in depends only on the tag it was
        /// written under. Tag 128 gives the key 1026, written as 0x82 0x08.
        /// </summary>
        [ProtoMember(128, Name = @"constant", DataFormat = DataFormat.Default)]
        public List<Constant> constant
        {
            get { return _constant; }
        }

        private readonly List<ItemLevelupConfig> _itemLevelupConfig = new List<ItemLevelupConfig>();
        [ProtoMember(129, Name = @"itemLevelupConfig", DataFormat = DataFormat.Default)]
        public List<ItemLevelupConfig> itemLevelupConfig
        {
            get { return _itemLevelupConfig; }
        }

        private readonly List<AttributeScoreConfig> _attributeScoreConfig = new List<AttributeScoreConfig>();
        /// <summary>
        /// Removing a property while stored data still carries its tag does not make reading fail.
        /// The bytes for that number go into the extension object instead, and they are written
        /// back out when the instance is serialized again.
        /// </summary>
        [ProtoMember(130, Name = @"attributeScoreConfig", DataFormat = DataFormat.Default)]
        public List<AttributeScoreConfig> attributeScoreConfig
        {
            get { return _attributeScoreConfig; }
        }

        private readonly List<GowTime> _gowTime = new List<GowTime>();
        [ProtoMember(131, Name = @"gowTime", DataFormat = DataFormat.Default)]
        public List<GowTime> gowTime
        {
            get { return _gowTime; }
        }

        private readonly List<NpcConfig> _npcConfig = new List<NpcConfig>();
        [ProtoMember(132, Name = @"npcConfig", DataFormat = DataFormat.Default)]
        public List<NpcConfig> npcConfig
        {
            get { return _npcConfig; }
        }

        private readonly List<MatchRuleConfig> _matchRuleConfig = new List<MatchRuleConfig>();
        [ProtoMember(133, Name = @"matchRuleConfig", DataFormat = DataFormat.Default)]
        public List<MatchRuleConfig> matchRuleConfig
        {
            get { return _matchRuleConfig; }
        }

        private readonly List<SceneConfig> _sceneConfig = new List<SceneConfig>();
        [ProtoMember(134, Name = @"sceneConfig", DataFormat = DataFormat.Default)]
        public List<SceneConfig> sceneConfig
        {
            get { return _sceneConfig; }
        }

        private readonly List<RandSceneConfig> _randSceneConfig = new List<RandSceneConfig>();
        [ProtoMember(135, Name = @"randSceneConfig", DataFormat = DataFormat.Default)]
        public List<RandSceneConfig> randSceneConfig
        {
            get { return _randSceneConfig; }
        }

        private readonly List<BuffConfig> _buffConfig = new List<BuffConfig>();
        [ProtoMember(136, Name = @"buffConfig", DataFormat = DataFormat.Default)]
        public List<BuffConfig> buffConfig
        {
            get { return _buffConfig; }
        }

        private readonly List<ImpactData> _impactData = new List<ImpactData>();
        [ProtoMember(137, Name = @"impactData", DataFormat = DataFormat.Default)]
        public List<ImpactData> impactData
        {
            get { return _impactData; }
        }

        private readonly List<ItemCompoundConfig> _itemCompoundConfig = new List<ItemCompoundConfig>();
        [ProtoMember(138, Name = @"itemCompoundConfig", DataFormat = DataFormat.Default)]
        public List<ItemCompoundConfig> itemCompoundConfig
        {
            get { return _itemCompoundConfig; }
        }

        private readonly List<SceneLogicEntry> _sceneLogicMap = new List<SceneLogicEntry>();
        /// <summary>
        /// Although the name says map, this is a plain list. Nothing in this class indexes entries
        /// by any key or rejects two entries with the same key; both survive a round trip, in
        /// order. Finding one entry from this list alone means scanning it.
        /// </summary>
        [ProtoMember(139, Name = @"sceneLogicMap", DataFormat = DataFormat.Default)]
        public List<SceneLogicEntry> sceneLogicMap
        {
            get { return _sceneLogicMap; }
        }

        private readonly List<UnitEntry> _unitMap = new List<UnitEntry>();
        /// <summary>
        /// A stream written without tag 140 leaves this list empty. A stream that repeats it simply
        /// adds more entries; there is no replace-by-key behavior.
        /// </summary>
        [ProtoMember(140, Name = @"unitMap", DataFormat = DataFormat.Default)]
        public List<UnitEntry> unitMap
        {
            get { return _unitMap; }
        }

        private readonly List<DialogEntry> _dialogMap = new List<DialogEntry>();
        /// <summary>
        /// Tag 141 is the last number in use. Its key is (141 &lt;&lt; 3) | 2 = 1130, written as
        /// 0xEA 0x08. A further list needs an unused number such as 142, plus a readonly field and
        /// a getter-only property in the same shape, so protobuf-net fills it by appending like the
        /// others.
        /// </summary>
        [ProtoMember(141, Name = @"dialogMap", DataFormat = DataFormat.Default)]
        public List<DialogEntry> dialogMap
        {
            get { return _dialogMap; }
        }

        /// <summary>
        /// Implemented explicitly, so the method is reachable only through an IExtensible
        /// reference, not on DataMan directly. The serializer calls it with createIfMissing true
        /// when it has an unknown field to store, and with false when it only needs whatever is
        /// already stored.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // The field is passed by ref so that an extension object created on the first call is
            // stored in this instance and reused by later calls. When the field is still null and
            // createIfMissing is false, the call returns null rather than allocating.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
