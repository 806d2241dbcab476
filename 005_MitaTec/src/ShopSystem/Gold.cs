/*
 * Gold pack priced in diamonds. The cost comes from the config's diamond value, and the gold
 * amount is parsed from a localized string. Purchase takes the diamonds and then gives the gold.
 */
namespace ShopSystem
{
    public class Gold : GeneralGoods
    {
        private int mPayback;
        private int mID = -1;

        public Gold(int commodityID) : base(commodityID)
        {
            mPrices[WealthType.Diamond] = cfg.diamond;
            float value = 0;
            float.TryParse(I18NManager.Instance.GetI18NStringById(cfg.number),out value);
            // Text that fails to parse gives 0 gold, and "100.7" gives 100.
            mPayback = (int)value;
            mID = commodityID;
        }

        public int payback
        {
            get { return mPayback; }
        }

        public override int id
        {
            get
            {
                return mID;
            }
        }

        public override void Purchase(Consumer consumer)
        {
            // Purchase does no affordability check of its own, so it relies on the caller, such as
            // GeneralDeal's CanBuy, having checked first.
            consumer.Cost(WealthType.Diamond, GetPrice(WealthType.Diamond));
            consumer.Earn(WealthType.Gold, mPayback);
        }
    }
}
