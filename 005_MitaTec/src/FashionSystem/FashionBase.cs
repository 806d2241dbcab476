/*
 * Wraps one owned outfit: its guid, its count and its dress config ID. The config, type and effect
 * list are resolved from PBConfigReader whenever that ID changes. Setting m_id runs refreshEquip,
 * which loads the DressConfig and builds the effect dictionary through genProperties; level,
 * upgrade and model data are then read from that config. createFashion is the only way to build
 * one, and the result is usable only when valid reports a loaded config.
 */
using InnerMessage;
using System.Collections.Generic;


namespace FashionSystem
{

    public class FashionBase
    {
        private int _id;
        private int _type;
        private config.DressConfig _cfg;
        private FashionModelCfg m_modelCfg;
        private FashionBase(long guId, int equipId, int count)
        {
            // The dictionary must exist before m_id is set, because that setter runs refreshEquip,
            // which clears it. Since _id starts at 0, any nonzero equipId triggers the refresh; an
            // equipId of 0 loads no config and valid stays false.
            m_Properties = new Dictionary<int, FashionEffectBase>();
            m_guId = guId;
            m_id = equipId;
            m_count = count;
        }
        /// <summary>
        /// 唯一ID
        /// </summary>
        public long m_guId { get; set; }
        /// <summary>
        /// 时装数量
        /// </summary>
        public int m_count { get; set; }
        /// <summary>
        /// 时装ID
        /// </summary>
        public int m_id
        {
            get { return _id; }
            set
            {
                // Refreshes only on a real change, so reassigning the same ID keeps the current
                // config and effects.
                if (_id != value)
                {
                    _id = value;
                    refreshEquip();
                }
            }

        }
        /// <summary>
        /// 时装类型
        /// </summary>
        public int m_type
        {
            get { return _type; }

        }
        /// <summary>
        /// 是否可以升级
        /// </summary>
        public bool isCanLevelUp
        {
            get
            {
                if (!m_hasNextLv)
                { return false; }
                // Needs a next level, at least upgradenumber copies and at least goldnumber gold,
                // all taken from the current level's config.
                if (m_count < m_cfg.upgradenumber)
                { return false; }
                if (HeroProperty.Instance.GetPropertyValue(PropertyType.gold) < m_cfg.goldnumber)
                { return false; }
                return true;
            }
        }
        /// <summary>
        /// 时装配置
        /// </summary>
        public config.DressConfig m_cfg
        {
            get { return _cfg; }
        }
        /// <summary>
        /// 是否拥有升级时装
        /// </summary>
        public bool m_hasNextLv
        {
            get
            {
                // True only when the level is below maxlevel and nextlevelid is nonzero and
                // present in the dress config table.
                if (_cfg != null && _cfg.level < _cfg.maxlevel
                    && _cfg.nextlevelid != 0 && Singleton<PBConfigReader>.Instance().GetDressConfigDict().ContainsKey(_cfg.nextlevelid))
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// 时装等级
        /// </summary>
        public int m_lv
        {
            get
            {
                if (_cfg != null)
                {
                    return _cfg.level;
                }
                return 0;
            }
        }
        /// <summary>
        /// 下一时装等级
        /// </summary>
        public int m_nextLv
        {
            get
            {
                if (_cfg != null && _cfg.level < _cfg.maxlevel
                    && _cfg.nextlevelid != 0 && Singleton<PBConfigReader>.Instance().GetDressConfigDict().ContainsKey(_cfg.nextlevelid))
                {
                    // Reports the next config's own level, or 0 when no next level qualifies.
                    return Singleton<PBConfigReader>.Instance().GetDressConfigDataById(_cfg.nextlevelid).level;
                }
                return 0;
            }
        }
        /// <summary>
        /// 配置是否有效
        /// </summary>
        public bool valid
        {
            get { return m_cfg == null ? false : true; }
        }
        /// <summary>
        /// 时装模型
        /// </summary>
        public FashionModelCfg modelCfg
        {
            get
            {
                // Built on first read from the dress type, not the dress ID, and cached from then
                // on.
                if (m_modelCfg == null && m_cfg != null)
                {
                    m_modelCfg = new FashionModelCfg(m_cfg.type);
                }
                return m_modelCfg;
            }
        }
        /// <summary>
        /// 属性效果
        /// </summary>
        public Dictionary<int, FashionEffectBase> m_Properties { get; set; }
        /// <summary>
        /// 创建时装
        /// </summary>
        /// <param name="guId">唯一编号</param>
        /// <param name="equipId">时装编号</param>
        /// <param name="count">时装数量</param>
        /// <returns></returns>
        public static FashionBase createFashion(long guId, int equipId, int count)
        {
            FashionBase mFashion = new FashionBase(guId, equipId, count);
            return mFashion;
        }
        /// <summary>
        /// 刷新时装数据
        /// </summary>
        public void refreshEquip()
        {
            // Old effects are dropped first; when the ID is not in the table, the effect list
            // stays empty while _cfg and _type keep their earlier values.
            m_Properties.Clear();

            if (Singleton<PBConfigReader>.Instance().GetDressConfigDict().ContainsKey(m_id))
            {
                _cfg = Singleton<PBConfigReader>.Instance().GetDressConfigDataById(m_id);
                m_Properties = genProperties(_cfg);
                _type = _cfg.type;
            }
            else
            {
                GameLogger.ErrorLog("config id:" + m_id + " not found!");
            }
        }
        /// <summary>
        /// 获取时装效果集合
        /// </summary>
        /// <param name="cfg">时装配置</param>
        /// <returns></returns>
        private Dictionary<int, FashionEffectBase> genProperties(config.DressConfig cfg)
        {
            Dictionary<int, FashionEffectBase> dict = new Dictionary<int, FashionEffectBase>();
            if (cfg == null)
            {
                return dict;
            }
            // Effect IDs and values pair by index up to the shorter list: effects [5, 6, 7] with
            // values ["10", "20"] give two entries. Effects missing from the effect table are
            // skipped, and a repeated effect ID makes Add throw.
            for (int i = 0; i < System.Math.Min(cfg.effect.Count, cfg.effectvalue.Count); i++)
            {
                FashionEffectBase property = new FashionEffectBase(cfg.effect[i], cfg.effectvalue[i]);
                if (property.valid)
                {
                    dict.Add(cfg.effect[i], property);
                }
            }
            return dict;
        }

        /// <summary>
        /// GetNextLvProperties
        /// </summary>
        /// <returns></returns>
        public Dictionary<int, FashionEffectBase> GetNextLvProperties()
        {
            Dictionary<int, FashionEffectBase> dict = new Dictionary<int, FashionEffectBase>();
            // Same pairing as genProperties, applied to the next-level config; the result is empty
            // when there is no next level.
            if (_cfg != null && _cfg.level < _cfg.maxlevel
                    && _cfg.nextlevelid != 0 && Singleton<PBConfigReader>.Instance().GetDressConfigDict().ContainsKey(_cfg.nextlevelid))
            {
                config.DressConfig cfg = Singleton<PBConfigReader>.Instance().GetDressConfigDataById(_cfg.nextlevelid);

                for (int i = 0; i < System.Math.Min(cfg.effect.Count, cfg.effectvalue.Count); i++)
                {
                    FashionEffectBase property = new FashionEffectBase(cfg.effect[i], cfg.effectvalue[i]);
                    if (property.valid)
                    {
                        dict.Add(cfg.effect[i], property);
                    }
                }
            }
            return dict;
        }
    }
}
