/*
 * Base for shop goods that keeps one price per currency, all starting at zero, for subclasses to
 * fill in; Purchase charges a buyer by calling its Cost for each entry.
 */
using System.Collections.Generic;

namespace ShopSystem
{
    public abstract class Commodity : IPurchasable
    {
        //货物是以怎样的等价物来购买的，通常是出售给consumer的资源
        //子类可通过指定不同的等价物来指定出售方式
        protected Dictionary<WealthType, int> mPrices = new Dictionary<WealthType, int>() { {WealthType.Gold, 0}, {WealthType.Diamond, 0}, {WealthType.real, 0}};

        public virtual int id
        {
            get
            {
                return -1;
            }
        }

        public virtual int GetPrice(WealthType type)
        {
            if (mPrices.ContainsKey(type))
            {
                return mPrices[type];
            }

            return 0;
        }

        public virtual Dictionary<WealthType, int> Prices
        {
            get
            {
                // Returns a copy, so callers can't change the stored prices through it.
                return new Dictionary<WealthType, int>(mPrices);
            }
        }

        public virtual void Purchase(Consumer consumer)
        {
            // Zero entries are charged too, so a buyer's Cost runs once per currency.
            foreach (var price in mPrices)
            {
                consumer.Cost(price.Key, price.Value);
            }
        }
    }
}
