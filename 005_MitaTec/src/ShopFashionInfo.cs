/*
 * Describes one fashion item offered in the shop. The public fields hold the shop-side data: ids,
 * gold and diamond prices, icon, and the purchase and get-way flags. The name, quality and part
 * are looked up again in the dress config by fashionId on every read, so they track the config
 * rather than a cached copy. quality drives qualityImgPath, and the gold and diamond prices drive
 * priceList, which yields zero, one or two price entries for display.
 */
using UnityEngine;
using System.Collections.Generic;

public class ShopFashionInfo{
    public int shopId;
    public int fashionId;
    public int gold;
    public int diamond;
    public string icon;
    public int describe;
    /// <summary>
    /// 0 means the item can be bought, as read by isCanBuy; any other value blocks buying.
    /// </summary>
    public int _isCanBuy;
    public int getWay;

    public ShopFashionInfo()
    {
    }

    public string name
    {
        get
        {
            List<config.DressConfig> conf_list = Singleton<PBConfigReader>.Instance().DataMgr.dressConfig;
            // Find scans the whole dress list on each read and gives null when no ID matches, so
            // an unknown fashionId yields an empty name.
            config.DressConfig conf = conf_list.Find((config.DressConfig p) => { return p.ID == fashionId; });
            if (conf != null)
            {
                return I18NManager.Instance.GetI18NStringById(conf.name);
            }
            return string.Empty;
        }
    }

    public FashionQualityType quality
    {
        get
        {
            List<config.DressConfig> conf_list = Singleton<PBConfigReader>.Instance().DataMgr.dressConfig;
            config.DressConfig conf = conf_list.Find((config.DressConfig p) => { return p.ID == fashionId; });
            if (conf != null)
            {
                // The config integer is cast straight to the enum, so a value with no matching
                // member falls to the default branch of qualityImgPath.
                return (FashionQualityType)conf.quality;
            }
            return FashionQualityType.none;
        }
    }

    public string qualityImgPath
    {
        get
        {
            switch (quality)
            {
                // none, white and any unlisted value all share the white frame, so a missing
                // config entry still gets a valid sprite path.
                case FashionQualityType.none:
                    return "Shop2/qualitywhite";
                case FashionQualityType.white:
                    return "Shop2/qualitywhite";
                case FashionQualityType.blue:
                    return "Shop2/qualityBlue";
                case FashionQualityType.purple:
                    return "Shop2/qualityPurple";
                case FashionQualityType.green:
                    return "Shop2/qualityGreen";
                case FashionQualityType.orange:
                    return "Shop2/qualityOrange";
                default:
                    return "Shop2/qualitywhite";
            }
        }
    }

    /// <summary>
    /// Unlike name and quality, this uses the reader's by-id lookup and gives UNKNOWN when no dress
    /// entry exists.
    /// </summary>
    public FashionSystem.FashionType type
    {
        get
        {
            config.DressConfig itemConf = Singleton<PBConfigReader>.Instance().GetDressConfigDataById(fashionId);
            if (itemConf != null)
            {
                return (FashionSystem.FashionType)itemConf.part;
            }
            return FashionSystem.FashionType.UNKNOWN;
        }
    }

    public bool isTryOn
    {
        get
        {
            return ShopSystem.ShopManager.Instance.GetIsTryOning(fashionId);
        }
    }

    public bool isCanBuy
    {
        get
        {
            return _isCanBuy == 0;
        }
    }

    public List<ShopItemPrice> priceList
    {
        get
        {
            List<ShopItemPrice> list = new List<ShopItemPrice>();
            // Only positive prices become entries, in gold-then-diamond order: gold 500 and
            // diamond 0 give one gold entry, and both zero give an empty list.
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
