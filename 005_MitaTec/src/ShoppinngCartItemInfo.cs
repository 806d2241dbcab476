/*
 * One shopping-cart row, keyed by shopId. The icon and prices are read from the shop config on
 * every access. A shopId with no config entry gives an empty icon and zero prices, and so an empty
 * priceList. isChecked and isCanBuy are plain flags set from outside.
 */
using UnityEngine;
using System.Collections.Generic;

public class ShoppinngCartItemInfo {

    public int shopId;
    public bool isChecked;
    public bool isCanBuy;
    public ShoppinngCartItemInfo()
    {

    }

    public config.ShopConfig shopModelInfo
    {
        get
        {
            // Each call does a fresh config lookup; the result is not cached.
            return Singleton<PBConfigReader>.Instance().GetShopConfigDataById(shopId);
        }
    }

    public string iconPath
    {
        get
        {
            config.ShopConfig shopModel = shopModelInfo;
            if (shopModel != null)
                return shopModel.icon;
            return string.Empty;
        }
    }

    public int gold
    {
        get
        {
            config.ShopConfig shopModel = shopModelInfo;
            if (shopModel != null)
                return shopModel.gold;
            return 0;
        }
    }

    public int diamond
    {
        get
        {
            config.ShopConfig shopModel = shopModelInfo;
            if (shopModel != null)
                return shopModel.diamond;
            return 0;
        }
    }

    public List<ShopItemPrice> priceList
    {
        get
        {
            List<ShopItemPrice> list = new List<ShopItemPrice>();
            // gold and diamond are each read twice here, so each read repeats the config lookup.
            // Gold 200 and diamond 10 give two entries, gold first.
            if (gold > 0)
            {
                ShopItemPrice price = new ShopItemPrice();
                price.moneyType = MoneyType.gold;
                price.num = gold;
                list.Add(price);
            }
            if (diamond > 0)
            {
                ShopItemPrice price = new ShopItemPrice();
                price.moneyType = MoneyType.diamond;
                price.num = diamond;
                list.Add(price);
            }

            return list;
        }
    }
}
