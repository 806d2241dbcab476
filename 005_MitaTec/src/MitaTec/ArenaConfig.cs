/*
 * Holds arena prize rows and arena fight-count purchase rows, plus a shared provider for attempt
 * tollgate configs. Each row class can be filled from a generated config object through Load, or
 * from named columns of a DBC row through CollectDataFromDBC, and both paths rebuild the prize
 * list from scratch. Prize items arrive as pipe-separated strings and are parsed into
 * PrizeItemConfig entries. The provider wraps one DataDictionaryMgr and fills it either from a
 * file or from a DataMan collection.
 */
using System.Collections.Generic;

namespace MitaTec
{
    /// <summary>
    /// One prize entry, parsed from an "id|level|count" string.
    /// </summary>
    public class PrizeItemConfig
    {
        public int   ItemId;
        public int   Level;             //道具星级
        public int   ItemNum;
    }

    public sealed class ArenaPrizeConfig : IData
    {
        /// <summary>
        /// GetId returns FitBegin, so FitBegin doubles as this row's id.
        /// </summary>
        public int                  FitBegin;
        public int                  FitEnd;
        public int                  Money;
        public int                  Gold;
        public int                  ItemCount;
        public List<PrizeItemConfig>Items;

        public bool Load(config.ArenaPrizeConfig c)
        {
            this.FitBegin  = c.FitBegin;
            this.FitEnd    = c.FitEnd;
            this.Money     = c.Money;
            this.Gold      = c.Gold;
            ItemCount = c.ItemCount;
            Items = new List<PrizeItemConfig>();
            // c.Item_ must hold at least ItemCount entries, since entry i reads index i-1. Entries
            // with fewer than three parts are skipped, extra parts are ignored, and a non-numeric
            // part makes int.Parse throw. For example, "1001|3|5" gives ItemId 1001, Level 3 and
            // ItemNum 5.
            for (int i = 1; i <= ItemCount; i++)
            {
                string strItem = c.Item_[i-1];
                string[] szItem = strItem.Split('|');
                if (szItem.Length >= 3)
                {
                    PrizeItemConfig item = new PrizeItemConfig();
                    item.ItemId = int.Parse(szItem[0]);
                    item.Level = int.Parse(szItem[1]);
                    item.ItemNum = int.Parse(szItem[2]);
                    this.Items.Add(item);
                }
            }

            return true;
        }

        public bool CollectDataFromDBC(DBC_Row node)
        {
            this.FitBegin = DBCUtil.ExtractNumeric<int>(node, "FitBegin", 0, true);
            this.FitEnd = DBCUtil.ExtractNumeric<int>(node, "FitEnd", 0, true);
            this.Money = DBCUtil.ExtractNumeric<int>(node, "Money", 0, false);
            this.Gold = DBCUtil.ExtractNumeric<int>(node, "Gold", 0, false);
            this.ItemCount = DBCUtil.ExtractNumeric<int>(node, "ItemCount", 0, true);
            Items = new List<PrizeItemConfig>();
            for (int i = 1; i <= ItemCount; i++)
            {
                // Columns are named Item_1 through Item_N. If the default empty string comes back,
                // Split yields a single element, so that slot is skipped.
                string strItem = DBCUtil.ExtractString(node, "Item_" + i, string.Empty, false);
                string[] szItem = strItem.Split('|');
                if (szItem.Length >= 3)
                {
                    PrizeItemConfig item = new PrizeItemConfig();
                    item.ItemId = int.Parse(szItem[0]);
                    item.Level = int.Parse(szItem[1]);
                    item.ItemNum = int.Parse(szItem[2]);
                    this.Items.Add(item);
                }
            }

            return true;
        }

        public int GetId()
        {
            return FitBegin;
        }
    }

    public sealed class ArenaBuyFightCountConfig : IData
    {
        public int BuyTime; // 购买次数

        public int RequireVipLevel; // 需要的VIP级别

        public int Cost; // 费用
        
        public bool Load(config.ArenaBuyFightCountConfig c)
        {
            this.BuyTime = c.BuyTime;
            this.RequireVipLevel = c.RequireVipLevel;
            this.Cost = c.Cost;

            return true;
        }

        public bool CollectDataFromDBC(DBC_Row node)
        {
            this.BuyTime = DBCUtil.ExtractNumeric<int>(node, "BuyTime", 0, true);
            this.RequireVipLevel = DBCUtil.ExtractNumeric<int>(node, "RequireVipLevel", 0, true);
            // Unlike the other columns, Cost passes 50 as its default rather than 0.
            this.Cost = DBCUtil.ExtractNumeric<int>(node, "Cost", 50, true);

            return true;
        }

        /// <summary>
        /// BuyTime is the key, so each purchase count maps to one row.
        /// </summary>
        public int GetId()
        {
            return BuyTime;
        }
    }

    public class AttemptTollgateConfigProvider
    {
        public DataDictionaryMgr<AttemptTollgateConfig> AttemptTollgateConfigMgr
        {
            get { return m_AttemptTollgateConfigMgr; }
        }

        public AttemptTollgateConfig GetDataById(int id)
        {
            return m_AttemptTollgateConfigMgr.GetDataById(id);
        }

        public int GetDataCount()
        {
            return m_AttemptTollgateConfigMgr.GetDataCount();
        }

        public void Load(string file, string root)
        {
            this.m_AttemptTollgateConfigMgr.CollectDataFromDBC(file, root);
        }

        public void Load(config.DataMan dm)
        {

            foreach (var config in dm.attemptTollgateConfig)
            {
                AttemptTollgateConfig item = new AttemptTollgateConfig();
                // Only configs whose Load returns true are added to the manager.
                if (item.Load(config))
                {
                    this.m_AttemptTollgateConfigMgr.AddData(item);
                }
            }
        }

        DataDictionaryMgr<AttemptTollgateConfig>    m_AttemptTollgateConfigMgr = new DataDictionaryMgr<AttemptTollgateConfig>();

        /// <summary>
        /// The instance is created once at type initialisation, so every caller shares the same
        /// manager. Calling Load again adds to the data already there.
        /// </summary>
        private static AttemptTollgateConfigProvider s_Instance = new AttemptTollgateConfigProvider();

        public static AttemptTollgateConfigProvider Instance { get { return AttemptTollgateConfigProvider.s_Instance; } }
    }
}
