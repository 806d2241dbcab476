/*
 * Base buyer that holds a balance per currency, each starting at zero, and leaves checking, buying
 * and moving money to subclasses.
 */
using System.Collections.Generic;

namespace ShopSystem
{
    public abstract class Consumer
    {
        protected Dictionary<WealthType, int> mWealth = new Dictionary<WealthType, int>() { {WealthType.Gold, 0}, {WealthType.Diamond, 0}, {WealthType.real, 0}};

        public abstract void Cost(WealthType type, int value);
        public abstract void Earn(WealthType type, int value);
        
        public abstract bool CanBuy(IPurchasable commodity);
        public abstract bool Buy(IPurchasable commodity);

        public int GetWealth(WealthType type)
        {
            // A currency with no entry reads as zero.
            if (mWealth.ContainsKey(type))
            {
                return mWealth[type];
            }

            return 0;
        }
    }
}
