/*
 * Sells a gift box. A shop config row names a tool box config through its sid field, and the box
 * is priced in diamonds from the shop row.
 */
namespace ShopSystem
{    
    //珍品商店中出售的道具为礼包
    public class TreasureBox : Commodity
    {
        private config.ShopConfig         mBaseCfg;
        private config.ToolBoxConfig       mBoxCfg;

        /// <summary>
        /// Takes a shop config ID, not a box ID. If that row is missing, baseCfg is null and
        /// no price is set after the warning.
        /// </summary>
        public TreasureBox(int boxID)
        {
            mBaseCfg = Singleton<PBConfigReader>.Instance().GetShopConfigDataById(boxID);
            if (mBaseCfg != null)
            {
                // The tool box is looked up by the shop row's sid, not by the ID passed in.
                mBoxCfg = Singleton<PBConfigReader>.Instance().GetToolBoxConfigDataById(mBaseCfg.sid);
                if (mBoxCfg == null)
                {
                    CustomLog.LogWarning("ToolBox Config Not Have " + mBaseCfg.sid);
                }
            }
            else
            {
                CustomLog.LogWarning("ShopConfig Not Have ID " + boxID);
            }

            // Only diamond is set, so gold and real stay zero and a buyer's CanBuy skips them.
            if (mBaseCfg != null)
            {
                mPrices[WealthType.Diamond] = baseCfg.diamond;
            }
        }

        public config.ShopConfig baseCfg
        {
            get { return mBaseCfg; }
        }

        public config.ToolBoxConfig boxCfg
        {
            get { return mBoxCfg; }
        }

        /// <summary>
        /// True only when both the shop row and its tool box row were found.
        /// </summary>
        public bool valid
        {
            get
            {
                return mBoxCfg != null && mBaseCfg != null;
            }
        }

        public override int id
        {
            get
            {
                return baseCfg.ID;
            }
        }
    }
}
