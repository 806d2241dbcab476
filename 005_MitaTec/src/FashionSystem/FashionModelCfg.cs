/*
 * Looks up the DressColor row for a dress type and exposes its model and color strings, mapping
 * "0" and "0.0" to an empty string; valid reports whether the row was found.
 */
using config;
using System.Collections.Generic;

namespace FashionSystem
{

    public class FashionModelCfg
    {
        private int m_id;
        private config.DressColor m_cfg;
        public FashionModelCfg(int id)
        {
            m_id = id;
            Dictionary<int, config.DressColor> mList = Singleton<PBConfigReader>.Instance().GetDressColorDict();
            // An unknown ID leaves m_cfg null; model and color dereference it, so read them only
            // when valid is true.
            if (mList.ContainsKey(id))
            {
                m_cfg = mList[id];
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
        /// 模型配置
        /// </summary>
        public string model
        {
            get
            {
                if (m_cfg.model == "0.0" || m_cfg.model == "0")
                {
                    return string.Empty;
                }
                return m_cfg.model;
            }
        }
        /// <summary>
        /// 颜色
        /// </summary>
        public string color
        {
            get
            {
                if (m_cfg.color == "0.0" || m_cfg.color == "0")
                {
                    return string.Empty;
                }
                return m_cfg.color;
            }
        }
    }
}
