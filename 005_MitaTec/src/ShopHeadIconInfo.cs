/*
 * Describes one head icon offered in the shop. Whether it is owned or in use is worked out on each
 * read from the hero's current properties. The gold and diamond fields become display price
 * entries.
 */
using UnityEngine;
using System.Collections.Generic;

public class ShopHeadIconInfo {

    public int shopId;
    public int headIconId;
    public int gold;
    public int diamond;
    public string icon;
    public int getWay;
    /// <summary>
    /// 0 means buyable, as isCanBuy reads it; any other value means not buyable.
    /// </summary>
    public int _isCanBuy;

    public ShopHeadIconInfo()
    {
    }

    public bool isCanBuy
    {
        get
        {
            return _isCanBuy == 0;
        }
    }

    public bool isUsing
    {
        get
        {
            // True only when this icon's id equals the hero's current headId property value.
            return headIconId == HeroProperty.Instance.GetPropertyValue(PropertyType.headId);
        }
    }

    public HeadIconInfo haveHeadIconInfo
    {
        get
        {
            // Gives the owned entry whose confId matches, or null when the hero's headIconList has
            // no such icon.
            return HeroProperty.Instance.headIconList.Find((HeadIconInfo p) => { return p.confId == headIconId; });
        }
    }
    public bool isHave
    {
        get
        {
            // Each read of isHave re-runs the list search through haveHeadIconInfo.
            if (haveHeadIconInfo != null)
            {
                return true;
            }
            return false;
        }
    }

    public List<ShopItemPrice> priceList
    {
        get
        {
            // Built the same way as the other shop infos: positive gold first, then positive
            // diamond, and empty when both are zero.
            List<ShopItemPrice> list = new List<ShopItemPrice>();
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
