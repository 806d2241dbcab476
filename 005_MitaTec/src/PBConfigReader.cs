/*
 * Loads game configuration tables from one protobuf byte blob and indexes each table by its
 * primary key for lookup. LoadData decodes the bytes into a config.DataMan through
 * configSerializer and stores it in m_dataman. It then calls Reload, which clears each dictionary
 * and refills it from the matching list on that object, one table after another. The Get...Dict
 * methods hand out those same dictionary instances. The Get...DataById methods read them with
 * TryGetValue and return null when a key is absent. The dictionaries start empty and only Reload
 * fills them inside this class, so lookups find nothing useful until LoadData has run; load
 * failures go to the Unity log instead of being thrown to the caller.
 */
using UnityEngine;
using System.Collections.Generic;

class PBConfigReader : Singleton<PBConfigReader>
{
    /// <summary>
    /// Holds the whole decoded message. It starts as an empty instance, so DataMgr does not return
    /// null before the first load, but Reload is never run on this initial object. LoadData
    /// replaces the object rather than changing it, so a reference taken earlier from DataMgr keeps
    /// pointing at the old data.
    /// </summary>
    config.DataMan				m_dataman = new config.DataMan();

    /// <summary>
    /// Each m_dict_ field mirrors one list of m_dataman, keyed by that row's ID, Id or key property
    /// as chosen in Reload. These dictionary objects are created once here and never reassigned.
    /// Reload only clears and refills them, so a dictionary handed out by a Get...Dict method shows
    /// the new rows after every reload.
    /// </summary>
    Dictionary<int, config.DefenseEquipment>	m_dict_DefenseEquipment = new Dictionary<int, config.DefenseEquipment>();
    Dictionary<int, config.DressColor>	m_dict_DressColor = new Dictionary<int, config.DressColor>();
    Dictionary<int, config.BattleRank>	m_dict_BattleRank = new Dictionary<int, config.BattleRank>();
    Dictionary<int, config.VipConfig>	m_dict_VipConfig = new Dictionary<int, config.VipConfig>();
    Dictionary<int, config.OperationConfig>	m_dict_OperationConfig = new Dictionary<int, config.OperationConfig>();
    Dictionary<int, config.SystemGuideConfig>	m_dict_SystemGuideConfig = new Dictionary<int, config.SystemGuideConfig>();
    /// <summary>
    /// ItemInfo and ItemData further down are separate tables with separate dictionaries, so the
    /// same number can name different rows in each.
    /// </summary>
    Dictionary<int, config.ItemInfo>	m_dict_ItemInfo = new Dictionary<int, config.ItemInfo>();
    /// <summary>
    /// Separate from m_dict_BuffConfig near the end; a key found in one says nothing about the
    /// other.
    /// </summary>
    Dictionary<int, config.BuffData>	m_dict_BuffData = new Dictionary<int, config.BuffData>();
    Dictionary<int, config.VendingMachineRefresh>	m_dict_VendingMachineRefresh = new Dictionary<int, config.VendingMachineRefresh>();
    Dictionary<int, config.DynamicSceneConfig>	m_dict_DynamicSceneConfig = new Dictionary<int, config.DynamicSceneConfig>();
    Dictionary<int, config.AIConfig>	m_dict_AIConfig = new Dictionary<int, config.AIConfig>();
    Dictionary<int, config.TrapConfig>	m_dict_TrapConfig = new Dictionary<int, config.TrapConfig>();
    Dictionary<int, config.SmogConfig>	m_dict_SmogConfig = new Dictionary<int, config.SmogConfig>();
    Dictionary<int, config.CuteLastName>	m_dict_CuteLastName = new Dictionary<int, config.CuteLastName>();
    Dictionary<int, config.PartnerLevelUpConfig>	m_dict_PartnerLevelUpConfig = new Dictionary<int, config.PartnerLevelUpConfig>();
    Dictionary<int, config.PartnerStageUpConfig>	m_dict_PartnerStageUpConfig = new Dictionary<int, config.PartnerStageUpConfig>();
    Dictionary<int, config.PlayerConfig>	m_dict_PlayerConfig = new Dictionary<int, config.PlayerConfig>();
    Dictionary<int, config.LobbyPlayerConfig>	m_dict_LobbyPlayerConfig = new Dictionary<int, config.LobbyPlayerConfig>();
    Dictionary<int, config.PartnerConfig>	m_dict_PartnerConfig = new Dictionary<int, config.PartnerConfig>();
    Dictionary<int, config.UiConfig>	m_dict_UiConfig = new Dictionary<int, config.UiConfig>();
    Dictionary<int, config.MpveMonsterConfig>	m_dict_MpveMonsterConfig = new Dictionary<int, config.MpveMonsterConfig>();
    Dictionary<int, config.ExchangeShop>	m_dict_ExchangeShop = new Dictionary<int, config.ExchangeShop>();
    Dictionary<int, config.StrDictionary>	m_dict_StrDictionary = new Dictionary<int, config.StrDictionary>();
    Dictionary<int, config.OnlineDurationReward>	m_dict_OnlineDurationReward = new Dictionary<int, config.OnlineDurationReward>();
    /// <summary>
    /// Indexed independently of m_dict_ItemInfo; each has its own getter and lookup.
    /// </summary>
    Dictionary<int, config.ItemData>	m_dict_ItemData = new Dictionary<int, config.ItemData>();
    Dictionary<int, config.AIActionConfig>	m_dict_AIActionConfig = new Dictionary<int, config.AIActionConfig>();
    Dictionary<int, config.DoorConfig>	m_dict_DoorConfig = new Dictionary<int, config.DoorConfig>();
    /// <summary>
    /// Keyed by string rather than int, as are ActivationCode, Constant and the three ...Entry
    /// tables at the end. The default string comparer is used, so matching is exact and
    /// case-sensitive: a key that differs only in letter case or has extra spaces finds nothing.
    /// </summary>
    Dictionary<string, config.FunctionSwitch>	m_dict_FunctionSwitch = new Dictionary<string, config.FunctionSwitch>();
    Dictionary<int, config.WeeklyLoginConfig>	m_dict_WeeklyLoginConfig = new Dictionary<int, config.WeeklyLoginConfig>();
    Dictionary<int, config.Nameshield>	m_dict_Nameshield = new Dictionary<int, config.Nameshield>();
    Dictionary<int, config.ConstantConfig>	m_dict_ConstantConfig = new Dictionary<int, config.ConstantConfig>();
    Dictionary<int, config.RandomGoods>	m_dict_RandomGoods = new Dictionary<int, config.RandomGoods>();
    Dictionary<int, config.NewbieGuide>	m_dict_NewbieGuide = new Dictionary<int, config.NewbieGuide>();
    Dictionary<int, config.ActiveConfig>	m_dict_ActiveConfig = new Dictionary<int, config.ActiveConfig>();
    Dictionary<int, config.Equipment>	m_dict_Equipment = new Dictionary<int, config.Equipment>();
    Dictionary<int, config.DressConfig>	m_dict_DressConfig = new Dictionary<int, config.DressConfig>();
    Dictionary<int, config.AISkillComboList>	m_dict_AISkillComboList = new Dictionary<int, config.AISkillComboList>();
    Dictionary<int, config.ScrollMessage>	m_dict_ScrollMessage = new Dictionary<int, config.ScrollMessage>();
    Dictionary<int, config.TutorialConfig>	m_dict_TutorialConfig = new Dictionary<int, config.TutorialConfig>();
    Dictionary<int, config.CrossHair>	m_dict_CrossHair = new Dictionary<int, config.CrossHair>();
    Dictionary<int, config.SceneDropOut>	m_dict_SceneDropOut = new Dictionary<int, config.SceneDropOut>();
    /// <summary>
    /// SoundConfig, SoundData and HitSoundConfig are three distinct tables, each with its own
    /// dictionary.
    /// </summary>
    Dictionary<int, config.SoundConfig>	m_dict_SoundConfig = new Dictionary<int, config.SoundConfig>();
    Dictionary<int, config.I18NIcon>	m_dict_I18NIcon = new Dictionary<int, config.I18NIcon>();
    Dictionary<int, config.LegacyComplexAttrConfig>	m_dict_LegacyComplexAttrConfig = new Dictionary<int, config.LegacyComplexAttrConfig>();
    Dictionary<int, config.GmList>	m_dict_GmList = new Dictionary<int, config.GmList>();
    /// <summary>
    /// String-keyed like FunctionSwitch; lookups must match the stored ID text exactly.
    /// </summary>
    Dictionary<string, config.ActivationCode>	m_dict_ActivationCode = new Dictionary<string, config.ActivationCode>();
    Dictionary<int, config.ResPoolConfig>	m_dict_ResPoolConfig = new Dictionary<int, config.ResPoolConfig>();
    Dictionary<int, config.VendingMachineInfo>	m_dict_VendingMachineInfo = new Dictionary<int, config.VendingMachineInfo>();
    Dictionary<int, config.BaseSet>	m_dict_BaseSet = new Dictionary<int, config.BaseSet>();
    Dictionary<int, config.BirthPos>    m_dict_BirthPos = new Dictionary<int, config.BirthPos>();
    Dictionary<int, config.TeamBanttlerank>	m_dict_TeamBanttlerank = new Dictionary<int, config.TeamBanttlerank>();
    Dictionary<int, config.RandomLibrary>	m_dict_RandomLibrary = new Dictionary<int, config.RandomLibrary>();
    Dictionary<int, config.RobotsName>	m_dict_RobotsName = new Dictionary<int, config.RobotsName>();
    Dictionary<int, config.RubbishInfo>	m_dict_RubbishInfo = new Dictionary<int, config.RubbishInfo>();
    Dictionary<int, config.AppendAttributeConfig>	m_dict_AppendAttributeConfig = new Dictionary<int, config.AppendAttributeConfig>();
    Dictionary<int, config.ExpeditionMonsterConfig>	m_dict_ExpeditionMonsterConfig = new Dictionary<int, config.ExpeditionMonsterConfig>();
    Dictionary<int, config.FloorAnimation>	m_dict_FloorAnimation = new Dictionary<int, config.FloorAnimation>();
    Dictionary<int, config.AirDropEffect>	m_dict_AirDropEffect = new Dictionary<int, config.AirDropEffect>();
    Dictionary<int, config.FirstName>	m_dict_FirstName = new Dictionary<int, config.FirstName>();
    Dictionary<int, config.LastName>	m_dict_LastName = new Dictionary<int, config.LastName>();
    Dictionary<int, config.LevelConfig>	m_dict_LevelConfig = new Dictionary<int, config.LevelConfig>();
    Dictionary<int, config.Music>	m_dict_Music = new Dictionary<int, config.Music>();
    Dictionary<int, config.ArticleBone>	m_dict_ArticleBone = new Dictionary<int, config.ArticleBone>();
    Dictionary<int, config.NpcLevelupConfig>	m_dict_NpcLevelupConfig = new Dictionary<int, config.NpcLevelupConfig>();
    Dictionary<int, config.BattleScenes>	m_dict_BattleScenes = new Dictionary<int, config.BattleScenes>();
    Dictionary<int, config.NotificationConfig>	m_dict_NotificationConfig = new Dictionary<int, config.NotificationConfig>();
    Dictionary<int, config.SystemData>	m_dict_SystemData = new Dictionary<int, config.SystemData>();
    Dictionary<int, config.LevelLock>	m_dict_LevelLock = new Dictionary<int, config.LevelLock>();
    Dictionary<int, config.Headphoto>	m_dict_Headphoto = new Dictionary<int, config.Headphoto>();
    Dictionary<int, config.ArenaBaseConfig>	m_dict_ArenaBaseConfig = new Dictionary<int, config.ArenaBaseConfig>();
    Dictionary<int, config.ThrowingItemConfig>	m_dict_ThrowingItemConfig = new Dictionary<int, config.ThrowingItemConfig>();
    Dictionary<int, config.DressEffect>	m_dict_DressEffect = new Dictionary<int, config.DressEffect>();
    Dictionary<int, config.LanguageType>	m_dict_LanguageType = new Dictionary<int, config.LanguageType>();
    Dictionary<int, config.HitSoundConfig>	m_dict_HitSoundConfig = new Dictionary<int, config.HitSoundConfig>();
    Dictionary<int, config.FloorConfig>	m_dict_FloorConfig = new Dictionary<int, config.FloorConfig>();
    Dictionary<int, config.SignReward>	m_dict_SignReward = new Dictionary<int, config.SignReward>();
    Dictionary<int, config.Reward>	m_dict_Reward = new Dictionary<int, config.Reward>();
    Dictionary<int, config.MonthCardConfig>	m_dict_MonthCardConfig = new Dictionary<int, config.MonthCardConfig>();
    Dictionary<int, config.ToolBoxConfig>	m_dict_ToolBoxConfig = new Dictionary<int, config.ToolBoxConfig>();
    Dictionary<int, config.RobotDressConfig>	m_dict_RobotDressConfig = new Dictionary<int, config.RobotDressConfig>();
    Dictionary<int, config.ActionConfig>	m_dict_ActionConfig = new Dictionary<int, config.ActionConfig>();
    Dictionary<int, config.Advertise>	m_dict_Advertise = new Dictionary<int, config.Advertise>();
    Dictionary<int, config.AchievementConfig>	m_dict_AchievementConfig = new Dictionary<int, config.AchievementConfig>();
    Dictionary<int, config.LoadingTips>	m_dict_LoadingTips = new Dictionary<int, config.LoadingTips>();
    Dictionary<int, config.CameraConfig>	m_dict_CameraConfig = new Dictionary<int, config.CameraConfig>();
    Dictionary<int, config.BoxDrop>	m_dict_BoxDrop = new Dictionary<int, config.BoxDrop>();
    Dictionary<int, config.LoadingChange>	m_dict_LoadingChange = new Dictionary<int, config.LoadingChange>();
    Dictionary<int, config.EffectData>	m_dict_EffectData = new Dictionary<int, config.EffectData>();
    Dictionary<int, config.MissionConfig>	m_dict_MissionConfig = new Dictionary<int, config.MissionConfig>();
    Dictionary<int, config.SkillData>	m_dict_SkillData = new Dictionary<int, config.SkillData>();
    Dictionary<int, config.BonceParam>	m_dict_BonceParam = new Dictionary<int, config.BonceParam>();
    Dictionary<int, config.Sheet1>	m_dict_Sheet1 = new Dictionary<int, config.Sheet1>();
    Dictionary<int, config.ExpeditionMonsterAttrConfig>	m_dict_ExpeditionMonsterAttrConfig = new Dictionary<int, config.ExpeditionMonsterAttrConfig>();
    Dictionary<int, config.DailyConfig>	m_dict_DailyConfig = new Dictionary<int, config.DailyConfig>();
    /// <summary>
    /// Independent of m_dict_SoundConfig; filling one never touches the other.
    /// </summary>
    Dictionary<int, config.SoundData>	m_dict_SoundData = new Dictionary<int, config.SoundData>();
    Dictionary<int, config.RubbishNum>	m_dict_RubbishNum = new Dictionary<int, config.RubbishNum>();
    Dictionary<int, config.DressRefresh>	m_dict_DressRefresh = new Dictionary<int, config.DressRefresh>();
    Dictionary<int, config.Messages>	m_dict_Messages = new Dictionary<int, config.Messages>();
    Dictionary<int, config.PlayerLevelupConfig>	m_dict_PlayerLevelupConfig = new Dictionary<int, config.PlayerLevelupConfig>();
    Dictionary<int, config.I18NString>	m_dict_I18NString = new Dictionary<int, config.I18NString>();
    /// <summary>
    /// Int-keyed, unlike m_dict_FunctionSwitch, which holds a different row type under string keys.
    /// </summary>
    Dictionary<int, config.SwitchFunctionConfig>	m_dict_SwitchFunctionConfig = new Dictionary<int, config.SwitchFunctionConfig>();
    Dictionary<int, config.ShopConfig>	m_dict_ShopConfig = new Dictionary<int, config.ShopConfig>();
    Dictionary<int, config.DressType>	m_dict_DressType = new Dictionary<int, config.DressType>();
    Dictionary<int, config.PopupWindow>	m_dict_PopupWindow = new Dictionary<int, config.PopupWindow>();
    /// <summary>
    /// Distinct from m_dict_ConstantConfig, which holds a different row type under int keys. Both
    /// are filled from separate lists in Reload, and neither lookup falls back to the other.
    /// </summary>
    Dictionary<string, config.Constant>	m_dict_Constant = new Dictionary<string, config.Constant>();
    Dictionary<int, config.ItemLevelupConfig>	m_dict_ItemLevelupConfig = new Dictionary<int, config.ItemLevelupConfig>();
    Dictionary<int, config.AttributeScoreConfig>	m_dict_AttributeScoreConfig = new Dictionary<int, config.AttributeScoreConfig>();
    Dictionary<int, config.GowTime>	m_dict_GowTime = new Dictionary<int, config.GowTime>();
    Dictionary<int, config.NpcConfig>	m_dict_NpcConfig = new Dictionary<int, config.NpcConfig>();
    Dictionary<int, config.SceneConfig>	m_dict_SceneConfig = new Dictionary<int, config.SceneConfig>();
    Dictionary<int, config.RandSceneConfig>	m_dict_RandSceneConfig = new Dictionary<int, config.RandSceneConfig>();
    Dictionary<int, config.BuffConfig>	m_dict_BuffConfig = new Dictionary<int, config.BuffConfig>();
    Dictionary<int, config.ImpactData>	m_dict_ImpactData = new Dictionary<int, config.ImpactData>();
    /// <summary>
    /// The last three dictionaries are filled from m_dataman's sceneLogicMap, unitMap and dialogMap
    /// lists. They are keyed by each element's key property instead of an ID.
    /// </summary>
    Dictionary<string, config.SceneLogicEntry>	m_dict_SceneLogicEntry = new Dictionary<string, config.SceneLogicEntry>();
    /// <summary>
    /// Same string-key handling as SceneLogicEntry. Dictionary.Add rejects an element whose key is
    /// null; the rejection is logged and that element cannot be reached by lookup.
    /// </summary>
    Dictionary<string, config.UnitEntry>	m_dict_UnitEntry = new Dictionary<string, config.UnitEntry>();
    /// <summary>
    /// Filled last by Reload. If any earlier loop throws out of Reload, this dictionary keeps
    /// whatever the previous load put in it.
    /// </summary>
    Dictionary<string, config.DialogEntry>	m_dict_DialogEntry = new Dictionary<string, config.DialogEntry>();

    /// <summary>
    /// Empty: all state comes from the field initializers, so a new instance holds an empty DataMan
    /// and empty dictionaries until LoadData runs.
    /// </summary>
    public PBConfigReader()
    {
    }
    /// <summary>
    /// Exposes the decoded message itself, whose lists keep every row in its original order. That
    /// includes rows Reload could not index because of a repeated or null key.
    /// </summary>
    public config.DataMan DataMgr
    {
        // Returns the current object, not a copy. If a load decodes to something that is not a
        // config.DataMan, the as cast in LoadData stores null, and this property then returns
        // null.
        get { return m_dataman; }
    }

    /////////////////////////字典

    public Dictionary<int, config.DefenseEquipment> GetDefenseEquipmentDict()
    {
        // Each Get...Dict method returns the live dictionary, not a copy. Adding or removing
        // entries through it changes what the matching Get...DataById returns, and the next Reload
        // wipes such changes. Enumeration order of a Dictionary is not guaranteed to follow the
        // list order in m_dataman.
        return m_dict_DefenseEquipment;
    }
    public Dictionary<int, config.DressColor> GetDressColorDict()
    {
        return m_dict_DressColor;
    }
    public Dictionary<int, config.BattleRank> GetBattleRankDict()
    {
        return m_dict_BattleRank;
    }
    public Dictionary<int, config.VipConfig> GetVipConfigDict()
    {
        return m_dict_VipConfig;
    }
    public Dictionary<int, config.OperationConfig> GetOperationConfigDict()
    {
        return m_dict_OperationConfig;
    }
    public Dictionary<int, config.SystemGuideConfig> GetSystemGuideConfigDict()
    {
        return m_dict_SystemGuideConfig;
    }
    public Dictionary<int, config.ItemInfo> GetItemInfoDict()
    {
        return m_dict_ItemInfo;
    }
    public Dictionary<int, config.BuffData> GetBuffDataDict()
    {
        return m_dict_BuffData;
    }
    public Dictionary<int, config.VendingMachineRefresh> GetVendingMachineRefreshDict()
    {
        return m_dict_VendingMachineRefresh;
    }
    public Dictionary<int, config.DynamicSceneConfig> GetDynamicSceneConfigDict()
    {
        return m_dict_DynamicSceneConfig;
    }
    public Dictionary<int, config.AIConfig> GetAIConfigDict()
    {
        return m_dict_AIConfig;
    }
    public Dictionary<int, config.TrapConfig> GetTrapConfigDict()
    {
        return m_dict_TrapConfig;
    }
    public Dictionary<int, config.SmogConfig> GetSmogConfigDict()
    {
        return m_dict_SmogConfig;
    }
    public Dictionary<int, config.CuteLastName> GetCuteLastNameDict()
    {
        return m_dict_CuteLastName;
    }
    public Dictionary<int, config.PartnerLevelUpConfig> GetPartnerLevelUpConfigDict()
    {
        return m_dict_PartnerLevelUpConfig;
    }
    public Dictionary<int, config.PartnerStageUpConfig> GetPartnerStageUpConfigDict()
    {
        return m_dict_PartnerStageUpConfig;
    }
    public Dictionary<int, config.PlayerConfig> GetPlayerConfigDict()
    {
        return m_dict_PlayerConfig;
    }
    public Dictionary<int, config.LobbyPlayerConfig> GetLobbyPlayerConfigDict()
    {
        return m_dict_LobbyPlayerConfig;
    }
    public Dictionary<int, config.PartnerConfig> GetPartnerConfigDict()
    {
        return m_dict_PartnerConfig;
    }
    public Dictionary<int, config.UiConfig> GetUiConfigDict()
    {
        return m_dict_UiConfig;
    }
    public Dictionary<int, config.MpveMonsterConfig> GetMpveMonsterConfigDict()
    {
        return m_dict_MpveMonsterConfig;
    }
    public Dictionary<int, config.ExchangeShop> GetExchangeShopDict()
    {
        return m_dict_ExchangeShop;
    }
    public Dictionary<int, config.StrDictionary> GetStrDictionaryDict()
    {
        return m_dict_StrDictionary;
    }
    public Dictionary<int, config.OnlineDurationReward> GetOnlineDurationRewardDict()
    {
        return m_dict_OnlineDurationReward;
    }
    public Dictionary<int, config.ItemData> GetItemDataDict()
    {
        return m_dict_ItemData;
    }
    public Dictionary<int, config.AIActionConfig> GetAIActionConfigDict()
    {
        return m_dict_AIActionConfig;
    }
    public Dictionary<int, config.DoorConfig> GetDoorConfigDict()
    {
        return m_dict_DoorConfig;
    }
    public Dictionary<string, config.FunctionSwitch> GetFunctionSwitchDict()
    {
        // Keys are the FunctionSwitch rows' string IDs, so iterating this dictionary yields string
        // keys, unlike most getters here.
        return m_dict_FunctionSwitch;
    }
    public Dictionary<int, config.WeeklyLoginConfig> GetWeeklyLoginConfigDict()
    {
        return m_dict_WeeklyLoginConfig;
    }
    public Dictionary<int, config.Nameshield> GetNameshieldDict()
    {
        return m_dict_Nameshield;
    }
    public Dictionary<int, config.ConstantConfig> GetConstantConfigDict()
    {
        return m_dict_ConstantConfig;
    }
    public Dictionary<int, config.RandomGoods> GetRandomGoodsDict()
    {
        return m_dict_RandomGoods;
    }
    public Dictionary<int, config.NewbieGuide> GetNewbieGuideDict()
    {
        return m_dict_NewbieGuide;
    }
    public Dictionary<int, config.ActiveConfig> GetActiveConfigDict()
    {
        return m_dict_ActiveConfig;
    }
    public Dictionary<int, config.Equipment> GetEquipmentDict()
    {
        return m_dict_Equipment;
    }
    public Dictionary<int, config.DressConfig> GetDressConfigDict()
    {
        return m_dict_DressConfig;
    }
    public Dictionary<int, config.AISkillComboList> GetAISkillComboListDict()
    {
        return m_dict_AISkillComboList;
    }
    public Dictionary<int, config.ScrollMessage> GetScrollMessageDict()
    {
        return m_dict_ScrollMessage;
    }
    public Dictionary<int, config.TutorialConfig> GetTutorialConfigDict()
    {
        return m_dict_TutorialConfig;
    }
    public Dictionary<int, config.CrossHair> GetCrossHairDict()
    {
        return m_dict_CrossHair;
    }
    public Dictionary<int, config.SceneDropOut> GetSceneDropOutDict()
    {
        return m_dict_SceneDropOut;
    }
    public Dictionary<int, config.SoundConfig> GetSoundConfigDict()
    {
        return m_dict_SoundConfig;
    }
    public Dictionary<int, config.I18NIcon> GetI18NIconDict()
    {
        return m_dict_I18NIcon;
    }
    public Dictionary<int, config.LegacyComplexAttrConfig> GetLegacyComplexAttrConfigDict()
    {
        return m_dict_LegacyComplexAttrConfig;
    }
    public Dictionary<int, config.GmList> GetGmListDict()
    {
        return m_dict_GmList;
    }
    public Dictionary<string, config.ActivationCode> GetActivationCodeDict()
    {
        // Returns the string-keyed ActivationCode index; any change made through it lasts only
        // until the next Reload.
        return m_dict_ActivationCode;
    }
    public Dictionary<int, config.ResPoolConfig> GetResPoolConfigDict()
    {
        return m_dict_ResPoolConfig;
    }
    public Dictionary<int, config.VendingMachineInfo> GetVendingMachineInfoDict()
    {
        return m_dict_VendingMachineInfo;
    }
    public Dictionary<int, config.BaseSet> GetBaseSetDict()
    {
        return m_dict_BaseSet;
    }
    public Dictionary<int, config.BirthPos> GetBirthPosDict()
    {
        return m_dict_BirthPos;
    }
    public Dictionary<int, config.TeamBanttlerank> GetTeamBanttlerankDict()
    {
        return m_dict_TeamBanttlerank;
    }
    public Dictionary<int, config.RandomLibrary> GetRandomLibraryDict()
    {
        return m_dict_RandomLibrary;
    }
    public Dictionary<int, config.RobotsName> GetRobotsNameDict()
    {
        return m_dict_RobotsName;
    }
    public Dictionary<int, config.RubbishInfo> GetRubbishInfoDict()
    {
        return m_dict_RubbishInfo;
    }
    public Dictionary<int, config.AppendAttributeConfig> GetAppendAttributeConfigDict()
    {
        return m_dict_AppendAttributeConfig;
    }
    public Dictionary<int, config.ExpeditionMonsterConfig> GetExpeditionMonsterConfigDict()
    {
        return m_dict_ExpeditionMonsterConfig;
    }
    public Dictionary<int, config.FloorAnimation> GetFloorAnimationDict()
    {
        return m_dict_FloorAnimation;
    }
    public Dictionary<int, config.AirDropEffect> GetAirDropEffectDict()
    {
        return m_dict_AirDropEffect;
    }
    public Dictionary<int, config.FirstName> GetFirstNameDict()
    {
        return m_dict_FirstName;
    }
    public Dictionary<int, config.LastName> GetLastNameDict()
    {
        return m_dict_LastName;
    }
    public Dictionary<int, config.LevelConfig> GetLevelConfigDict()
    {
        return m_dict_LevelConfig;
    }
    public Dictionary<int, config.Music> GetMusicDict()
    {
        return m_dict_Music;
    }
    public Dictionary<int, config.ArticleBone> GetArticleBoneDict()
    {
        return m_dict_ArticleBone;
    }
    public Dictionary<int, config.NpcLevelupConfig> GetNpcLevelupConfigDict()
    {
        return m_dict_NpcLevelupConfig;
    }
    public Dictionary<int, config.BattleScenes> GetBattleScenesDict()
    {
        return m_dict_BattleScenes;
    }
    public Dictionary<int, config.NotificationConfig> GetNotificationConfigDict()
    {
        return m_dict_NotificationConfig;
    }
    public Dictionary<int, config.SystemData> GetSystemDataDict()
    {
        return m_dict_SystemData;
    }
    public Dictionary<int, config.LevelLock> GetLevelLockDict()
    {
        return m_dict_LevelLock;
    }
    public Dictionary<int, config.Headphoto> GetHeadphotoDict()
    {
        return m_dict_Headphoto;
    }
    public Dictionary<int, config.ArenaBaseConfig> GetArenaBaseConfigDict()
    {
        return m_dict_ArenaBaseConfig;
    }
    public Dictionary<int, config.ThrowingItemConfig> GetThrowingItemConfigDict()
    {
        return m_dict_ThrowingItemConfig;
    }
    public Dictionary<int, config.DressEffect> GetDressEffectDict()
    {
        return m_dict_DressEffect;
    }
    public Dictionary<int, config.LanguageType> GetLanguageTypeDict()
    {
        return m_dict_LanguageType;
    }
    public Dictionary<int, config.HitSoundConfig> GetHitSoundConfigDict()
    {
        return m_dict_HitSoundConfig;
    }
    public Dictionary<int, config.FloorConfig> GetFloorConfigDict()
    {
        return m_dict_FloorConfig;
    }
    public Dictionary<int, config.SignReward> GetSignRewardDict()
    {
        return m_dict_SignReward;
    }
    public Dictionary<int, config.Reward> GetRewardDict()
    {
        return m_dict_Reward;
    }
    public Dictionary<int, config.MonthCardConfig> GetMonthCardConfigDict()
    {
        return m_dict_MonthCardConfig;
    }
    public Dictionary<int, config.ToolBoxConfig> GetToolBoxConfigDict()
    {
        return m_dict_ToolBoxConfig;
    }
    public Dictionary<int, config.RobotDressConfig> GetRobotDressConfigDict()
    {
        return m_dict_RobotDressConfig;
    }
    public Dictionary<int, config.ActionConfig> GetActionConfigDict()
    {
        return m_dict_ActionConfig;
    }
    public Dictionary<int, config.Advertise> GetAdvertiseDict()
    {
        return m_dict_Advertise;
    }
    public Dictionary<int, config.AchievementConfig> GetAchievementConfigDict()
    {
        return m_dict_AchievementConfig;
    }
    public Dictionary<int, config.LoadingTips> GetLoadingTipsDict()
    {
        return m_dict_LoadingTips;
    }
    public Dictionary<int, config.CameraConfig> GetCameraConfigDict()
    {
        return m_dict_CameraConfig;
    }
    public Dictionary<int, config.BoxDrop> GetBoxDropDict()
    {
        return m_dict_BoxDrop;
    }
    public Dictionary<int, config.LoadingChange> GetLoadingChangeDict()
    {
        return m_dict_LoadingChange;
    }
    public Dictionary<int, config.EffectData> GetEffectDataDict()
    {
        return m_dict_EffectData;
    }
    public Dictionary<int, config.MissionConfig> GetMissionConfigDict()
    {
        return m_dict_MissionConfig;
    }
    public Dictionary<int, config.SkillData> GetSkillDataDict()
    {
        return m_dict_SkillData;
    }
    public Dictionary<int, config.BonceParam> GetBonceParamDict()
    {
        return m_dict_BonceParam;
    }
    public Dictionary<int, config.Sheet1> GetSheet1Dict()
    {
        return m_dict_Sheet1;
    }
    public Dictionary<int, config.ExpeditionMonsterAttrConfig> GetExpeditionMonsterAttrConfigDict()
    {
        return m_dict_ExpeditionMonsterAttrConfig;
    }
    public Dictionary<int, config.DailyConfig> GetDailyConfigDict()
    {
        return m_dict_DailyConfig;
    }
    public Dictionary<int, config.SoundData> GetSoundDataDict()
    {
        return m_dict_SoundData;
    }
    public Dictionary<int, config.RubbishNum> GetRubbishNumDict()
    {
        return m_dict_RubbishNum;
    }
    public Dictionary<int, config.DressRefresh> GetDressRefreshDict()
    {
        return m_dict_DressRefresh;
    }
    public Dictionary<int, config.Messages> GetMessagesDict()
    {
        return m_dict_Messages;
    }
    public Dictionary<int, config.PlayerLevelupConfig> GetPlayerLevelupConfigDict()
    {
        return m_dict_PlayerLevelupConfig;
    }
    public Dictionary<int, config.I18NString> GetI18NStringDict()
    {
        return m_dict_I18NString;
    }
    public Dictionary<int, config.SwitchFunctionConfig> GetSwitchFunctionConfigDict()
    {
        return m_dict_SwitchFunctionConfig;
    }
    public Dictionary<int, config.ShopConfig> GetShopConfigDict()
    {
        return m_dict_ShopConfig;
    }
    public Dictionary<int, config.DressType> GetDressTypeDict()
    {
        return m_dict_DressType;
    }
    public Dictionary<int, config.PopupWindow> GetPopupWindowDict()
    {
        return m_dict_PopupWindow;
    }
    public Dictionary<string, config.Constant> GetConstantDict()
    {
        // String-keyed constants; the int-keyed table of a different row type is returned by
        // GetConstantConfigDict.
        return m_dict_Constant;
    }
    public Dictionary<int, config.ItemLevelupConfig> GetItemLevelupConfigDict()
    {
        return m_dict_ItemLevelupConfig;
    }
    public Dictionary<int, config.AttributeScoreConfig> GetAttributeScoreConfigDict()
    {
        return m_dict_AttributeScoreConfig;
    }
    public Dictionary<int, config.GowTime> GetGowTimeDict()
    {
        return m_dict_GowTime;
    }
    public Dictionary<int, config.NpcConfig> GetNpcConfigDict()
    {
        return m_dict_NpcConfig;
    }
    public Dictionary<int, config.SceneConfig> GetSceneConfigDict()
    {
        return m_dict_SceneConfig;
    }
    public Dictionary<int, config.RandSceneConfig> GetRandSceneConfigDict()
    {
        return m_dict_RandSceneConfig;
    }
    public Dictionary<int, config.BuffConfig> GetBuffConfigDict()
    {
        // Returns the BuffConfig index, which Reload builds from ID keys; BuffData rows are
        // returned by GetBuffDataDict instead.
        return m_dict_BuffConfig;
    }
    public Dictionary<int, config.ImpactData> GetImpactDataDict()
    {
        return m_dict_ImpactData;
    }
    public Dictionary<string, config.SceneLogicEntry> GetSceneLogicEntryDict()
    {
        // This and the next two getters return the dictionaries built from the map lists, keyed by
        // each element's key string.
        return m_dict_SceneLogicEntry;
    }
    public Dictionary<string, config.UnitEntry> GetUnitEntryDict()
    {
        return m_dict_UnitEntry;
    }
    public Dictionary<string, config.DialogEntry> GetDialogEntryDict()
    {
        return m_dict_DialogEntry;
    }
    //////////////////根据配置的primary key取一条记录

    public config.DefenseEquipment GetDefenseEquipmentDataById(int id)
    {
        // ret starts as null and stays null when the key is missing; TryGetValue sets the out
        // value to its default in that case as well.
        config.DefenseEquipment ret = null;
        // The bool result is ignored, so a miss shows up only as a null return. Every
        // Get...DataById below follows this pattern, and callers must check for null. For example,
        // GetDefenseEquipmentDataById(42) returns null when no row had ID 42 or when that row was
        // rejected during Reload.
        m_dict_DefenseEquipment.TryGetValue(id, out ret);
        // Returns the very object Reload stored, which is also the element in m_dataman's list.
        // Changing its fields is therefore seen by every later lookup and by DataMgr readers until
        // the next load.
        return ret;
    }
    public config.DressColor GetDressColorDataById(int id)
    {
        config.DressColor ret = null;
        m_dict_DressColor.TryGetValue(id, out ret);
        return ret;
    }
    public config.BattleRank GetBattleRankDataById(int id)
    {
        config.BattleRank ret = null;
        m_dict_BattleRank.TryGetValue(id, out ret);
        return ret;
    }
    public config.VipConfig GetVipConfigDataById(int id)
    {
        config.VipConfig ret = null;
        m_dict_VipConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.OperationConfig GetOperationConfigDataById(int id)
    {
        config.OperationConfig ret = null;
        m_dict_OperationConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.SystemGuideConfig GetSystemGuideConfigDataById(int id)
    {
        config.SystemGuideConfig ret = null;
        m_dict_SystemGuideConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.ItemInfo GetItemInfoDataById(int id)
    {
        config.ItemInfo ret = null;
        m_dict_ItemInfo.TryGetValue(id, out ret);
        return ret;
    }
    public config.BuffData GetBuffDataDataById(int id)
    {
        config.BuffData ret = null;
        // Reads m_dict_BuffData only; BuffConfig rows live in a separate dictionary with their own
        // lookup near the end.
        m_dict_BuffData.TryGetValue(id, out ret);
        return ret;
    }
    public config.VendingMachineRefresh GetVendingMachineRefreshDataById(int id)
    {
        config.VendingMachineRefresh ret = null;
        m_dict_VendingMachineRefresh.TryGetValue(id, out ret);
        return ret;
    }
    public config.DynamicSceneConfig GetDynamicSceneConfigDataById(int id)
    {
        config.DynamicSceneConfig ret = null;
        m_dict_DynamicSceneConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.AIConfig GetAIConfigDataById(int id)
    {
        config.AIConfig ret = null;
        m_dict_AIConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.TrapConfig GetTrapConfigDataById(int id)
    {
        config.TrapConfig ret = null;
        m_dict_TrapConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.SmogConfig GetSmogConfigDataById(int id)
    {
        config.SmogConfig ret = null;
        m_dict_SmogConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.CuteLastName GetCuteLastNameDataById(int id)
    {
        config.CuteLastName ret = null;
        m_dict_CuteLastName.TryGetValue(id, out ret);
        return ret;
    }
    public config.PartnerLevelUpConfig GetPartnerLevelUpConfigDataById(int id)
    {
        config.PartnerLevelUpConfig ret = null;
        m_dict_PartnerLevelUpConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.PartnerStageUpConfig GetPartnerStageUpConfigDataById(int id)
    {
        config.PartnerStageUpConfig ret = null;
        m_dict_PartnerStageUpConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.PlayerConfig GetPlayerConfigDataById(int id)
    {
        config.PlayerConfig ret = null;
        m_dict_PlayerConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.LobbyPlayerConfig GetLobbyPlayerConfigDataById(int id)
    {
        config.LobbyPlayerConfig ret = null;
        m_dict_LobbyPlayerConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.PartnerConfig GetPartnerConfigDataById(int id)
    {
        config.PartnerConfig ret = null;
        m_dict_PartnerConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.UiConfig GetUiConfigDataById(int id)
    {
        config.UiConfig ret = null;
        m_dict_UiConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.MpveMonsterConfig GetMpveMonsterConfigDataById(int id)
    {
        config.MpveMonsterConfig ret = null;
        m_dict_MpveMonsterConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.ExchangeShop GetExchangeShopDataById(int id)
    {
        config.ExchangeShop ret = null;
        m_dict_ExchangeShop.TryGetValue(id, out ret);
        return ret;
    }
    public config.StrDictionary GetStrDictionaryDataById(int id)
    {
        config.StrDictionary ret = null;
        m_dict_StrDictionary.TryGetValue(id, out ret);
        return ret;
    }
    public config.OnlineDurationReward GetOnlineDurationRewardDataById(int id)
    {
        config.OnlineDurationReward ret = null;
        m_dict_OnlineDurationReward.TryGetValue(id, out ret);
        return ret;
    }
    public config.ItemData GetItemDataDataById(int id)
    {
        config.ItemData ret = null;
        // The doubled Data in this name follows the pattern used for every lookup: the table name
        // followed by DataById.
        m_dict_ItemData.TryGetValue(id, out ret);
        return ret;
    }
    public config.AIActionConfig GetAIActionConfigDataById(int id)
    {
        config.AIActionConfig ret = null;
        m_dict_AIActionConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.DoorConfig GetDoorConfigDataById(int id)
    {
        config.DoorConfig ret = null;
        m_dict_DoorConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.FunctionSwitch GetFunctionSwitchDataById(string id)
    {
        config.FunctionSwitch ret = null;
        // id is a string here. A null id makes TryGetValue throw ArgumentNullException, which this
        // method does not catch; the int-keyed lookups cannot receive null.
        m_dict_FunctionSwitch.TryGetValue(id, out ret);
        return ret;
    }
    public config.WeeklyLoginConfig GetWeeklyLoginConfigDataById(int id)
    {
        config.WeeklyLoginConfig ret = null;
        m_dict_WeeklyLoginConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.Nameshield GetNameshieldDataById(int id)
    {
        config.Nameshield ret = null;
        m_dict_Nameshield.TryGetValue(id, out ret);
        return ret;
    }
    public config.ConstantConfig GetConstantConfigDataById(int id)
    {
        config.ConstantConfig ret = null;
        m_dict_ConstantConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.RandomGoods GetRandomGoodsDataById(int id)
    {
        config.RandomGoods ret = null;
        m_dict_RandomGoods.TryGetValue(id, out ret);
        return ret;
    }
    public config.NewbieGuide GetNewbieGuideDataById(int id)
    {
        config.NewbieGuide ret = null;
        m_dict_NewbieGuide.TryGetValue(id, out ret);
        return ret;
    }
    public config.ActiveConfig GetActiveConfigDataById(int id)
    {
        config.ActiveConfig ret = null;
        m_dict_ActiveConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.Equipment GetEquipmentDataById(int id)
    {
        config.Equipment ret = null;
        m_dict_Equipment.TryGetValue(id, out ret);
        return ret;
    }
    public config.DressConfig GetDressConfigDataById(int id)
    {
        config.DressConfig ret = null;
        m_dict_DressConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.AISkillComboList GetAISkillComboListDataById(int id)
    {
        config.AISkillComboList ret = null;
        m_dict_AISkillComboList.TryGetValue(id, out ret);
        return ret;
    }
    public config.ScrollMessage GetScrollMessageDataById(int id)
    {
        config.ScrollMessage ret = null;
        m_dict_ScrollMessage.TryGetValue(id, out ret);
        return ret;
    }
    public config.TutorialConfig GetTutorialConfigDataById(int id)
    {
        config.TutorialConfig ret = null;
        m_dict_TutorialConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.CrossHair GetCrossHairDataById(int id)
    {
        config.CrossHair ret = null;
        m_dict_CrossHair.TryGetValue(id, out ret);
        return ret;
    }
    public config.SceneDropOut GetSceneDropOutDataById(int id)
    {
        config.SceneDropOut ret = null;
        m_dict_SceneDropOut.TryGetValue(id, out ret);
        return ret;
    }
    public config.SoundConfig GetSoundConfigDataById(int id)
    {
        config.SoundConfig ret = null;
        m_dict_SoundConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.I18NIcon GetI18NIconDataById(int id)
    {
        config.I18NIcon ret = null;
        m_dict_I18NIcon.TryGetValue(id, out ret);
        return ret;
    }
    public config.LegacyComplexAttrConfig GetLegacyComplexAttrConfigDataById(int id)
    {
        config.LegacyComplexAttrConfig ret = null;
        m_dict_LegacyComplexAttrConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.GmList GetGmListDataById(int id)
    {
        config.GmList ret = null;
        m_dict_GmList.TryGetValue(id, out ret);
        return ret;
    }
    public config.ActivationCode GetActivationCodeDataById(string id)
    {
        config.ActivationCode ret = null;
        // Exact, case-sensitive match against the ActivationCode rows' ID strings; a null id
        // throws, as in GetFunctionSwitchDataById.
        m_dict_ActivationCode.TryGetValue(id, out ret);
        return ret;
    }
    public config.ResPoolConfig GetResPoolConfigDataById(int id)
    {
        config.ResPoolConfig ret = null;
        m_dict_ResPoolConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.VendingMachineInfo GetVendingMachineInfoDataById(int id)
    {
        config.VendingMachineInfo ret = null;
        m_dict_VendingMachineInfo.TryGetValue(id, out ret);
        return ret;
    }
    public config.BaseSet GetBaseSetDataById(int id)
    {
        config.BaseSet ret = null;
        m_dict_BaseSet.TryGetValue(id, out ret);
        return ret;
    }
    public config.BirthPos GetBirthPosDataById(int id)
    {
        config.BirthPos ret = null;
        m_dict_BirthPos.TryGetValue(id, out ret);
        return ret;
    }
    public config.TeamBanttlerank GetTeamBanttlerankDataById(int id)
    {
        config.TeamBanttlerank ret = null;
        m_dict_TeamBanttlerank.TryGetValue(id, out ret);
        return ret;
    }
    public config.RandomLibrary GetRandomLibraryDataById(int id)
    {
        config.RandomLibrary ret = null;
        m_dict_RandomLibrary.TryGetValue(id, out ret);
        return ret;
    }
    public config.RobotsName GetRobotsNameDataById(int id)
    {
        config.RobotsName ret = null;
        m_dict_RobotsName.TryGetValue(id, out ret);
        return ret;
    }
    public config.RubbishInfo GetRubbishInfoDataById(int id)
    {
        config.RubbishInfo ret = null;
        m_dict_RubbishInfo.TryGetValue(id, out ret);
        return ret;
    }
    public config.AppendAttributeConfig GetAppendAttributeConfigDataById(int id)
    {
        config.AppendAttributeConfig ret = null;
        m_dict_AppendAttributeConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.ExpeditionMonsterConfig GetExpeditionMonsterConfigDataById(int id)
    {
        config.ExpeditionMonsterConfig ret = null;
        m_dict_ExpeditionMonsterConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.FloorAnimation GetFloorAnimationDataById(int id)
    {
        config.FloorAnimation ret = null;
        m_dict_FloorAnimation.TryGetValue(id, out ret);
        return ret;
    }
    public config.AirDropEffect GetAirDropEffectDataById(int id)
    {
        config.AirDropEffect ret = null;
        m_dict_AirDropEffect.TryGetValue(id, out ret);
        return ret;
    }
    public config.FirstName GetFirstNameDataById(int id)
    {
        config.FirstName ret = null;
        m_dict_FirstName.TryGetValue(id, out ret);
        return ret;
    }
    public config.LastName GetLastNameDataById(int id)
    {
        config.LastName ret = null;
        m_dict_LastName.TryGetValue(id, out ret);
        return ret;
    }
    public config.LevelConfig GetLevelConfigDataById(int id)
    {
        config.LevelConfig ret = null;
        m_dict_LevelConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.Music GetMusicDataById(int id)
    {
        config.Music ret = null;
        m_dict_Music.TryGetValue(id, out ret);
        return ret;
    }
    public config.ArticleBone GetArticleBoneDataById(int id)
    {
        config.ArticleBone ret = null;
        m_dict_ArticleBone.TryGetValue(id, out ret);
        return ret;
    }
    public config.NpcLevelupConfig GetNpcLevelupConfigDataById(int id)
    {
        config.NpcLevelupConfig ret = null;
        m_dict_NpcLevelupConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.BattleScenes GetBattleScenesDataById(int id)
    {
        config.BattleScenes ret = null;
        m_dict_BattleScenes.TryGetValue(id, out ret);
        return ret;
    }
    public config.NotificationConfig GetNotificationConfigDataById(int id)
    {
        config.NotificationConfig ret = null;
        m_dict_NotificationConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.SystemData GetSystemDataDataById(int id)
    {
        config.SystemData ret = null;
        m_dict_SystemData.TryGetValue(id, out ret);
        return ret;
    }
    public config.LevelLock GetLevelLockDataById(int id)
    {
        config.LevelLock ret = null;
        m_dict_LevelLock.TryGetValue(id, out ret);
        return ret;
    }
    public config.Headphoto GetHeadphotoDataById(int id)
    {
        config.Headphoto ret = null;
        m_dict_Headphoto.TryGetValue(id, out ret);
        return ret;
    }
    public config.ArenaBaseConfig GetArenaBaseConfigDataById(int id)
    {
        config.ArenaBaseConfig ret = null;
        m_dict_ArenaBaseConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.ThrowingItemConfig GetThrowingItemConfigDataById(int id)
    {
        config.ThrowingItemConfig ret = null;
        m_dict_ThrowingItemConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.DressEffect GetDressEffectDataById(int id)
    {
        config.DressEffect ret = null;
        m_dict_DressEffect.TryGetValue(id, out ret);
        return ret;
    }
    public config.LanguageType GetLanguageTypeDataById(int id)
    {
        config.LanguageType ret = null;
        m_dict_LanguageType.TryGetValue(id, out ret);
        return ret;
    }
    public config.HitSoundConfig GetHitSoundConfigDataById(int id)
    {
        config.HitSoundConfig ret = null;
        m_dict_HitSoundConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.FloorConfig GetFloorConfigDataById(int id)
    {
        config.FloorConfig ret = null;
        m_dict_FloorConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.SignReward GetSignRewardDataById(int id)
    {
        config.SignReward ret = null;
        m_dict_SignReward.TryGetValue(id, out ret);
        return ret;
    }
    public config.Reward GetRewardDataById(int id)
    {
        config.Reward ret = null;
        m_dict_Reward.TryGetValue(id, out ret);
        return ret;
    }
    public config.MonthCardConfig GetMonthCardConfigDataById(int id)
    {
        config.MonthCardConfig ret = null;
        m_dict_MonthCardConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.ToolBoxConfig GetToolBoxConfigDataById(int id)
    {
        config.ToolBoxConfig ret = null;
        m_dict_ToolBoxConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.RobotDressConfig GetRobotDressConfigDataById(int id)
    {
        config.RobotDressConfig ret = null;
        m_dict_RobotDressConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.ActionConfig GetActionConfigDataById(int id)
    {
        config.ActionConfig ret = null;
        m_dict_ActionConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.Advertise GetAdvertiseDataById(int id)
    {
        config.Advertise ret = null;
        m_dict_Advertise.TryGetValue(id, out ret);
        return ret;
    }
    public config.AchievementConfig GetAchievementConfigDataById(int id)
    {
        config.AchievementConfig ret = null;
        m_dict_AchievementConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.LoadingTips GetLoadingTipsDataById(int id)
    {
        config.LoadingTips ret = null;
        m_dict_LoadingTips.TryGetValue(id, out ret);
        return ret;
    }
    public config.CameraConfig GetCameraConfigDataById(int id)
    {
        config.CameraConfig ret = null;
        m_dict_CameraConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.BoxDrop GetBoxDropDataById(int id)
    {
        config.BoxDrop ret = null;
        m_dict_BoxDrop.TryGetValue(id, out ret);
        return ret;
    }
    public config.LoadingChange GetLoadingChangeDataById(int id)
    {
        config.LoadingChange ret = null;
        m_dict_LoadingChange.TryGetValue(id, out ret);
        return ret;
    }
    public config.EffectData GetEffectDataDataById(int id)
    {
        config.EffectData ret = null;
        // Looks only in the EffectData table; DressEffect and AirDropEffect rows have their own
        // lookups.
        m_dict_EffectData.TryGetValue(id, out ret);
        return ret;
    }
    public config.MissionConfig GetMissionConfigDataById(int id)
    {
        config.MissionConfig ret = null;
        m_dict_MissionConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.SkillData GetSkillDataDataById(int id)
    {
        config.SkillData ret = null;
        m_dict_SkillData.TryGetValue(id, out ret);
        return ret;
    }
    public config.BonceParam GetBonceParamDataById(int id)
    {
        config.BonceParam ret = null;
        m_dict_BonceParam.TryGetValue(id, out ret);
        return ret;
    }
    public config.Sheet1 GetSheet1DataById(int id)
    {
        config.Sheet1 ret = null;
        m_dict_Sheet1.TryGetValue(id, out ret);
        return ret;
    }
    public config.ExpeditionMonsterAttrConfig GetExpeditionMonsterAttrConfigDataById(int id)
    {
        config.ExpeditionMonsterAttrConfig ret = null;
        m_dict_ExpeditionMonsterAttrConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.DailyConfig GetDailyConfigDataById(int id)
    {
        config.DailyConfig ret = null;
        m_dict_DailyConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.SoundData GetSoundDataDataById(int id)
    {
        config.SoundData ret = null;
        m_dict_SoundData.TryGetValue(id, out ret);
        return ret;
    }
    public config.RubbishNum GetRubbishNumDataById(int id)
    {
        config.RubbishNum ret = null;
        m_dict_RubbishNum.TryGetValue(id, out ret);
        return ret;
    }
    public config.DressRefresh GetDressRefreshDataById(int id)
    {
        config.DressRefresh ret = null;
        m_dict_DressRefresh.TryGetValue(id, out ret);
        return ret;
    }
    public config.Messages GetMessagesDataById(int id)
    {
        config.Messages ret = null;
        m_dict_Messages.TryGetValue(id, out ret);
        return ret;
    }
    public config.PlayerLevelupConfig GetPlayerLevelupConfigDataById(int id)
    {
        config.PlayerLevelupConfig ret = null;
        m_dict_PlayerLevelupConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.I18NString GetI18NStringDataById(int id)
    {
        config.I18NString ret = null;
        m_dict_I18NString.TryGetValue(id, out ret);
        return ret;
    }
    public config.SwitchFunctionConfig GetSwitchFunctionConfigDataById(int id)
    {
        config.SwitchFunctionConfig ret = null;
        m_dict_SwitchFunctionConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.ShopConfig GetShopConfigDataById(int id)
    {
        config.ShopConfig ret = null;
        m_dict_ShopConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.DressType GetDressTypeDataById(int id)
    {
        config.DressType ret = null;
        m_dict_DressType.TryGetValue(id, out ret);
        return ret;
    }
    public config.PopupWindow GetPopupWindowDataById(int id)
    {
        config.PopupWindow ret = null;
        m_dict_PopupWindow.TryGetValue(id, out ret);
        return ret;
    }
    public config.Constant GetConstantDataById(string id)
    {
        config.Constant ret = null;
        // Looks up by string ID in m_dict_Constant; int IDs of the other constant table go through
        // GetConstantConfigDataById instead.
        m_dict_Constant.TryGetValue(id, out ret);
        return ret;
    }
    public config.ItemLevelupConfig GetItemLevelupConfigDataById(int id)
    {
        config.ItemLevelupConfig ret = null;
        m_dict_ItemLevelupConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.AttributeScoreConfig GetAttributeScoreConfigDataById(int id)
    {
        config.AttributeScoreConfig ret = null;
        m_dict_AttributeScoreConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.GowTime GetGowTimeDataById(int id)
    {
        config.GowTime ret = null;
        m_dict_GowTime.TryGetValue(id, out ret);
        return ret;
    }
    public config.NpcConfig GetNpcConfigDataById(int id)
    {
        config.NpcConfig ret = null;
        m_dict_NpcConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.SceneConfig GetSceneConfigDataById(int id)
    {
        config.SceneConfig ret = null;
        m_dict_SceneConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.RandSceneConfig GetRandSceneConfigDataById(int id)
    {
        config.RandSceneConfig ret = null;
        m_dict_RandSceneConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.BuffConfig GetBuffConfigDataById(int id)
    {
        config.BuffConfig ret = null;
        // Counterpart of GetBuffDataDataById over the other buff table. The two dictionaries are
        // filled independently, so an id present in one may be absent from the other.
        m_dict_BuffConfig.TryGetValue(id, out ret);
        return ret;
    }
    public config.ImpactData GetImpactDataDataById(int id)
    {
        config.ImpactData ret = null;
        m_dict_ImpactData.TryGetValue(id, out ret);
        return ret;
    }
    public config.SceneLogicEntry GetSceneLogicEntryDataById(string id)
    {
        config.SceneLogicEntry ret = null;
        // Matches the key property that SceneLogicEntry rows were added under in Reload, not an ID
        // field; a null id throws ArgumentNullException.
        m_dict_SceneLogicEntry.TryGetValue(id, out ret);
        return ret;
    }
    public config.UnitEntry GetUnitEntryDataById(string id)
    {
        config.UnitEntry ret = null;
        // String lookup into the unitMap index; exact and case-sensitive, and null when nothing
        // matches.
        m_dict_UnitEntry.TryGetValue(id, out ret);
        return ret;
    }
    public config.DialogEntry GetDialogEntryDataById(string id)
    {
        config.DialogEntry ret = null;
        // String lookup into the dialogMap index, the last table Reload fills.
        m_dict_DialogEntry.TryGetValue(id, out ret);
        return ret;
    }
    

    /// <summary>
    /// Replaces all configuration with the config.DataMan serialized in b and rebuilds every index.
    /// It never throws: any failure while decoding or rebuilding is logged and the method returns
    /// normally. Callers cannot tell success from failure by the call alone, only by checking the
    /// tables afterwards.
    /// </summary>
    public void LoadData ( byte[] b )
    {
        try
        {
            // configSerializer is used as a protobuf-net TypeModel; a new instance is created on
            // every call.
            ProtoBuf.Meta.TypeModel model = new configSerializer();
            // A null b makes this constructor throw ArgumentNullException. The catch below logs
            // it, and m_dataman and all dictionaries stay as they were.
            var stream = new System.IO.MemoryStream(b);
            // Passing null as the existing value makes protobuf-net create a fresh DataMan.
            // m_dataman is assigned only after decoding finishes, so a decode exception leaves the
            // old data in place. A result of another type becomes null through the as cast.
            m_dataman = model.Deserialize(stream, null, typeof(config.DataMan)) as config.DataMan;
            // Must run after the assignment above, because Reload reads its lists from m_dataman;
            // calling it first would re-index the previous data.
            Reload ();
        }
        catch ( System.Exception excp )
        {
            // Catches exceptions from decoding and any that escape Reload, such as a null list or
            // a null m_dataman. The message carries the LoadData prefix, while per-row failures
            // are logged inside Reload with their table name.
            Debug.LogError("PBConfigReader:LoadData:" + excp);
        }
    }
    /// <summary>
    /// Rebuilds every dictionary from m_dataman in a fixed sequence, one table at a time. Each
    /// table is cleared just before its own loop, so the tables never all switch over at one
    /// moment. If a loop throws outside its inner try, the tables after it keep their contents from
    /// the previous load.
    /// </summary>
    private void Reload()
    {
        // DefenseEquipment comes first: it is emptied here and refilled from
        // m_dataman.defenseEquipment, keyed by ID. Its stale rows cannot survive a reload.
        m_dict_DefenseEquipment.Clear();
        // The foreach sits outside the try. A null defenseEquipment list throws
        // NullReferenceException out of Reload to LoadData's catch, after this dictionary has
        // already been cleared; every block below is built the same way.
        foreach (config.DefenseEquipment element in m_dataman.defenseEquipment)
        {
            // The try wraps a single row, so one bad row costs only that row; the loop and all
            // later tables continue.
            try
            {
                // Add throws on a repeated key, so the first row with a given ID wins. Rows with
                // IDs 3, 5, 3 leave two entries, with 3 mapped to the first row, plus one logged
                // ArgumentException. A null element throws NullReferenceException when its ID is
                // read and is skipped the same way.
                m_dict_DefenseEquipment.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                // The table name in the message identifies which block failed; one line is logged
                // per rejected row.
                Debug.LogError("PBConfigReader:Reload:DefenseEquipment:" + excp);
            }
        }
        // DressColor rows come from dressColor and are keyed by ID. A repeated ID leaves the
        // earlier row in place and logs under the DressColor prefix.
        m_dict_DressColor.Clear();
        foreach (config.DressColor element in m_dataman.dressColor)
        {
            try
            {
                m_dict_DressColor.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:DressColor:" + excp);
            }
        }
        // BattleRank is keyed by ID. As for most tables here, the source list on m_dataman is the
        // type name with a lowercase first letter.
        m_dict_BattleRank.Clear();
        foreach (config.BattleRank element in m_dataman.battleRank)
        {
            try
            {
                m_dict_BattleRank.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:BattleRank:" + excp);
            }
        }
        // VipConfig is the first table keyed by Id rather than ID. Key casing differs per row
        // type, so when copying a block for a new table, check the key name against that type.
        m_dict_VipConfig.Clear();
        foreach (config.VipConfig element in m_dataman.vipConfig)
        {
            try
            {
                m_dict_VipConfig.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:VipConfig:" + excp);
            }
        }
        // OperationConfig is keyed by Id and fills GetOperationConfigDict in list order, though
        // enumeration order is not promised to match.
        m_dict_OperationConfig.Clear();
        foreach (config.OperationConfig element in m_dataman.operationConfig)
        {
            try
            {
                m_dict_OperationConfig.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:OperationConfig:" + excp);
            }
        }
        // SystemGuideConfig is keyed by Id. An empty systemGuideConfig list leaves the dictionary
        // empty with nothing logged, and every lookup for it returns null.
        m_dict_SystemGuideConfig.Clear();
        foreach (config.SystemGuideConfig element in m_dataman.systemGuideConfig)
        {
            try
            {
                m_dict_SystemGuideConfig.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:SystemGuideConfig:" + excp);
            }
        }
        // ItemInfo is keyed by ID and indexed apart from ItemData further down.
        m_dict_ItemInfo.Clear();
        foreach (config.ItemInfo element in m_dataman.itemInfo)
        {
            try
            {
                m_dict_ItemInfo.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:ItemInfo:" + excp);
            }
        }
        // BuffData rows are keyed by Id; the BuffConfig table near the end uses ID and has its own
        // dictionary.
        m_dict_BuffData.Clear();
        foreach (config.BuffData element in m_dataman.buffData)
        {
            try
            {
                m_dict_BuffData.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:BuffData:" + excp);
            }
        }
        // VendingMachineRefresh is keyed by ID, separately from the VendingMachineInfo table
        // filled later.
        m_dict_VendingMachineRefresh.Clear();
        foreach (config.VendingMachineRefresh element in m_dataman.vendingMachineRefresh)
        {
            try
            {
                m_dict_VendingMachineRefresh.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:VendingMachineRefresh:" + excp);
            }
        }
        // DynamicSceneConfig is keyed by Id and is independent of the SceneConfig and
        // RandSceneConfig dictionaries.
        m_dict_DynamicSceneConfig.Clear();
        foreach (config.DynamicSceneConfig element in m_dataman.dynamicSceneConfig)
        {
            try
            {
                m_dict_DynamicSceneConfig.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:DynamicSceneConfig:" + excp);
            }
        }
        // The source list is aIConfig, with only the first letter of the type name lowered; the
        // key is Id.
        m_dict_AIConfig.Clear();
        foreach (config.AIConfig element in m_dataman.aIConfig)
        {
            try
            {
                m_dict_AIConfig.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:AIConfig:" + excp);
            }
        }
        // TrapConfig is keyed by ID. An ID of 0 is an ordinary key here; nothing in these loops
        // treats any key value specially.
        m_dict_TrapConfig.Clear();
        foreach (config.TrapConfig element in m_dataman.trapConfig)
        {
            try
            {
                m_dict_TrapConfig.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:TrapConfig:" + excp);
            }
        }
        // SmogConfig is keyed by ID from smogConfig and feeds GetSmogConfigDataById.
        m_dict_SmogConfig.Clear();
        foreach (config.SmogConfig element in m_dataman.smogConfig)
        {
            try
            {
                m_dict_SmogConfig.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:SmogConfig:" + excp);
            }
        }
        // CuteLastName is keyed by Id; FirstName and LastName below are separate tables with their
        // own dictionaries.
        m_dict_CuteLastName.Clear();
        foreach (config.CuteLastName element in m_dataman.cuteLastName)
        {
            try
            {
                m_dict_CuteLastName.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:CuteLastName:" + excp);
            }
        }
        // PartnerLevelUpConfig is keyed by Id; PartnerStageUpConfig next has its own, unrelated
        // key set.
        m_dict_PartnerLevelUpConfig.Clear();
        foreach (config.PartnerLevelUpConfig element in m_dataman.partnerLevelUpConfig)
        {
            try
            {
                m_dict_PartnerLevelUpConfig.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:PartnerLevelUpConfig:" + excp);
            }
        }
        // PartnerStageUpConfig is keyed by Id from partnerStageUpConfig.
        m_dict_PartnerStageUpConfig.Clear();
        foreach (config.PartnerStageUpConfig element in m_dataman.partnerStageUpConfig)
        {
            try
            {
                m_dict_PartnerStageUpConfig.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:PartnerStageUpConfig:" + excp);
            }
        }
        // PlayerConfig is keyed by Id. LobbyPlayerConfig, next, and PlayerLevelupConfig, much
        // later, are separate tables.
        m_dict_PlayerConfig.Clear();
        foreach (config.PlayerConfig element in m_dataman.playerConfig)
        {
            try
            {
                m_dict_PlayerConfig.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:PlayerConfig:" + excp);
            }
        }
        // LobbyPlayerConfig is keyed by Id and serves GetLobbyPlayerConfigDataById.
        m_dict_LobbyPlayerConfig.Clear();
        foreach (config.LobbyPlayerConfig element in m_dataman.lobbyPlayerConfig)
        {
            try
            {
                m_dict_LobbyPlayerConfig.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:LobbyPlayerConfig:" + excp);
            }
        }
        // PartnerConfig is keyed by Id; a failure in the partner level or stage tables above does
        // not affect it.
        m_dict_PartnerConfig.Clear();
        foreach (config.PartnerConfig element in m_dataman.partnerConfig)
        {
            try
            {
                m_dict_PartnerConfig.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:PartnerConfig:" + excp);
            }
        }
        // UiConfig switches back to ID as its key.
        m_dict_UiConfig.Clear();
        foreach (config.UiConfig element in m_dataman.uiConfig)
        {
            try
            {
                m_dict_UiConfig.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:UiConfig:" + excp);
            }
        }
        // MpveMonsterConfig is keyed by Id, independently of the two expedition monster tables.
        m_dict_MpveMonsterConfig.Clear();
        foreach (config.MpveMonsterConfig element in m_dataman.mpveMonsterConfig)
        {
            try
            {
                m_dict_MpveMonsterConfig.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:MpveMonsterConfig:" + excp);
            }
        }
        // ExchangeShop is keyed by Id; ShopConfig is a different table indexed later.
        m_dict_ExchangeShop.Clear();
        foreach (config.ExchangeShop element in m_dataman.exchangeShop)
        {
            try
            {
                m_dict_ExchangeShop.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:ExchangeShop:" + excp);
            }
        }
        // StrDictionary is keyed by Id like the other int-keyed tables.
        m_dict_StrDictionary.Clear();
        foreach (config.StrDictionary element in m_dataman.strDictionary)
        {
            try
            {
                m_dict_StrDictionary.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:StrDictionary:" + excp);
            }
        }
        // OnlineDurationReward is keyed by Id, apart from the SignReward and Reward tables.
        m_dict_OnlineDurationReward.Clear();
        foreach (config.OnlineDurationReward element in m_dataman.onlineDurationReward)
        {
            try
            {
                m_dict_OnlineDurationReward.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:OnlineDurationReward:" + excp);
            }
        }
        // ItemData is keyed by ID. The same number in ItemInfo and ItemData does not clash,
        // because the rows go to different dictionaries.
        m_dict_ItemData.Clear();
        foreach (config.ItemData element in m_dataman.itemData)
        {
            try
            {
                m_dict_ItemData.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:ItemData:" + excp);
            }
        }
        // The source list is aIActionConfig, and the key is Id; ActionConfig later is a separate
        // table.
        m_dict_AIActionConfig.Clear();
        foreach (config.AIActionConfig element in m_dataman.aIActionConfig)
        {
            try
            {
                m_dict_AIActionConfig.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:AIActionConfig:" + excp);
            }
        }
        // DoorConfig is keyed by ID and serves GetDoorConfigDataById.
        m_dict_DoorConfig.Clear();
        foreach (config.DoorConfig element in m_dataman.doorConfig)
        {
            try
            {
                m_dict_DoorConfig.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:DoorConfig:" + excp);
            }
        }
        // FunctionSwitch is the first string-keyed table, so element.ID is used as a string key. A
        // null ID makes Add throw ArgumentNullException, which is logged like a duplicate.
        m_dict_FunctionSwitch.Clear();
        foreach (config.FunctionSwitch element in m_dataman.functionSwitch)
        {
            try
            {
                m_dict_FunctionSwitch.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:FunctionSwitch:" + excp);
            }
        }
        // WeeklyLoginConfig is keyed by Id.
        m_dict_WeeklyLoginConfig.Clear();
        foreach (config.WeeklyLoginConfig element in m_dataman.weeklyLoginConfig)
        {
            try
            {
                m_dict_WeeklyLoginConfig.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:WeeklyLoginConfig:" + excp);
            }
        }
        // Nameshield is keyed by ID and serves GetNameshieldDataById.
        m_dict_Nameshield.Clear();
        foreach (config.Nameshield element in m_dataman.nameshield)
        {
            try
            {
                m_dict_Nameshield.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:Nameshield:" + excp);
            }
        }
        // ConstantConfig is keyed by int ID, separately from the string-keyed Constant table
        // filled near the end.
        m_dict_ConstantConfig.Clear();
        foreach (config.ConstantConfig element in m_dataman.constantConfig)
        {
            try
            {
                m_dict_ConstantConfig.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:ConstantConfig:" + excp);
            }
        }
        // RandomGoods is keyed by ID; RandomLibrary later is its own table.
        m_dict_RandomGoods.Clear();
        foreach (config.RandomGoods element in m_dataman.randomGoods)
        {
            try
            {
                m_dict_RandomGoods.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:RandomGoods:" + excp);
            }
        }
        // NewbieGuide is keyed by Id; TutorialConfig further on is indexed separately.
        m_dict_NewbieGuide.Clear();
        foreach (config.NewbieGuide element in m_dataman.newbieGuide)
        {
            try
            {
                m_dict_NewbieGuide.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:NewbieGuide:" + excp);
            }
        }
        // ActiveConfig is keyed by Id.
        m_dict_ActiveConfig.Clear();
        foreach (config.ActiveConfig element in m_dataman.activeConfig)
        {
            try
            {
                m_dict_ActiveConfig.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:ActiveConfig:" + excp);
            }
        }
        // Equipment is keyed by ID, independently of the DefenseEquipment table at the start.
        m_dict_Equipment.Clear();
        foreach (config.Equipment element in m_dataman.equipment)
        {
            try
            {
                m_dict_Equipment.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:Equipment:" + excp);
            }
        }
        // DressConfig is keyed by ID; RobotDressConfig later uses its own dictionary.
        m_dict_DressConfig.Clear();
        foreach (config.DressConfig element in m_dataman.dressConfig)
        {
            try
            {
                m_dict_DressConfig.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:DressConfig:" + excp);
            }
        }
        // The source list is aISkillComboList, and the key is Id.
        m_dict_AISkillComboList.Clear();
        foreach (config.AISkillComboList element in m_dataman.aISkillComboList)
        {
            try
            {
                m_dict_AISkillComboList.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:AISkillComboList:" + excp);
            }
        }
        // ScrollMessage is keyed by ID; Messages later is a separate table.
        m_dict_ScrollMessage.Clear();
        foreach (config.ScrollMessage element in m_dataman.scrollMessage)
        {
            try
            {
                m_dict_ScrollMessage.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:ScrollMessage:" + excp);
            }
        }
        // TutorialConfig is keyed by ID.
        m_dict_TutorialConfig.Clear();
        foreach (config.TutorialConfig element in m_dataman.tutorialConfig)
        {
            try
            {
                m_dict_TutorialConfig.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:TutorialConfig:" + excp);
            }
        }
        // CrossHair is keyed by ID and serves GetCrossHairDataById.
        m_dict_CrossHair.Clear();
        foreach (config.CrossHair element in m_dataman.crossHair)
        {
            try
            {
                m_dict_CrossHair.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:CrossHair:" + excp);
            }
        }
        // SceneDropOut is keyed by ID; BoxDrop later is indexed apart from it.
        m_dict_SceneDropOut.Clear();
        foreach (config.SceneDropOut element in m_dataman.sceneDropOut)
        {
            try
            {
                m_dict_SceneDropOut.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:SceneDropOut:" + excp);
            }
        }
        // SoundConfig is keyed by Id; SoundData and HitSoundConfig each get their own dictionary.
        m_dict_SoundConfig.Clear();
        foreach (config.SoundConfig element in m_dataman.soundConfig)
        {
            try
            {
                m_dict_SoundConfig.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:SoundConfig:" + excp);
            }
        }
        // The source list is i18NIcon, and the key is ID; I18NString is filled much later.
        m_dict_I18NIcon.Clear();
        foreach (config.I18NIcon element in m_dataman.i18NIcon)
        {
            try
            {
                m_dict_I18NIcon.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:I18NIcon:" + excp);
            }
        }
        // LegacyComplexAttrConfig is keyed by Id.
        m_dict_LegacyComplexAttrConfig.Clear();
        foreach (config.LegacyComplexAttrConfig element in m_dataman.legacyComplexAttrConfig)
        {
            try
            {
                m_dict_LegacyComplexAttrConfig.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:LegacyComplexAttrConfig:" + excp);
            }
        }
        // GmList is keyed by Id and serves GetGmListDataById.
        m_dict_GmList.Clear();
        foreach (config.GmList element in m_dataman.gmList)
        {
            try
            {
                m_dict_GmList.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:GmList:" + excp);
            }
        }
        // ActivationCode is string-keyed by ID. For example, two rows with the same code text keep
        // only the first, and the second is logged.
        m_dict_ActivationCode.Clear();
        foreach (config.ActivationCode element in m_dataman.activationCode)
        {
            try
            {
                m_dict_ActivationCode.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:ActivationCode:" + excp);
            }
        }
        // ResPoolConfig is keyed by ID.
        m_dict_ResPoolConfig.Clear();
        foreach (config.ResPoolConfig element in m_dataman.resPoolConfig)
        {
            try
            {
                m_dict_ResPoolConfig.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:ResPoolConfig:" + excp);
            }
        }
        // VendingMachineInfo is keyed by ID, apart from VendingMachineRefresh above.
        m_dict_VendingMachineInfo.Clear();
        foreach (config.VendingMachineInfo element in m_dataman.vendingMachineInfo)
        {
            try
            {
                m_dict_VendingMachineInfo.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:VendingMachineInfo:" + excp);
            }
        }
        // BaseSet is keyed by ID.
        m_dict_BaseSet.Clear();
        foreach (config.BaseSet element in m_dataman.baseSet)
        {
            try
            {
                m_dict_BaseSet.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:BaseSet:" + excp);
            }
        }
        // BirthPos is keyed by ID and feeds GetBirthPosDataById.
        m_dict_BirthPos.Clear ();
        foreach (config.BirthPos element in m_dataman.birthPos)
        {
            try
            {
                m_dict_BirthPos.Add(element.ID, element);
            }
            catch ( System.Exception excp )
            {
                Debug.LogError("PBConfigReader:Reload:BirthPos:" + excp);
            }
        }
        // TeamBanttlerank is keyed by ID and is separate from BattleRank at the start.
        m_dict_TeamBanttlerank.Clear();
        foreach (config.TeamBanttlerank element in m_dataman.teamBanttlerank)
        {
            try
            {
                m_dict_TeamBanttlerank.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:TeamBanttlerank:" + excp);
            }
        }
        // RandomLibrary is keyed by ID.
        m_dict_RandomLibrary.Clear();
        foreach (config.RandomLibrary element in m_dataman.randomLibrary)
        {
            try
            {
                m_dict_RandomLibrary.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:RandomLibrary:" + excp);
            }
        }
        // RobotsName is keyed by ID.
        m_dict_RobotsName.Clear();
        foreach (config.RobotsName element in m_dataman.robotsName)
        {
            try
            {
                m_dict_RobotsName.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:RobotsName:" + excp);
            }
        }
        // RubbishInfo is keyed by ID; RubbishNum later is indexed separately.
        m_dict_RubbishInfo.Clear();
        foreach (config.RubbishInfo element in m_dataman.rubbishInfo)
        {
            try
            {
                m_dict_RubbishInfo.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:RubbishInfo:" + excp);
            }
        }
        // AppendAttributeConfig is keyed by Id.
        m_dict_AppendAttributeConfig.Clear();
        foreach (config.AppendAttributeConfig element in m_dataman.appendAttributeConfig)
        {
            try
            {
                m_dict_AppendAttributeConfig.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:AppendAttributeConfig:" + excp);
            }
        }
        // ExpeditionMonsterConfig is keyed by Id; ExpeditionMonsterAttrConfig later has its own
        // dictionary.
        m_dict_ExpeditionMonsterConfig.Clear();
        foreach (config.ExpeditionMonsterConfig element in m_dataman.expeditionMonsterConfig)
        {
            try
            {
                m_dict_ExpeditionMonsterConfig.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:ExpeditionMonsterConfig:" + excp);
            }
        }
        // FloorAnimation is keyed by Id, while FloorConfig later uses ID.
        m_dict_FloorAnimation.Clear();
        foreach (config.FloorAnimation element in m_dataman.floorAnimation)
        {
            try
            {
                m_dict_FloorAnimation.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:FloorAnimation:" + excp);
            }
        }
        // AirDropEffect is keyed by ID.
        m_dict_AirDropEffect.Clear();
        foreach (config.AirDropEffect element in m_dataman.airDropEffect)
        {
            try
            {
                m_dict_AirDropEffect.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:AirDropEffect:" + excp);
            }
        }
        // FirstName is keyed by Id.
        m_dict_FirstName.Clear();
        foreach (config.FirstName element in m_dataman.firstName)
        {
            try
            {
                m_dict_FirstName.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:FirstName:" + excp);
            }
        }
        // LastName is keyed by Id, separately from CuteLastName above.
        m_dict_LastName.Clear();
        foreach (config.LastName element in m_dataman.lastName)
        {
            try
            {
                m_dict_LastName.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:LastName:" + excp);
            }
        }
        // LevelConfig is keyed by ID; LevelLock later is its own table.
        m_dict_LevelConfig.Clear();
        foreach (config.LevelConfig element in m_dataman.levelConfig)
        {
            try
            {
                m_dict_LevelConfig.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:LevelConfig:" + excp);
            }
        }
        // Music is keyed by ID and serves GetMusicDataById.
        m_dict_Music.Clear();
        foreach (config.Music element in m_dataman.music)
        {
            try
            {
                m_dict_Music.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:Music:" + excp);
            }
        }
        // ArticleBone is keyed by ID.
        m_dict_ArticleBone.Clear();
        foreach (config.ArticleBone element in m_dataman.articleBone)
        {
            try
            {
                m_dict_ArticleBone.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:ArticleBone:" + excp);
            }
        }
        // NpcLevelupConfig is keyed by Id; NpcConfig near the end is separate.
        m_dict_NpcLevelupConfig.Clear();
        foreach (config.NpcLevelupConfig element in m_dataman.npcLevelupConfig)
        {
            try
            {
                m_dict_NpcLevelupConfig.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:NpcLevelupConfig:" + excp);
            }
        }
        // BattleScenes is keyed by ID.
        m_dict_BattleScenes.Clear();
        foreach (config.BattleScenes element in m_dataman.battleScenes)
        {
            try
            {
                m_dict_BattleScenes.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:BattleScenes:" + excp);
            }
        }
        // NotificationConfig is keyed by Id.
        m_dict_NotificationConfig.Clear();
        foreach (config.NotificationConfig element in m_dataman.notificationConfig)
        {
            try
            {
                m_dict_NotificationConfig.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:NotificationConfig:" + excp);
            }
        }
        // SystemData is keyed by ID; its lookup name repeats Data for the naming reason noted
        // above.
        m_dict_SystemData.Clear();
        foreach (config.SystemData element in m_dataman.systemData)
        {
            try
            {
                m_dict_SystemData.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:SystemData:" + excp);
            }
        }
        // LevelLock is keyed by ID.
        m_dict_LevelLock.Clear();
        foreach (config.LevelLock element in m_dataman.levelLock)
        {
            try
            {
                m_dict_LevelLock.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:LevelLock:" + excp);
            }
        }
        // Headphoto is keyed by ID.
        m_dict_Headphoto.Clear();
        foreach (config.Headphoto element in m_dataman.headphoto)
        {
            try
            {
                m_dict_Headphoto.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:Headphoto:" + excp);
            }
        }
        // ArenaBaseConfig is keyed by Id.
        m_dict_ArenaBaseConfig.Clear();
        foreach (config.ArenaBaseConfig element in m_dataman.arenaBaseConfig)
        {
            try
            {
                m_dict_ArenaBaseConfig.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:ArenaBaseConfig:" + excp);
            }
        }
        // ThrowingItemConfig is keyed by ID.
        m_dict_ThrowingItemConfig.Clear();
        foreach (config.ThrowingItemConfig element in m_dataman.throwingItemConfig)
        {
            try
            {
                m_dict_ThrowingItemConfig.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:ThrowingItemConfig:" + excp);
            }
        }
        // DressEffect is keyed by ID.
        m_dict_DressEffect.Clear();
        foreach (config.DressEffect element in m_dataman.dressEffect)
        {
            try
            {
                m_dict_DressEffect.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:DressEffect:" + excp);
            }
        }
        // LanguageType is keyed by ID.
        m_dict_LanguageType.Clear();
        foreach (config.LanguageType element in m_dataman.languageType)
        {
            try
            {
                m_dict_LanguageType.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:LanguageType:" + excp);
            }
        }
        // HitSoundConfig is keyed by Id.
        m_dict_HitSoundConfig.Clear();
        foreach (config.HitSoundConfig element in m_dataman.hitSoundConfig)
        {
            try
            {
                m_dict_HitSoundConfig.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:HitSoundConfig:" + excp);
            }
        }
        // FloorConfig is keyed by ID.
        m_dict_FloorConfig.Clear();
        foreach (config.FloorConfig element in m_dataman.floorConfig)
        {
            try
            {
                m_dict_FloorConfig.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:FloorConfig:" + excp);
            }
        }
        // SignReward is keyed by ID; Reward next is separate.
        m_dict_SignReward.Clear();
        foreach (config.SignReward element in m_dataman.signReward)
        {
            try
            {
                m_dict_SignReward.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:SignReward:" + excp);
            }
        }
        // Reward is keyed by ID and serves GetRewardDataById.
        m_dict_Reward.Clear();
        foreach (config.Reward element in m_dataman.reward)
        {
            try
            {
                m_dict_Reward.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:Reward:" + excp);
            }
        }
        // MonthCardConfig is keyed by Id.
        m_dict_MonthCardConfig.Clear();
        foreach (config.MonthCardConfig element in m_dataman.monthCardConfig)
        {
            try
            {
                m_dict_MonthCardConfig.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:MonthCardConfig:" + excp);
            }
        }
        // ToolBoxConfig is keyed by ID.
        m_dict_ToolBoxConfig.Clear();
        foreach (config.ToolBoxConfig element in m_dataman.toolBoxConfig)
        {
            try
            {
                m_dict_ToolBoxConfig.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:ToolBoxConfig:" + excp);
            }
        }
        // RobotDressConfig is keyed by ID.
        m_dict_RobotDressConfig.Clear();
        foreach (config.RobotDressConfig element in m_dataman.robotDressConfig)
        {
            try
            {
                m_dict_RobotDressConfig.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:RobotDressConfig:" + excp);
            }
        }
        // ActionConfig is keyed by ID, apart from AIActionConfig.
        m_dict_ActionConfig.Clear();
        foreach (config.ActionConfig element in m_dataman.actionConfig)
        {
            try
            {
                m_dict_ActionConfig.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:ActionConfig:" + excp);
            }
        }
        // Advertise is keyed by ID.
        m_dict_Advertise.Clear();
        foreach (config.Advertise element in m_dataman.advertise)
        {
            try
            {
                m_dict_Advertise.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:Advertise:" + excp);
            }
        }
        // AchievementConfig is keyed by ID.
        m_dict_AchievementConfig.Clear();
        foreach (config.AchievementConfig element in m_dataman.achievementConfig)
        {
            try
            {
                m_dict_AchievementConfig.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:AchievementConfig:" + excp);
            }
        }
        // LoadingTips is keyed by Id; LoadingChange below uses ID.
        m_dict_LoadingTips.Clear();
        foreach (config.LoadingTips element in m_dataman.loadingTips)
        {
            try
            {
                m_dict_LoadingTips.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:LoadingTips:" + excp);
            }
        }
        // CameraConfig is keyed by Id.
        m_dict_CameraConfig.Clear();
        foreach (config.CameraConfig element in m_dataman.cameraConfig)
        {
            try
            {
                m_dict_CameraConfig.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:CameraConfig:" + excp);
            }
        }
        // BoxDrop is keyed by ID.
        m_dict_BoxDrop.Clear();
        foreach (config.BoxDrop element in m_dataman.boxDrop)
        {
            try
            {
                m_dict_BoxDrop.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:BoxDrop:" + excp);
            }
        }
        // LoadingChange is keyed by ID.
        m_dict_LoadingChange.Clear();
        foreach (config.LoadingChange element in m_dataman.loadingChange)
        {
            try
            {
                m_dict_LoadingChange.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:LoadingChange:" + excp);
            }
        }
        // EffectData is keyed by Id.
        m_dict_EffectData.Clear();
        foreach (config.EffectData element in m_dataman.effectData)
        {
            try
            {
                m_dict_EffectData.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:EffectData:" + excp);
            }
        }
        // MissionConfig is keyed by Id.
        m_dict_MissionConfig.Clear();
        foreach (config.MissionConfig element in m_dataman.missionConfig)
        {
            try
            {
                m_dict_MissionConfig.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:MissionConfig:" + excp);
            }
        }
        // SkillData is keyed by Id; AISkillComboList above is separate.
        m_dict_SkillData.Clear();
        foreach (config.SkillData element in m_dataman.skillData)
        {
            try
            {
                m_dict_SkillData.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:SkillData:" + excp);
            }
        }
        // BonceParam is keyed by ID.
        m_dict_BonceParam.Clear();
        foreach (config.BonceParam element in m_dataman.bonceParam)
        {
            try
            {
                m_dict_BonceParam.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:BonceParam:" + excp);
            }
        }
        // Sheet1 is keyed by Id.
        m_dict_Sheet1.Clear();
        foreach (config.Sheet1 element in m_dataman.sheet1)
        {
            try
            {
                m_dict_Sheet1.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:Sheet1:" + excp);
            }
        }
        // ExpeditionMonsterAttrConfig is keyed by Id.
        m_dict_ExpeditionMonsterAttrConfig.Clear();
        foreach (config.ExpeditionMonsterAttrConfig element in m_dataman.expeditionMonsterAttrConfig)
        {
            try
            {
                m_dict_ExpeditionMonsterAttrConfig.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:ExpeditionMonsterAttrConfig:" + excp);
            }
        }
        // DailyConfig is keyed by ID.
        m_dict_DailyConfig.Clear();
        foreach (config.DailyConfig element in m_dataman.dailyConfig)
        {
            try
            {
                m_dict_DailyConfig.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:DailyConfig:" + excp);
            }
        }
        // SoundData is keyed by Id.
        m_dict_SoundData.Clear();
        foreach (config.SoundData element in m_dataman.soundData)
        {
            try
            {
                m_dict_SoundData.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:SoundData:" + excp);
            }
        }
        // RubbishNum is keyed by ID.
        m_dict_RubbishNum.Clear();
        foreach (config.RubbishNum element in m_dataman.rubbishNum)
        {
            try
            {
                m_dict_RubbishNum.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:RubbishNum:" + excp);
            }
        }
        // DressRefresh is keyed by ID.
        m_dict_DressRefresh.Clear();
        foreach (config.DressRefresh element in m_dataman.dressRefresh)
        {
            try
            {
                m_dict_DressRefresh.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:DressRefresh:" + excp);
            }
        }
        // Messages is keyed by ID.
        m_dict_Messages.Clear();
        foreach (config.Messages element in m_dataman.messages)
        {
            try
            {
                m_dict_Messages.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:Messages:" + excp);
            }
        }
        // PlayerLevelupConfig is keyed by Id.
        m_dict_PlayerLevelupConfig.Clear();
        foreach (config.PlayerLevelupConfig element in m_dataman.playerLevelupConfig)
        {
            try
            {
                m_dict_PlayerLevelupConfig.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:PlayerLevelupConfig:" + excp);
            }
        }
        // The source list is i18NString, and the key is ID.
        m_dict_I18NString.Clear();
        foreach (config.I18NString element in m_dataman.i18NString)
        {
            try
            {
                m_dict_I18NString.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:I18NString:" + excp);
            }
        }
        // SwitchFunctionConfig is int-keyed by ID, unlike the string-keyed FunctionSwitch.
        m_dict_SwitchFunctionConfig.Clear();
        foreach (config.SwitchFunctionConfig element in m_dataman.switchFunctionConfig)
        {
            try
            {
                m_dict_SwitchFunctionConfig.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:SwitchFunctionConfig:" + excp);
            }
        }
        // ShopConfig is keyed by ID.
        m_dict_ShopConfig.Clear();
        foreach (config.ShopConfig element in m_dataman.shopConfig)
        {
            try
            {
                m_dict_ShopConfig.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:ShopConfig:" + excp);
            }
        }
        // DressType is keyed by ID.
        m_dict_DressType.Clear();
        foreach (config.DressType element in m_dataman.dressType)
        {
            try
            {
                m_dict_DressType.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:DressType:" + excp);
            }
        }
        // PopupWindow is keyed by ID.
        m_dict_PopupWindow.Clear();
        foreach (config.PopupWindow element in m_dataman.popupWindow)
        {
            try
            {
                m_dict_PopupWindow.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:PopupWindow:" + excp);
            }
        }
        // Constant is string-keyed by ID; null or repeated IDs are rejected and logged.
        m_dict_Constant.Clear();
        foreach (config.Constant element in m_dataman.constant)
        {
            try
            {
                m_dict_Constant.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:Constant:" + excp);
            }
        }
        // ItemLevelupConfig is keyed by Id.
        m_dict_ItemLevelupConfig.Clear();
        foreach (config.ItemLevelupConfig element in m_dataman.itemLevelupConfig)
        {
            try
            {
                m_dict_ItemLevelupConfig.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:ItemLevelupConfig:" + excp);
            }
        }
        // AttributeScoreConfig is keyed by Id.
        m_dict_AttributeScoreConfig.Clear();
        foreach (config.AttributeScoreConfig element in m_dataman.attributeScoreConfig)
        {
            try
            {
                m_dict_AttributeScoreConfig.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:AttributeScoreConfig:" + excp);
            }
        }
        // GowTime is keyed by ID.
        m_dict_GowTime.Clear();
        foreach (config.GowTime element in m_dataman.gowTime)
        {
            try
            {
                m_dict_GowTime.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:GowTime:" + excp);
            }
        }
        // NpcConfig is keyed by Id.
        m_dict_NpcConfig.Clear();
        foreach (config.NpcConfig element in m_dataman.npcConfig)
        {
            try
            {
                m_dict_NpcConfig.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:NpcConfig:" + excp);
            }
        }
        // SceneConfig is keyed by ID.
        m_dict_SceneConfig.Clear();
        foreach (config.SceneConfig element in m_dataman.sceneConfig)
        {
            try
            {
                m_dict_SceneConfig.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:SceneConfig:" + excp);
            }
        }
        // RandSceneConfig is keyed by ID.
        m_dict_RandSceneConfig.Clear();
        foreach (config.RandSceneConfig element in m_dataman.randSceneConfig)
        {
            try
            {
                m_dict_RandSceneConfig.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:RandSceneConfig:" + excp);
            }
        }
        // BuffConfig is keyed by ID.
        m_dict_BuffConfig.Clear();
        foreach (config.BuffConfig element in m_dataman.buffConfig)
        {
            try
            {
                m_dict_BuffConfig.Add(element.ID, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:BuffConfig:" + excp);
            }
        }
        // ImpactData is keyed by Id; it is the last int-keyed table.
        m_dict_ImpactData.Clear();
        foreach (config.ImpactData element in m_dataman.impactData)
        {
            try
            {
                m_dict_ImpactData.Add(element.Id, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:ImpactData:" + excp);
            }
        }
        // SceneLogicEntry comes from sceneLogicMap rather than a list named after the type, and
        // its key is the element's key string.
        m_dict_SceneLogicEntry.Clear();
        foreach (config.SceneLogicEntry element in m_dataman.sceneLogicMap)
        {
            try
            {
                m_dict_SceneLogicEntry.Add(element.key, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:SceneLogicEntry:" + excp);
            }
        }
        // UnitEntry comes from unitMap and is keyed by key.
        m_dict_UnitEntry.Clear();
        foreach (config.UnitEntry element in m_dataman.unitMap)
        {
            try
            {
                m_dict_UnitEntry.Add(element.key, element);
            }
            catch (System.Exception excp)
            {
                Debug.LogError("PBConfigReader:Reload:UnitEntry:" + excp);
            }
        }
        // DialogEntry comes from dialogMap and is keyed by key; it is the final table, so only a
        // complete pass reaches it.
        m_dict_DialogEntry.Clear();
        foreach (config.DialogEntry element in m_dataman.dialogMap)
        {
            try
            {
                m_dict_DialogEntry.Add(element.key, element);
            }
            catch (System.Exception excp)
            {
                // The last log point in Reload. Once this loop ends, every index reflects the
                // current m_dataman apart from any rows rejected above.
                Debug.LogError("PBConfigReader:Reload:DialogEntry:" + excp);
            }
        }
    }
}
