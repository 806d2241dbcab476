/*
 * Sells a shop config row for gold and diamond, taking both prices from the row found by the given
 * ID.
 */
namespace ShopSystem
{
    public class GeneralGoods : Commodity
    {
        private config.ShopConfig mCfg;

        public GeneralGoods(int id)
        {
            if (Singleton<PBConfigReader>.Instance().GetShopConfigDict().ContainsKey(id))
            {
                mCfg = Singleton<PBConfigReader>.Instance().GetShopConfigDataById(id);
            }

            mPrices[WealthType.Diamond] = cfg.diamond;            
            mPrices[WealthType.Gold] = cfg.gold;
        }

        public config.ShopConfig cfg
        {
            get { return mCfg; }
        }

        public override int id
        {
            get
            {
                // Comes from the config row rather than the base default of -1.
                return cfg.ID;
            }
        }
    }
}
