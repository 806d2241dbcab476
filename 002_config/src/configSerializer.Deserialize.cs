/*
 * Hands each request to read a config object from a protobuf stream to the `Read` call for that
 * object's type, picking the type by an integer key. The partial class derives from protobuf-net's
 * `TypeModel`, so protobuf-net calls `Deserialize` with three things: the key for the type being
 * read, an existing instance or null in `value`, and the `ProtoReader` to read from. The switch
 * covers keys 0 through 145, with exactly one config type per key, listed in alphabetical order of
 * the type names ignoring case. Whatever `Read` returns goes back typed as `object`, and a key
 * outside that range yields null.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class configSerializer : TypeModel {
    /// <summary>
    /// Overrides `TypeModel`'s key-based entry point. The key alone decides which cast is applied
    /// to `value` and which `Read` overload consumes `source`; nothing here looks at the stream to
    /// choose. If `value` is not null and is not of the type the key names, the cast throws
    /// `InvalidCastException` before any data is read.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source) {
        // The keys run from 0 to 145 with no gaps, one per type in case-insensitive alphabetical
        // order. Inserting a type in the middle shifts every later key. Any other place in the
        // model that pairs keys with these types must then shift the same way, or a stream would
        // be read with the wrong type's `Read`.
        switch(key) {
            // Worked case: key 0 casts `value` to `config.AchievementConfig` and passes it, with
            // the same reader, to the matching `Read` overload. If no existing instance is
            // supplied, `value` is null, and casting null to a reference type succeeds, so `Read`
            // still gets called.
            case 0: return Read((config.AchievementConfig) value, source);
            case 1: return Read((config.ActionConfig) value, source);
            case 2: return Read((config.ActivationCode) value, source);
            case 3: return Read((config.ActiveConfig) value, source);
            case 4: return Read((config.Advertise) value, source);
            case 5: return Read((config.AIActionConfig) value, source);
            case 6: return Read((config.AIConfig) value, source);
            case 7: return Read((config.AirDropEffect) value, source);
            case 8: return Read((config.AISkillComboList) value, source);
            case 9: return Read((config.AppendAttributeConfig) value, source);
            case 10: return Read((config.ArenaBaseConfig) value, source);
            case 11: return Read((config.ArenaBuyFightCountConfig) value, source);
            case 12: return Read((config.ArenaPrizeConfig) value, source);
            case 13: return Read((config.ArenaRobotConfig) value, source);
            case 14: return Read((config.ArticleBone) value, source);
            case 15: return Read((config.AttemptTollgateConfig) value, source);
            case 16: return Read((config.AttrData) value, source);
            case 17: return Read((config.AttributeScoreConfig) value, source);
            case 18: return Read((config.BaseSet) value, source);
            case 19: return Read((config.BattleRank) value, source);
            case 20: return Read((config.BattleScenes) value, source);
            case 21: return Read((config.BirthPos) value, source);
            case 22: return Read((config.BonceParam) value, source);
            case 23: return Read((config.BoxDrop) value, source);
            case 24: return Read((config.BuffConfig) value, source);
            case 25: return Read((config.BuffData) value, source);
            case 26: return Read((config.BuyMoneyConfig) value, source);
            case 27: return Read((config.BuyStaminaConfig) value, source);
            case 28: return Read((config.CameraConfig) value, source);
            case 29: return Read((config.ClickNpcConfig) value, source);
            // `Constant` and `ConstantConfig` are separate types with separate keys, 30 and 31.
            // Each key selects exactly one cast, so data for one is never read through the other's
            // `Read`.
            case 30: return Read((config.Constant) value, source);
            case 31: return Read((config.ConstantConfig) value, source);
            case 32: return Read((config.CrossHair) value, source);
            case 33: return Read((config.CuteLastName) value, source);
            case 34: return Read((config.DailyConfig) value, source);
            case 35: return Read((config.DataMan) value, source);
            case 36: return Read((config.DefenseEquipment) value, source);
            case 37: return Read((config.Dialog) value, source);
            // `Dialog` and `DialogEntry` get their own keys, 37 and 38. Each is dispatched on its
            // own when protobuf-net asks for that key.
            case 38: return Read((config.DialogEntry) value, source);
            case 39: return Read((config.DoorConfig) value, source);
            case 40: return Read((config.DressColor) value, source);
            case 41: return Read((config.DressConfig) value, source);
            case 42: return Read((config.DressEffect) value, source);
            case 43: return Read((config.DressRefresh) value, source);
            case 44: return Read((config.DressType) value, source);
            case 45: return Read((config.DynamicSceneConfig) value, source);
            case 46: return Read((config.EffectData) value, source);
            case 47: return Read((config.Equipment) value, source);
            case 48: return Read((config.EquipmentConfig) value, source);
            case 49: return Read((config.ExchangeShop) value, source);
            case 50: return Read((config.ExpeditionMonsterAttrConfig) value, source);
            case 51: return Read((config.ExpeditionMonsterConfig) value, source);
            case 52: return Read((config.ExpeditionTollgateConfig) value, source);
            case 53: return Read((config.FirstName) value, source);
            case 54: return Read((config.FloorAnimation) value, source);
            case 55: return Read((config.FloorConfig) value, source);
            case 56: return Read((config.FunctionSwitch) value, source);
            case 57: return Read((config.GiftConfig) value, source);
            case 58: return Read((config.GmList) value, source);
            case 59: return Read((config.GowConst) value, source);
            case 60: return Read((config.GowFormula) value, source);
            case 61: return Read((config.GowPrize) value, source);
            case 62: return Read((config.GowTime) value, source);
            case 63: return Read((config.Headphoto) value, source);
            case 64: return Read((config.HitSoundConfig) value, source);
            case 65: return Read((config.I18NIcon) value, source);
            // Example: key 66 casts `value` to `config.I18NString` and returns that `Read` call's
            // result as `object`. The caller gets back an `object` and must cast it to the type it
            // asked for.
            case 66: return Read((config.I18NString) value, source);
            case 67: return Read((config.ImpactData) value, source);
            case 68: return Read((config.ItemCompoundConfig) value, source);
            case 69: return Read((config.ItemConfig) value, source);
            case 70: return Read((config.ItemData) value, source);
            case 71: return Read((config.ItemInfo) value, source);
            case 72: return Read((config.ItemLevelupConfig) value, source);
            case 73: return Read((config.LanguageType) value, source);
            case 74: return Read((config.LastName) value, source);
            case 75: return Read((config.LegacyComplexAttrConfig) value, source);
            case 76: return Read((config.LegacyLevelupConfig) value, source);
            case 77: return Read((config.LevelConfig) value, source);
            case 78: return Read((config.LevelLock) value, source);
            case 79: return Read((config.LoadingChange) value, source);
            case 80: return Read((config.LoadingTips) value, source);
            case 81: return Read((config.LobbyPlayerConfig) value, source);
            case 82: return Read((config.LogicServerConfig) value, source);
            case 83: return Read((config.MatchRuleConfig) value, source);
            case 84: return Read((config.Messages) value, source);
            case 85: return Read((config.MissionConfig) value, source);
            case 86: return Read((config.MonthCardConfig) value, source);
            case 87: return Read((config.MpveMonsterConfig) value, source);
            case 88: return Read((config.MpveTimeConfig) value, source);
            case 89: return Read((config.Music) value, source);
            case 90: return Read((config.Nameshield) value, source);
            case 91: return Read((config.NewbieGuide) value, source);
            case 92: return Read((config.NotificationConfig) value, source);
            case 93: return Read((config.NpcConfig) value, source);
            case 94: return Read((config.NpcLevelupConfig) value, source);
            case 95: return Read((config.OnlineDurationReward) value, source);
            case 96: return Read((config.OperationConfig) value, source);
            case 97: return Read((config.PartnerConfig) value, source);
            case 98: return Read((config.PartnerLevelUpConfig) value, source);
            case 99: return Read((config.PartnerStageUpConfig) value, source);
            case 100: return Read((config.PlayerConfig) value, source);
            case 101: return Read((config.PlayerLevelupConfig) value, source);
            // `PlayerLevelupConfig` (101) and `PlayerLevelupExpConfig` (102) are distinct types,
            // so they sit at consecutive keys. Each key dispatches to its own `Read` overload.
            case 102: return Read((config.PlayerLevelupExpConfig) value, source);
            case 103: return Read((config.PopupWindow) value, source);
            case 104: return Read((config.RandomGoods) value, source);
            case 105: return Read((config.RandomLibrary) value, source);
            case 106: return Read((config.RandSceneConfig) value, source);
            case 107: return Read((config.ResPoolConfig) value, source);
            case 108: return Read((config.Reward) value, source);
            case 109: return Read((config.RobotDressConfig) value, source);
            case 110: return Read((config.RobotsName) value, source);
            case 111: return Read((config.RubbishInfo) value, source);
            case 112: return Read((config.RubbishNum) value, source);
            case 113: return Read((config.SceneConfig) value, source);
            case 114: return Read((config.SceneDropOut) value, source);
            case 115: return Read((config.SceneLogic) value, source);
            // `SceneLogic` and `SceneLogicEntry` take keys 115 and 116, following the same
            // one-type-per-key rule as every other case.
            case 116: return Read((config.SceneLogicEntry) value, source);
            case 117: return Read((config.ScrollMessage) value, source);
            case 118: return Read((config.ServerConfig) value, source);
            case 119: return Read((config.Sheet1) value, source);
            case 120: return Read((config.ShopConfig) value, source);
            case 121: return Read((config.SignInRewardConfig) value, source);
            case 122: return Read((config.SignReward) value, source);
            case 123: return Read((config.SkillData) value, source);
            case 124: return Read((config.SkillLevelupConfig) value, source);
            case 125: return Read((config.SmogConfig) value, source);
            case 126: return Read((config.SoundConfig) value, source);
            case 127: return Read((config.SoundData) value, source);
            case 128: return Read((config.StrDictionary) value, source);
            case 129: return Read((config.SwitchFunctionConfig) value, source);
            case 130: return Read((config.SystemData) value, source);
            case 131: return Read((config.SystemGuideConfig) value, source);
            case 132: return Read((config.TeamBanttlerank) value, source);
            case 133: return Read((config.ThrowingItemConfig) value, source);
            case 134: return Read((config.ToolBoxConfig) value, source);
            case 135: return Read((config.TrapConfig) value, source);
            case 136: return Read((config.TutorialConfig) value, source);
            case 137: return Read((config.UiConfig) value, source);
            case 138: return Read((config.Unit) value, source);
            case 139: return Read((config.UnitEntry) value, source);
            case 140: return Read((config.VendingMachineInfo) value, source);
            case 141: return Read((config.VendingMachineRefresh) value, source);
            case 142: return Read((config.VersionConfig) value, source);
            case 143: return Read((config.VipConfig) value, source);
            case 144: return Read((config.WeeklyLoginConfig) value, source);
            // Key 145 is the highest key handled. A new type that sorts after `XSoulLevelConfig`
            // would take key 146 without shifting any earlier key.
            case 145: return Read((config.XSoulLevelConfig) value, source);
            // Any key not listed, such as -1 or 146, lands here. An unknown key therefore returns
            // null instead of throwing, so a null result from this method may mean the key was
            // simply not handled.
            default:
                return null;
        }
      }
}
