/*
 * Diamond pack bought with real money. Its constructor reads the price and the amount from
 * localized strings in the config. Purchase only credits the diamonds.
 */
namespace ShopSystem
{
    public class Diamond : GeneralGoods
    {
        private int mPayback;
        private int mID = -1;

        public Diamond(int commodityID) : base(commodityID)
        {
            float value = 0;
            float.TryParse(I18NManager.Instance.GetI18NStringById(cfg.money),out value);
            // The price is stored as an int scaled by 10000: "0.5" becomes 5000. Text that fails
            // to parse leaves value at 0, so the price is 0.
            mPrices[WealthType.real] = (int)(value * 10000);
            mID = commodityID;
            float value2 = 0;
            float.TryParse(I18NManager.Instance.GetI18NStringById(cfg.number),out value2);
            // Any fractional amount is cut off: "60.9" pays back 60.
            mPayback = (int)value2;
        }

        public override int id
        {
            get
            {
                return mID;
            }
        }

        public int payback
        {
            get { return mPayback; }
        }

        public override void Purchase(Consumer consumer)
        {
            // Nothing is deducted here, because the real-money price is not taken from the
            // consumer's stored wealth.
            consumer.Earn(WealthType.Diamond, mPayback);
        }
    }
}
