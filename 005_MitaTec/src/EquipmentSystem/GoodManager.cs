/*
 * Wraps item table rows and their model rows for equipment. GoodsConfig looks up an item id in the
 * item table and, on a hit, builds a GoodsModelConfig from the row's articleid, which reads the
 * model table. A miss in either table is logged and leaves that object with a null row, which
 * valid reports.
 */
using System;
using config;
using ICSharpCode.SharpZipLib.Zip;
using Random = UnityEngine.Random;

namespace EquipmentSystem
{
    /// <summary>
    /// 装备
    /// </summary>
    public class GoodsConfig
    {
        private int m_id;
        private config.ItemData m_cfg;
        private GoodsModelConfig m_modelCfg;

        /// <summary>
        /// On a miss, m_id stays 0 and both m_cfg and m_modelCfg stay null, so callers must check
        /// valid before using modelCfg.
        /// </summary>
        public GoodsConfig(int _id)
        {
            var dict = Singleton<PBConfigReader>.Instance().GetItemDataDict();
            if (dict.ContainsKey(_id))
            {
                m_cfg = dict[_id];
                // The model row is looked up separately and can be missing even when the item row
                // exists, so modelCfg.valid needs its own check.
                m_modelCfg = new GoodsModelConfig(m_cfg.articleid);
                m_id = _id;
            }
            else
            {
                CustomLog.LogError("Not Found Wupinmentdate " + _id.ToString());
            }
        }

        public int id
        {
            get { return m_id; }
        }

        public GoodsModelConfig modelCfg
        {
            get { return m_modelCfg; }
        }

        public bool valid
        {
            get { return m_cfg != null; }
        }
    }

    /// <summary>
    /// 模型
    /// </summary>
    public class GoodsModelConfig
    {
        private int m_id;
        private config.ArticleBone m_cfg;

        public GoodsModelConfig(int id)
        {
            var dict = Singleton<PBConfigReader>.Instance().GetArticleBoneDict();
            if (dict.ContainsKey(id))
            {
                m_cfg = dict[id];
                m_id = id;
            }
            else
            {
                CustomLog.LogError("Not Found Articlebone " + id.ToString());
            }
        }

        public int id
        {
            get { return m_id; }
        }

        public bool valid
        {
            get { return m_cfg != null; }
        }

        /// <summary>
        /// These getters read m_cfg directly and throw when valid is false, so check valid first.
        /// </summary>
        public string maleModel
        {
            get { return m_cfg.manarticlename; }
        }

        public string femalModel
        {
            get { return m_cfg.womanarticlename; }
        }

        public int type
        {
            get { return m_cfg.type; }
        }

        public string point
        {
            get { return m_cfg.bonename; }
        }
    }
}
