using System.Collections.Generic;

namespace ShopSystem
{
    /// <summary>
    /// Something a Consumer can buy: its price in each currency, and what buying it does.
    /// </summary>
    public interface IPurchasable
    {
        Dictionary<WealthType, int> Prices { get; }

        void Purchase(Consumer consumer);
    }
}
