/*
 * Wraps the hero's property store as a shop buyer. The constructor copies current gold and diamond
 * into the inherited wealth table. CanBuy checks each nonzero price against that table, and Buy
 * hands this object to the commodity, whose Purchase calls back into Cost once per price. Cost and
 * Earn change the table first and then write gold or diamond back to the hero.
 */
namespace ShopSystem
{
    public class CALROREXConsumer : Consumer
    {
        /// <summary>
        /// The constructor always replaces this with the hero passed in.
        /// </summary>
        private HeroProperty mConsumer = HeroProperty.Instance;

        public CALROREXConsumer(HeroProperty hero)
        {
            mConsumer = hero;
            mWealth[WealthType.Gold] = hero.GetPropertyValue(PropertyType.gold);
            mWealth[WealthType.Diamond] = hero.GetPropertyValue(PropertyType.diamond);
            mWealth[WealthType.real] = int.MaxValue;    //暂时指定为最大值
        }

        /// <summary>
        /// Zero prices are skipped, so a free currency passes even with no wealth entry; any other
        /// price needs an entry at least as large. Example: gold 100 against gold 80 and diamond 0
        /// gives true.
        /// </summary>
        public override bool CanBuy(IPurchasable commodity)
        {
            foreach (var price in commodity.Prices)
            {
                if (price.Value == 0)
                {
                    continue;
                }

                if (!mWealth.ContainsKey(price.Key))
                {
                    return false;
                }

                if (mWealth[price.Key] < price.Value)
                {
                    return false;
                }   
            }

            return true;
        }

        public override bool Buy(IPurchasable commodity)
        {
            if (CanBuy(commodity))
            {
                commodity.Purchase(this);
                return true;
            }
            else
            {
                return false;
            }
        }

        public override void Cost(WealthType type, int value)
        {
            mWealth[type] -= value;
            // The real currency has no hero property, so only its local value changes.
            switch (type)
            {
                case WealthType.Gold:
                    mConsumer.SetProperty(PropertyType.gold, mWealth[type]);
                    break;
                case WealthType.Diamond:
                    mConsumer.SetProperty(PropertyType.diamond, mWealth[type]);
                    break;
            }
        }

        public override void Earn(WealthType type, int value)
        {
            mWealth[type] += value;
            switch (type)
            {
                case WealthType.Gold:
                    mConsumer.SetProperty(PropertyType.gold, mWealth[type]);
                    break;
                case WealthType.Diamond:
                    mConsumer.SetProperty(PropertyType.diamond, mWealth[type]);
                    break;
            }
        }

    }
}
