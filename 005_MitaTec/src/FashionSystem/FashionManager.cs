/*
 * Keeps the player's owned outfits, keyed by guid, and the guid worn in each body slot, where 0
 * marks an empty slot. SetupData fills the owned set from a server push, and SetupOnList fills the
 * slots from login data. ChangeFashion and FashionLvUp send one request at a time, recording it in
 * m_curOpEquip and isWaitForResult. The matching result handler, registered in Init, applies the
 * change, fires onEquipChanged or onEquipLvUp, and releases the lock. The remaining methods are
 * lookups over the owned set and static reads of the dress config tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using InnerMessage;
using config;

namespace FashionSystem
{
    public class FashionManager
    {
        /// <summary>
        /// 当前时装字典
        /// 所有时装都放这里，查询所有属性之类的操作都用这个字典
        /// 统一接口偷懒 ，节约维护成本
        /// </summary>
        public Dictionary<long, FashionBase> m_fashionDict = new Dictionary<long, FashionBase>();


        /// <summary>
        /// 当前穿戴字典
        /// </summary>
        public Dictionary<FashionType, long> m_fashionOnDict = new Dictionary<FashionType, long>();

        /// <summary>
        /// 当前正在操作的装备，主要是为了缓存前端无法传递的数据
        /// </summary>
        private KeyValuePair<FashionType, long> m_curOpEquip = new KeyValuePair<FashionType, long>(FashionType.UNKNOWN, 0);

        /// <summary>
        /// Invoked with the slot, the guid now worn there and the guid worn before.
        /// </summary>
        public delegate void onFashionChanged(FashionType pos, long guId, long oldguId);
        public delegate void onFashionUpLv(long guId);

        /// <summary>
        /// 装备变化回掉
        /// </summary>
        public onFashionChanged onEquipChanged { get; set; }

        /// <summary>
        /// 装备升级
        /// </summary>
        public onFashionUpLv onEquipLvUp { get; set; }

        /// <summary>
        /// 网络锁
        /// </summary>
        private bool isWaitForResult = false;

        private static FashionManager m_Instance;
        public static FashionManager Instance
        {
            get
            {
                // Created on first access, which is also the only place Init registers the network
                // handlers.
                if (m_Instance == null)
                {
                    m_Instance = new FashionManager();
                    m_Instance.Init();
                }
                return m_Instance;
            }
        }
        private FashionManager()
        {

        }


        /// <summary>
        /// 服务器刷新数据回掉
        /// </summary>
        public Action OnFashionDataChanged;

        private void Init()
        {
            // resetData runs first so that every slot key exists before a handler or
            // HasAnyBetterFashion indexes m_fashionOnDict.
            resetData();
            //设置时装
            NetworkManager.RegisterProtoHandler<PlayerMessage.GCChangeFashionResult>(MessageID.MSG_ID_GC_CHANGE_FASHION_RESULT, onGCChangeFashionResult);
            //时装升级
            NetworkManager.RegisterProtoHandler<PlayerMessage.GCUpgradeFashionResult>(MessageID.MSG_ID_GC_UPGRADE_FASHION_RESULT, onFashionLvUpResult);

        }

        /// <summary>
        /// 时装数据初始化
        /// </summary>
        /// <param name="msgNo"></param>
        /// <param name="info"></param>
        public void SetupData(MessageID msgNo, PlayerMessage.GCPushFashionInfo info)
        {
            // A push replaces the owned set entirely.
            m_fashionDict.Clear();
            List<int> tyList = new List<int>();
            foreach (FashionInfo equip in info.fashionInfos)
            {
                FashionBase mFashion = FashionBase.createFashion(equip.guid, equip.fashionID, equip.fashionCount);
                // A second outfit of an already seen type is only logged; if valid, it is still
                // added.
                if (tyList.Contains(mFashion.m_type))
                { // 重复 类型
                    GameLogger.ErrorLog("duplicte type equip! type:" + mFashion.m_type);
                }
                // Outfits whose dress ID is not in the config table are dropped; a guid sent twice
                // makes Add throw.
                if (mFashion.valid)
                {
                    tyList.Add(mFashion.m_type);
                    m_fashionDict.Add(mFashion.m_guId, mFashion);
                }
            }
            if (OnFashionDataChanged != null)
            { OnFashionDataChanged(); }
        }
        /// <summary>
        /// 时装升级
        /// </summary>
        /// <returns></returns>
        public bool GetIsHaveCanLevelUpFashion()
        {
            foreach (FashionBase mf in m_fashionDict.Values)
            {
                if (mf.isCanLevelUp)
                { return true; }
            }
            return false;
        }
        /// <summary>
        /// 是否存在更好的威力
        /// </summary>
        /// <returns></returns>
        public bool HasAnyBetterFashion()
        {
            // Slots holding 0 count as empty; the method returns true as soon as an empty slot has
            // any owned outfit of that part.
            foreach (FashionType pos in FashionTypes)
            {
                if (pos == FashionType.UNKNOWN)
                {
                    continue;
                }
                long curEqId = m_fashionOnDict[pos];
                if (curEqId == 0)
                {
                    //无装备 有则可以
                    if (HasBetterFashion(null, pos))
                    { return true; }
                }

            }
            return false;
        }
        /// <summary>
        /// 和当前装备相比是否有更好的装备可以提示
        /// </summary>
        /// <param name="equip"></param>
        /// <param name="pos"></param>
        /// <returns></returns>
        public bool HasBetterFashion(FashionBase equip, FashionType pos)
        {
            // The result is true only when equip is null and some owned outfit's config part
            // equals pos; with a non-null equip it is false.
            int curQuality = 0;
            if (equip != null)
            {
                curQuality = equip.m_cfg.quality;
            }
            foreach (FashionBase goods in m_fashionDict.Values)
            {
                if (goods.m_cfg.part == (int)pos)
                {
                    if (equip == null)
                    {
                        return true;
                    }
                }

            }
            return false;
        }

        /// <summary>
        /// 设置登陆器装备信息
        /// </summary>
        /// <param name="info"></param>
        public void SetupOnList(LoginMessage.RoleInfo info)
        {
            // Each slot takes the guid from login data, with 0 for an empty slot.
            m_fashionOnDict[FashionType.GLOVE] = info.glove;
            m_fashionOnDict[FashionType.SHOES] = info.shoes;
            m_fashionOnDict[FashionType.COAT] = info.coat;
            m_fashionOnDict[FashionType.TROUSERS] = info.trousers;
            m_fashionOnDict[FashionType.BELT] = info.belt;
            m_fashionOnDict[FashionType.GLASSES] = info.glasses;
            m_fashionOnDict[FashionType.HAT] = info.hat;
            // The ACCESSORY slot takes its value from the role's tattoo field.
            m_fashionOnDict[FashionType.ACCESSORY] = info.tattoo;
        }
        /// <summary>
        /// 时装类型
        /// </summary>
        public Array FashionTypes
        {
            get
            {
                if (_fashionTypes == null)
                {
                    // Enum.GetValues runs once and is cached; the array includes UNKNOWN, which
                    // callers skip.
                    _fashionTypes = Enum.GetValues(typeof(FashionType));//返回 类型表
                }
                return _fashionTypes;
            }
        }
        private Array _fashionTypes;
        /// <summary>
        /// 数据重置
        /// </summary>
        public void resetData()
        {
            m_fashionOnDict.Clear();
            foreach (FashionType pos in FashionTypes)
            {
                if (pos == FashionType.UNKNOWN)
                {
                    continue;
                }
                // Every slot except UNKNOWN starts at 0, so later indexing by slot never misses a
                // key.
                m_fashionOnDict.Add(pos, 0);
            }
            m_fashionDict.Clear();
        }

        /// <summary>
        /// 穿戴时装
        /// </summary>
        /// <param name="pos"></param>
        /// <param name="equipId"></param>
        public bool ChangeFashion(FashionType pos, long equipId)
        {
            bool result = false;
            // While a change or upgrade awaits its answer, new requests are refused and false is
            // returned.
            if (isWaitForResult)
            {
                return result;
            }
            PlayerMessage.CGChangeFashion msg = new PlayerMessage.CGChangeFashion();
            msg.type = (int)pos;
            msg.templateID = equipId;
            // The handler reads the slot and guid from this pair rather than from the result
            // message.
            m_curOpEquip = new KeyValuePair<FashionType, long>(pos, equipId);
            isWaitForResult = true;
            NetworkManager.Instance.Send(msg);
            // true only means the request was sent; the slot changes when the result handler sees
            // success.
            result = true;
            return result;
        }

        private void onGCChangeFashionResult(MessageID msgNo, PlayerMessage.GCChangeFashionResult result)
        {
            if (result.result == 1)
            {//操作成功后，客户端刷新数据
                // Example: HAT empty (0) and a request for guid 42; after success HAT holds 42,
                // and onEquipChanged gets (HAT, 42, 0).
                long oldEqId = m_fashionOnDict[m_curOpEquip.Key];
                m_fashionOnDict[m_curOpEquip.Key] = m_curOpEquip.Value;
                if (onEquipChanged != null)
                {
                    onEquipChanged(m_curOpEquip.Key, m_fashionOnDict[m_curOpEquip.Key], oldEqId);
                }
            }
            else
            {
                GameLogger.ErrorLog("change equip fail code:" + result.errorCode);
            }
            // The pending pair and the lock are cleared on success and failure alike, so a failed
            // request does not block the next one.
            m_curOpEquip = new KeyValuePair<FashionType, long>(FashionType.UNKNOWN, 0);
            isWaitForResult = false;
        }
        /// <summary>
        /// 时装升级
        /// </summary>
        /// <param name="guId"></param>
        public bool FashionLvUp(long guId)
        {
            bool result = false;
            if (isWaitForResult)
            { return result; }
            // Requires the guid to be owned, a next level to exist and CanUpgrade to pass; the
            // slot is recorded as UNKNOWN because only the guid is used.
            if (m_fashionDict.ContainsKey(guId) && m_fashionDict[guId].m_hasNextLv && CanUpgrade(guId))
            {
                m_curOpEquip = new KeyValuePair<FashionType, long>(FashionType.UNKNOWN, guId);
                isWaitForResult = true;
                PlayerMessage.CGUpgradeFashion msg = new PlayerMessage.CGUpgradeFashion();
                msg.templateID = guId;
                NetworkManager.Instance.Send(msg);
                result = true;
            }
            return result;
        }

        private void onFashionLvUpResult(MessageID msgNo, PlayerMessage.GCUpgradeFashionResult result)
        {
            if (result.result == 1)
            {//操作成功后，客户端刷新数据
                // The server's success is applied whenever the outfit is still owned locally.
                if (m_curOpEquip.Value != 0 && m_fashionDict.ContainsKey(m_curOpEquip.Value))
                {
                    // Gold is deducted with the current level's goldnumber before m_id changes;
                    // once the ID is set, m_cfg points at the new level and its cost would be used
                    // instead.
                    int curGold = HeroProperty.Instance.GetPropertyValue(PropertyType.gold) - m_fashionDict[m_curOpEquip.Value].m_cfg.goldnumber;
                    HeroProperty.Instance.SetProperty(PropertyType.gold, curGold);
                    // Setting m_id runs refreshEquip, which reloads config, type and effects for
                    // the new level; the count is then taken from the server.
                    m_fashionDict[m_curOpEquip.Value].m_id = result.fashionInfos.fashionID; //fashionID 数据对应。
                    m_fashionDict[m_curOpEquip.Value].m_count = result.fashionInfos.fashionCount; //fashionCount 数据对应。
                    if (onEquipLvUp != null)
                    {
                        onEquipLvUp(m_fashionDict[m_curOpEquip.Value].m_guId);
                    }
                }
            }
            else
            {
                GameLogger.ErrorLog("upgrade equip fail code:" + result.errorCode);
            }
            m_curOpEquip = new KeyValuePair<FashionType, long>(FashionType.UNKNOWN, 0);
            isWaitForResult = false;
        }
        /// <summary>
        /// 拥有这个配置数据ID物品
        /// </summary>
        /// <param name="cfgId"></param>
        /// <returns></returns>
        public bool hasCfgIdItem(int cfgId)
        {
            bool result = false;
            foreach (KeyValuePair<long, FashionBase> kv in m_fashionDict)
            {
                if (kv.Value.m_id == cfgId)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// 获取这个配置数据ID数量
        /// </summary>
        /// <param name="cfgId"></param>
        /// <returns></returns>
        public int getCfgIdItemCout(int cfgId)
        {
            int result = 0;
            foreach (KeyValuePair<long, FashionBase> kv in m_fashionDict)
            {
                if (kv.Value.m_id == cfgId)
                {
                    // Count of the first outfit with this dress ID, or 0 when none is owned.
                    result = kv.Value.m_count;
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// 根据配置数据ID GUID
        /// </summary>
        /// <param name="cfgId"></param>
        /// <returns></returns>
        public long getGuidWithCfgId(int cfgId)
        {
            // Returns 0 when no owned outfit has this dress ID.
            long result = 0;
            foreach (KeyValuePair<long, FashionBase> kv in m_fashionDict)
            {
                if (kv.Value.m_id == cfgId)
                {
                    result = kv.Key;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// 升级物品
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        public bool CanUpgrade(long guid)
        {
            if (!m_fashionDict.ContainsKey(guid))
            { return false; }
            FashionBase equip = m_fashionDict[guid];
            // Does not check for a next level; FashionLvUp tests m_hasNextLv separately.
            if (equip.m_count < equip.m_cfg.upgradenumber)
            { return false; }
            if (HeroProperty.Instance.GetPropertyValue(PropertyType.gold) < equip.m_cfg.goldnumber)
            { return false; }
            return true;
        }
        /// <summary>
        /// 获取穿戴的装备
        /// </summary>
        /// <returns></returns>
        public Dictionary<FashionType, FashionBase> CurOnEquips()
        {
            Dictionary<FashionType, FashionBase> Equips = new Dictionary<FashionType, FashionBase>();
            foreach (var kv in m_fashionOnDict)
            {
                // Empty slots and guids no longer in the owned set are left out.
                if (kv.Value != 0 && m_fashionDict.ContainsKey(kv.Value))
                {
                    FashionBase fashion = m_fashionDict[kv.Value];
                    Equips.Add(kv.Key, fashion);
                }
            }
            return Equips;
        }

        /// <summary>
        /// 获取指定部位时装
        /// </summary>
        /// <param name="pos"></param>
        /// <returns></returns>
        public List<FashionBase> GetFashionByPos(int pos)
        {
            List<FashionBase> equips = new List<FashionBase>();
            foreach (KeyValuePair<long, FashionBase> kv in m_fashionDict)
            {
                if (kv.Value.m_cfg.part == pos)
                {
                    equips.Add(kv.Value);
                }
            }
            return equips;
        }
        /// <summary>
        /// 根据GUID获取时装
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        public FashionBase GetFashionWithGuid(long guid)
        {
            if (m_fashionDict.ContainsKey(guid))
            {
                return m_fashionDict[guid];
            }
            return null;
        }
        /// <summary>
        /// 根据时装类型ID 获取时装
        /// </summary>
        /// <param name="typeid"></param>
        /// <returns></returns>
        public FashionBase GetFashionWithTypeID(int typeid)
        {
            // Returns the first match in dictionary order; SetupData keeps duplicates of a type,
            // so another outfit of the same type may exist.
            foreach (KeyValuePair<long, FashionBase> kv in m_fashionDict)
            {
                if (kv.Value.m_type == typeid)
                {
                    return kv.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// 根据时装ConfId 获取物品
        /// </summary>
        /// <param name="fashionId"></param>
        /// <returns></returns>
        public FashionBase GetFashionWithConfId(int fashionId)
        {
            foreach (KeyValuePair<long, FashionBase> kv in m_fashionDict)
            {
                if (kv.Value.m_id == fashionId)
                {
                    return kv.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// 指定时装是否存在（自动获取当前时装）
        /// </summary>
        /// <param name="fashionId"></param>
        /// <returns></returns>
        public FashionBase GetFashionWithHave(int fashionId)
        {
            DressConfig dressCfg = Singleton<PBConfigReader>.Instance().GetDressConfigDataById(fashionId);
            if (dressCfg != null)
            {
                // Matches by dress type, so the owned outfit of that type is returned whatever its
                // level.
                FashionBase fb = GetFashionWithTypeID(dressCfg.type);
                return fb;
            }
            return null;
        }
        /// <summary>
        /// 获取时装模型数据 
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public FashionModelCfg GetFashionModelCfgWithFashionID(int id)
        {
            Dictionary<int, DressConfig> dic = Singleton<PBConfigReader>.Instance().GetDressConfigDict();
            if (dic.ContainsKey(id))
            {
                // Builds a new model config on each call from the dress type; returns null for an
                // unknown dress ID.
                return new FashionModelCfg(dic[id].type);
            }
            return null;
        }
        /// <summary>
        /// 是否已经穿戴在身
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        public bool IsFashionPutOn(long guid)
        {
            // Scans every slot; a guid of 0 returns true whenever any slot is empty.
            return m_fashionOnDict.ContainsValue(guid);
        }
        
        /// <summary>
        /// Display row holding the effect ID, its localized description and the raw value string.
        /// </summary>
        public class FashionProperty
        {
            public int id;
            public string descript;
            public string value;
        }

        /// <summary>
        /// 获取时装属性列表
        /// </summary>
        /// <returns></returns>
        public static List<FashionProperty> GetProperties(int id)
        {
            List<FashionProperty> properties = new List<FashionProperty>();
            DressConfig dressCfg = Singleton<PBConfigReader>.Instance().GetDressConfigDataById(id);
			
			if (dressCfg != null)
			{
				for (int i = 0, Count = System.Math.Min(dressCfg.effect.Count, dressCfg.effectvalue.Count); i < Count; ++i)
				{
					FashionProperty property = new FashionProperty();

					// Effects missing from the effect table are left out, so the list can be
					// shorter than the paired entries.
					if (Singleton<PBConfigReader>.Instance().GetDressEffectDict().ContainsKey(dressCfg.effect[i]))
					{
						DressEffect cfg = Singleton<PBConfigReader>.Instance().GetDressEffectDataById(dressCfg.effect[i]);
						property.descript = I18NManager.Instance.GetI18NStringById(cfg.effectdescribe);
						property.id = cfg.ID;
						property.value = dressCfg.effectvalue[i];
						
						properties.Add(property);
					}
				}
			}

			return properties;
        }
        /// <summary>
        /// 获取时装最大等级 ID
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static int GetFashionMaxLevel(int id)
        {
            DressConfig cfg = Singleton<PBConfigReader>.Instance().GetDressConfigDataById(id);
            if (cfg != null)
            {
                // Every config of the same type is gathered, and the ID of the first one at the
                // highest level is returned; for a type with levels 1, 2 and 3, that is the
                // level-3 config's ID. 0 when the lookup gives null.
                List<DressConfig> cfgs = Singleton<PBConfigReader>.Instance().DataMgr.dressConfig.FindAll(p => p.type == cfg.type);
                int maxLevel = cfgs.Max(p => p.level);
                return cfgs.Find(p => p.level == maxLevel).ID;
            }
            return 0;
        }
        /// <summary>
        /// 获取时装最大等级属性
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static List<FashionProperty> GetMaxLevelProperties(int id)
        {
            int fastId = GetFashionMaxLevel(id);
            // Returns null when no max-level config was found.
            if (fastId != 0)
            {
                return GetProperties(fastId);
            }
            return null;
        }
    }

}
