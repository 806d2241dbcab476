/*
 * Keeps one shared store of item configurations and exposes lookups by id, an entry count, and
 * fixed ids for special items. The store is filled either from a loaded data manager, one entry at
 * a time, or from a DBC file in a single call. Clear empties it. The instance is built by a static
 * field initializer and reached through Instance.
 */
namespace MitaTec
{
    public class ItemConfigProvider
    {

        /// <summary>
        /// These special item ids are constants returned unchanged by the getters below, so they
        /// stay the same whatever data is loaded.
        /// </summary>
        private const int m_GoldId = 101;
        private const int m_DiamondId = 102;
        private const int m_ReliveStoneId = 104;
        private const int m_SweepStageItemId = 105;
        private const int m_MonthCardId = 106;
        private const int m_ExchangeCurrencyId = 200001;

        /// <summary>
        /// Both Load overloads add to this store and Clear empties it, so calling Load twice
        /// without Clear adds to the existing entries.
        /// </summary>
        private DataDictionaryMgr<ItemConfig> m_ItemConfigMgr = new DataDictionaryMgr<ItemConfig>();
        private DataDictionaryMgr<ItemRouteConfig> m_ItemRouteConfigMgr = new DataDictionaryMgr<ItemRouteConfig>();

        public ItemConfigProvider()
        {
        }
        public static ItemConfigProvider Instance
        {
            get
            {
                return s_Instance;
            }
        }
        public DataDictionaryMgr<ItemConfig> ItemConfigMgr
        {
            get
            {
                return m_ItemConfigMgr;
            }
        }

        public ItemConfig GetDataById(int id)
        {
            return m_ItemConfigMgr.GetDataById(id);
        }

        public int GetDataCount()
        {
            return m_ItemConfigMgr.GetDataCount();
        }
        public int GetGoldId()
        {
            return m_GoldId;
        }
        public int GetDiamondId()
        {
            return m_DiamondId;
        }
        public int GetReliveStoneId()
        {
            return m_ReliveStoneId;
        }
        public int GetSweepStageItemId()
        {
            return m_SweepStageItemId;
        }
        public int GetMonthCardId()
        {
            return m_MonthCardId;
        }
        public int GetExchangeCurrencyId()
        {
            return m_ExchangeCurrencyId;
        }

        public void Load(config.DataMan dm)
        {
            foreach(var item in dm.itemConfig)
            {
                // Each entry from dm.itemConfig gets a new ItemConfig, and only entries whose Load
                // returns true are added; the others are skipped without any signal.
                ItemConfig itemConfig = new ItemConfig();
                if (true == itemConfig.Load(item))
                    m_ItemConfigMgr.AddData(itemConfig);
            }
        }

        public void Load(string file,string root)
        {
            // This overload hands the file and root to the store's own DBC reading instead of
            // going through ItemConfig.Load.
            m_ItemConfigMgr.CollectDataFromDBC(file, root);
        }

        public void Clear()
        {
            m_ItemConfigMgr.Clear();
        }

        /// <summary>
        /// The instance is created at type initialization, so Instance is set before first use; the
        /// public constructor still allows separate instances.
        /// </summary>
        private static ItemConfigProvider s_Instance = new ItemConfigProvider();
    };
}
