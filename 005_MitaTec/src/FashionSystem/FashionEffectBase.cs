/*
 * Pairs one dress effect ID with its raw value string from a dress config and resolves that
 * effect's config row; valid tells whether the row exists. The value is kept as text and parsed on
 * each read into int, long or float, so callers choose the type that fits the effect.
 */
using InnerMessage;

namespace FashionSystem
{
    public class FashionEffectBase
    {
        private int m_effectId;
        private config.DressEffect _cfg;
        private string m_propertyStr = string.Empty;
        /// <summary>
        /// （时装类）效果构造方法
        /// </summary>
        /// <param name="effectId">效果编号</param>
        /// <param name="value">效果值 int,float,long,string 类型</param>
        public FashionEffectBase(int effectId, string value)
        {
            m_effectId = effectId;
            m_propertyStr = value;
            // An unknown effect ID leaves _cfg null, and genProperties and GetNextLvProperties
            // drop such effects.
            if (Singleton<PBConfigReader>.Instance().GetDressEffectDict().ContainsKey(effectId))
            {
                _cfg = Singleton<PBConfigReader>.Instance().GetDressEffectDataById(effectId);
            }
        }
        /// <summary>
        /// 获取属性编号
        /// </summary>
        public int id
        {
            get { return m_effectId; }
        }
        /// <summary>
        /// 原始属性
        /// </summary>
        public string org_property
        {
            get { return m_propertyStr; }
        }  
        /// <summary>
        /// 值 类型有 int32 ,string
        /// </summary>
        /// <returns></returns>
        public int value_int
        {
            // Parsed on every read; text that is not an integer throws FormatException, and a
            // number too large for int throws OverflowException.
            get { return int.Parse(m_propertyStr); }
        }
      
        /// <summary>
        /// integer64 ,string
        /// </summary>
        public long value_long
        {
            get
            {
                return long.Parse(m_propertyStr);
            }
        }
        /// <summary>
        /// 浮点数 类型有 float ,string
        /// </summary>
        public float value_float
        {
            get
            {
                // Invariant culture makes "1.5" parse as one and a half whatever the device
                // locale.
                return float.Parse(m_propertyStr, System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        /// <summary>
        /// 配置数据
        /// </summary>
        public config.DressEffect m_cfg
        {
            get { return _cfg; }
        }
        /// <summary>
        /// 数据是否有效
        /// </summary>
        public bool valid
        {
            get { return _cfg == null ? false : true; }
        }
    }
}
