/*
 * Pairs a currency type with an amount, and maps the type to its icon sprite path.
 */
using UnityEngine;

public class ShopItemPrice
{
    public MoneyType moneyType;
    public int num;

    public ShopItemPrice()
    {
    }

    public string moneyIconPath
    {
        get
        {
            switch (moneyType)
            {
                case MoneyType.gold:
                    return "Common_2/goldIcon";
                case MoneyType.diamond:
                    return "Common_2/diamondIcon";
                // Any type other than diamond shows the gold icon.
                default:
                    return "Common_2/goldIcon";
            }
        }
    }
}
