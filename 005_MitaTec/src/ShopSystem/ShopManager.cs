/*
 * Holds the shop's client state in a lazily created singleton. The first read of Instance builds
 * it and runs Init, which fills the fashion and head icon lists from shop config rows, copies the
 * worn outfit into the try-on table and builds the random dress pool for boxes. The UI then reads
 * those lists, keeps a cart with one item per fashion slot and totals the checked items. Purchases
 * go out through ShopNetWork and come back through the On...Response methods, which raise the
 * matching events. Goods for the box, diamond and currency pages are filtered by page from one
 * cached GeneralGoods list.
 */
using System;
using UnityEngine;
using FashionSystem;
using System.Collections.Generic;
using config;


namespace ShopSystem
{
    public class ShopManager
    {        
        private static ShopManager _instance;

        /// <summary>
        /// Items keyed by slot; every kept item is also in the UNKNOWN list, which the icon and
        /// name helpers treat as the all-fashion tab.
        /// </summary>
        public Dictionary<FashionType, List<ShopFashionInfo>> shopFashionDic = new Dictionary<FashionType, List<ShopFashionInfo>>();
        /// <summary>
        /// Maps a slot to the fashion ID tried on there; ResetTryOnDic rebuilds it.
        /// </summary>
        public Dictionary<FashionType, int> tryItOnFashionDic = new Dictionary<FashionType, int>();
        /// <summary>
        /// One cart entry per slot, so adding to a slot replaces what was there.
        /// </summary>
        public Dictionary<FashionType, ShoppinngCartItemInfo> shoppinngCartDic = new Dictionary<FashionType, ShoppinngCartItemInfo>();
        public List<ShopHeadIconInfo> shopHeadIconList = new List<ShopHeadIconInfo>();
        /// <summary>
        /// Maps a tool box config ID to the dresses a box can give; a dress can appear more than
        /// once under one key.
        /// </summary>
        public Dictionary<int, List<DressConfig>> openBoxRandomFashionPool = new Dictionary<int, List<DressConfig>>();

        public static ShopManager Instance
        {
            get
            {
                // The instance is stored before Init runs, so a read of Instance from inside Init
                // returns this object instead of creating another.
                if (_instance == null)
                {
                    _instance = new ShopManager();
                    _instance.Init();
                }

                return _instance;
            }
        }

        public List<ShopHeadIconInfo> haveShopHeadIconList
        {
            get
            {
                // Builds a new filtered list on each read.
                return shopHeadIconList.FindAll(p=>p.isHave);
            }
        }

        /// <summary>
        /// Appends without clearing, so each call adds every matching row again; Init calls it
        /// once. Only rows whose dress or head photo has the same sex as the current role are kept.
        /// </summary>
        public void InitShopList()
        {
            List<ShopConfig> shopList = Singleton<PBConfigReader>.Instance().DataMgr.shopConfig;
            for (int i = 0; i < shopList.Count; i++)
            {
                // Each kept fashion item goes into the UNKNOWN list and into the list for its own
                // type, so it shows under the all tab and under its slot.
                if (shopList[i].type == 6)
                {
                    ShopFashionInfo itemInfo = new ShopFashionInfo();
                    itemInfo.shopId = shopList[i].ID;
                    itemInfo.fashionId = shopList[i].sid;

                    itemInfo.gold = shopList[i].gold;
                    itemInfo.diamond = shopList[i].diamond;
                    itemInfo.icon = shopList[i].icon;
                    itemInfo.describe = shopList[i].describe;
                    itemInfo.getWay = shopList[i].getDescriptions;

                    itemInfo._isCanBuy = shopList[i].purchasing;

                    DressConfig dressConfig = Singleton<PBConfigReader>.Instance().GetDressConfigDataById(itemInfo.fashionId);
                    // The role is looked up again for every row, from the hero's current roleId.
                    RoleModelInfo roleInfo = CreateRoleManager.Instance.GetRoleModelInfoById(HeroProperty.Instance.GetPropertyValue(PropertyType.roleId));
                    if (dressConfig.sex == roleInfo.sex)
                    {
                        if (shopFashionDic.ContainsKey(FashionType.UNKNOWN))
                        {
                            shopFashionDic[FashionType.UNKNOWN].Add(itemInfo);
                        }
                        else
                        {
                            shopFashionDic[FashionType.UNKNOWN] = new List<ShopFashionInfo>();
                            shopFashionDic[FashionType.UNKNOWN].Add(itemInfo);
                        }
                        
                        if(shopFashionDic.ContainsKey(itemInfo.type))
                        {
                            shopFashionDic[itemInfo.type].Add(itemInfo);
                        }
                        else
                        {
                            shopFashionDic[itemInfo.type] = new List<ShopFashionInfo>();
                            shopFashionDic[itemInfo.type].Add(itemInfo);
                        }
                    }
                }
                else if (shopList[i].type == 11)
                {
                    Headphoto config = Singleton<PBConfigReader>.Instance().GetHeadphotoDataById(shopList[i].sid);
                    RoleModelInfo roleInfo = CreateRoleManager.Instance.GetRoleModelInfoById(HeroProperty.Instance.GetPropertyValue(PropertyType.roleId));
                    if (config != null && config.sex == roleInfo.sex)
                    {
                        ShopHeadIconInfo itemInfo = new ShopHeadIconInfo();
                        itemInfo.shopId = shopList[i].ID;
                        itemInfo.headIconId = shopList[i].sid;

                        itemInfo.gold = shopList[i].gold;
                        itemInfo.diamond = shopList[i].diamond;
                        itemInfo.icon = shopList[i].icon;
                        itemInfo._isCanBuy = shopList[i].purchasing;
                        itemInfo.getWay = shopList[i].getDescriptions;
                        shopHeadIconList.Add(itemInfo);
                    }
                }
                
            }
        }

        /// <summary>
        /// Returns the stored list itself, not a copy, so a caller's changes show up here; a
        /// missing type gives a new empty list, never null.
        /// </summary>
        public List<ShopFashionInfo> GetShopFashionListByType(FashionType type)
        {
            if (shopFashionDic.ContainsKey(type))
            {
                return shopFashionDic[type];
            }
            else
            {
                return new List<ShopFashionInfo>();
            }         
        }

        /// <summary>
        /// UNKNOWN and any unlisted type share the all-fashion icon.
        /// </summary>
        public string GetShopFashionTypeIconPath(FashionType type)
        {
            switch (type)
            {
                case FashionType.UNKNOWN:
                    return "Shop2/allFashionIcon";
                case FashionType.HAT:
                    return "Shop2/faxingIcon";
                case FashionType.GLASSES:
                    return "Shop2/lianbuIcon";
                case FashionType.COAT:
                    return "Shop2/shangyiIcon";
                case FashionType.TROUSERS:
                    return "Shop2/kuziIcon";
                case FashionType.SHOES:
                    return "Shop2/xieziIcon";
                case FashionType.GLOVE:
                    return "Shop2/shoutaoIcon";
                default:
                    return "Shop2/allFashionIcon";
            }
        }

        /// <summary>
        /// UNKNOWN and any unlisted type share one string ID.
        /// </summary>
        public string GetShopFashionTypeName(FashionType type)
        {
            switch (type)
            {
                case FashionType.UNKNOWN:
                    return I18NManager.Instance.GetI18NStringById(10393);
                case FashionType.HAT:
                    return I18NManager.Instance.GetI18NStringById(10384);
                case FashionType.GLASSES:
                    return I18NManager.Instance.GetI18NStringById(10385);
                case FashionType.COAT:
                    return I18NManager.Instance.GetI18NStringById(10386);
                case FashionType.TROUSERS:
                    return I18NManager.Instance.GetI18NStringById(10388);
                case FashionType.SHOES:
                    return I18NManager.Instance.GetI18NStringById(10389);
                case FashionType.GLOVE:
                    return I18NManager.Instance.GetI18NStringById(10387);
                default:
                    return I18NManager.Instance.GetI18NStringById(10393);
            }
        }

        /// <summary>
        /// none and unlisted qualities fall back to the white icon.
        /// </summary>
        public string GetFashionQualityIconPath(FashionQualityType quality)
        {
            switch (quality)
            {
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

        /// <summary>
        /// Copies the worn set from FashionManager. Each worn entry's value is looked up in
        /// m_fashionDict and its m_id is stored under the same key. Values with no entry there are
        /// skipped. Clearing first also drops earlier try-ons.
        /// </summary>
        public void ResetTryOnDic()
        {
            tryItOnFashionDic.Clear();
            var dic = FashionSystem.FashionManager.Instance.m_fashionOnDict;
            foreach (var item in dic)
            {
                if (FashionSystem.FashionManager.Instance.m_fashionDict.ContainsKey(item.Value))
                {
                    FashionBase fashionBase = FashionSystem.FashionManager.Instance.m_fashionDict[item.Value];
                    tryItOnFashionDic[item.Key] = fashionBase.m_id;
                }
            }
        }

        public bool GetIsTryOning(int fashionId)
        {
            // Scans all values, so this is true when the fashion is tried on in any slot.
            return tryItOnFashionDic.ContainsValue(fashionId);
        }

        public ShoppinngCartItemInfo GetFashionInShoppingCart(int shopId)
        {
            // Linear scan; returns the first entry with that shop ID, or null when none matches.
            foreach (var item in shoppinngCartDic)
            {
                if (item.Value.shopId == shopId)
                {
                    return item.Value;
                }
            }

            return null;
        }

        //删除指定时装的购物车
        public void RemoveFashionByShoppingCart(FashionType type)
        {
            if (shoppinngCartDic.ContainsKey(type))
            {
                shoppinngCartDic.Remove(type);
            }
        }

        /// <summary>
        /// isChecked starts equal to isCanBuy, so an item that can't be bought starts unchecked and
        /// is left out of GetCheckedShoppingList and GetShoppingPrice.
        /// </summary>
        public void AddFashionByShoppingCart(FashionType type, int shopId, bool isCanBuy)
        {
            ShoppinngCartItemInfo info = new ShoppinngCartItemInfo();
            info.shopId = shopId;
            info.isChecked = isCanBuy;
            info.isCanBuy = isCanBuy;
            shoppinngCartDic[type] = info;
        }

        public List<int> GetCheckedShoppingList()
        {
            List<int> idList = new List<int>();
            foreach (var item in shoppinngCartDic)
            {
                if (item.Value.isChecked)
                {
                    idList.Add(item.Value.shopId);
                }
            }

            return idList;
        }

        /// <summary>
        /// Each matching entry overwrites rather than adds, so the last gold and the last diamond
        /// entry win; a currency not in the list stays 0. Example: gold 50 then gold 30 gives
        /// goldNum 30.
        /// </summary>
        public void GetPrice(List<ShopItemPrice> priceList, out int goldNum, out int diamondNum)
        {
            goldNum = 0;
            diamondNum = 0;
            foreach (var item in priceList)
            {
                if (item.moneyType == MoneyType.gold)
                {
                    goldNum = item.num;
                }

                if (item.moneyType == MoneyType.diamond)
                {
                    diamondNum = item.num;
                }
            }
        }

        /// <summary>
        /// Sums gold and diamond over checked cart items and adds an entry only for a positive
        /// total, so nothing checked gives an empty list. Example: checked items of 100 gold and of
        /// 20 gold plus 5 diamonds give gold 120 and diamond 5.
        /// </summary>
        public List<ShopItemPrice> GetShoppingPrice()
        {
            int goldNum = 0;
            int diamondNum = 0;
            foreach (var item in shoppinngCartDic)
            {
                if (item.Value.isChecked)
                {
                    goldNum += item.Value.gold;
                    diamondNum += item.Value.diamond;
                }
            }

            List<ShopItemPrice> priceList = new List<ShopItemPrice>();
            if (goldNum > 0)
            {
                ShopItemPrice pirce = new ShopItemPrice();
                pirce.moneyType = MoneyType.gold;
                pirce.num = goldNum;
                priceList.Add(pirce);
            }

            if (diamondNum > 0)
            {
                ShopItemPrice pirce = new ShopItemPrice();
                pirce.moneyType = MoneyType.diamond;
                pirce.num = diamondNum;
                priceList.Add(pirce);
            }

            return priceList;
        }

        /// <summary>
        /// A new key stores the given list itself; later lists for that key are appended into it.
        /// </summary>
        private void AddToRandomFashionPool(int key, List<DressConfig> values)
        {
            if (openBoxRandomFashionPool.ContainsKey(key))
            {
                openBoxRandomFashionPool[key].AddRange(values);
            }
            else
            {
                openBoxRandomFashionPool.Add(key, values);
            }
        }

        /// <summary>
        /// Single-dress form of the method above; it creates the key's list on first use.
        /// </summary>
        private void AddToRandomFashionPool(int key, DressConfig value)
        {
            if (openBoxRandomFashionPool.ContainsKey(key))
            {
                openBoxRandomFashionPool[key].Add(value);
            }
            else
            {
                List<DressConfig> list = new List<DressConfig>();
                list.Add(value);
                openBoxRandomFashionPool.Add(key, list);
            }
        }

        //设置随机一套时装的随机时装表
        private void SetRandomFashionPool()
        {
            // Draws only from GetFashionPool, so every pooled dress matches the role's sex, is
            // level 1 and isn't excluded from randomising. For each tool box row, itemtype,
            // itemquality, itembag and itemfrequency are '|' lists read in parallel by index.
            List<DressConfig> dressConfigList = GetFashionPool();
            for (int i = 0; i < Singleton<PBConfigReader>.Instance().DataMgr.toolBoxConfig.Count; i++)
            {
                ToolBoxConfig config = Singleton<PBConfigReader>.Instance().DataMgr.toolBoxConfig[i];
                string[] itemtypes = config.itemtype.Split('|');
                string[] itemqualitys = config.itemquality.Split('|');
                string[] itembags = config.itembag.Split('|');
                string[] itemfrequencys = config.itemfrequency.Split('|');
                // itemtypes sets the count; the other three lists need at least as many entries,
                // and each entry must parse as an int or int.Parse throws.
                for (int j = 0; j < itemtypes.Length; j++)
                {
                    string itemType = itemtypes[j];
                    int itemquality = int.Parse(itemqualitys[j]);
                    int itembag = int.Parse(itembags[j]);
                    int itemfrequency = int.Parse(itemfrequencys[j]);
                    
                    // Entries with zero bag or frequency add nothing. Example: itemtype "6:1,3|6",
                    // itemquality "2|4", bags and frequencies "1|1" add quality-2 dresses of parts
                    // 1 and 3, then every quality-4 dress.
                    if(itembag > 0 && itemfrequency > 0)
                    {
                        // In the "type:parts" form only type 6 is used, with one part or a comma
                        // list of parts.
                        if(itemType.Contains(":"))
                        {
                            string[] type = itemType.Split(':');
                            int itemtypeId = int.Parse(type[0]);
                            if (itemtypeId == 6)
                            {
                                if (type[1].Contains(","))
                                {
                                    string[] fashiontypes = type[1].Split(',');
                                    for (int q = 0; q < fashiontypes.Length; q++)
                                    {
                                        int fashionType = int.Parse(fashiontypes[q]);
                                        List<DressConfig> currconfigList = dressConfigList.FindAll(p => p.quality == itemquality && p.part == fashionType);
                                        AddToRandomFashionPool(config.ID, currconfigList);                                        
                                    }
                                }
                                else
                                {
                                    int fashionType = int.Parse(type[1]);
                                    List<DressConfig> currconfigList = dressConfigList.FindAll(p => p.quality == itemquality && p.part == fashionType);
                                    AddToRandomFashionPool(config.ID, currconfigList);
                                }
                            }
                        }
                        else if(int.Parse(itemType) == 6)
                        {
                            List<DressConfig> currconfigList = dressConfigList.FindAll(p => p.quality == itemquality);
                            AddToRandomFashionPool(config.ID, currconfigList);
                        }
                    }
                }

                // Extra items are "type,id" pairs split by '|'; a type-6 pair adds that single
                // dress, but only if it is in the filtered pool.
                int chance = config.extraChance;
                if(chance > 0)
                {
                    string[] itemTypes = config.etraItem.Split('|');
                    for(int q = 0; q < itemTypes.Length; q++)
                    {
                        string itemType = itemTypes[q];
                        string[] type = itemType.Split(',');
                        int itemtypeId = int.Parse(type[0]);
                        if(itemtypeId == 6)
                        {
                            int fashionId = int.Parse(type[1]);
                            DressConfig dressConfig = dressConfigList.Find(p => p.ID == fashionId);
                            if (dressConfig != null)
                            {
                                AddToRandomFashionPool(config.ID, dressConfig);
                            }
                        }
                    }                    
                }
            }
        }

        /// <summary>
        /// Returns a new list on each call; the role's sex is read once before the loop.
        /// </summary>
        private  List<DressConfig> GetFashionPool()
        {
            List<DressConfig> jsonList = new List<DressConfig>();

            //读取角色的性别
            int roleSex = CreateRoleManager.Instance.GetRoleModelInfoById(HeroProperty.Instance.GetPropertyValue(PropertyType.roleId)).sex;

            for (int i = 0; i < Singleton<PBConfigReader>.Instance().DataMgr.dressConfig.Count; i++)
            {
                DressConfig item = Singleton<PBConfigReader>.Instance().DataMgr.dressConfig[i];

                if (item.sex != roleSex) continue;

                //只读取其中 “默认” 款的时装
                if (item.level != 1) continue;

                //排除不可随机的时装
                if (item.isRandom == 1) continue;

                jsonList.Add(item);
            }

            return jsonList;
        }


        /// <summary>
        /// Clock-style value with public fields that only AddSeconds keeps in range.
        /// </summary>
        public class SimpleTime
        {
            public int hour;
            public int minute;
            public int second;

            public SimpleTime()
            {

            }

            /// <summary>
            /// Carries one step. Past 59 seconds the minute goes up and second resets to 0. Below 0
            /// the minute goes down and second becomes 59, borrowing an hour when the minute drops
            /// below 0. Example: 10:59:59 plus 1 gives 11:00:00.
            /// </summary>
            public void AddSeconds(int seconds)
            {
                second += seconds;
                if (second < 0)
                {
                    minute--;
                    if (minute < 0)
                    {
                        hour--;
                        minute = 59;
                    }
                    second = 59;
                }
                else if (second > 59)
                {
                    minute++;
                    if (minute > 59)
                    {
                        hour++;
                        minute = 0;

                        if (hour > 24)
                        {
                            hour = 0;
                        }
                    }
                    second = 0;
                }
            }

            public void Reset()
            {
                hour = 0;
                minute = 0;
                second = 0;
            }

            /// <summary>
            /// Inverse of FromSeconds when the fields are in range.
            /// </summary>
            public int ToSeconds()
            {
                return (hour * 3600 + minute * 60 + second);
            }

            /// <summary>
            /// Example: 3725 gives hour 1, minute 2, second 5. Hours aren't wrapped, so 90000 gives
            /// hour 25.
            /// </summary>
            public static SimpleTime FromSeconds(int seconds)
            {
                SimpleTime result = new SimpleTime();
                result.hour = seconds / 3600;
                result.minute = (seconds - result.hour * 3600) / 60;
                result.second = seconds - result.hour * 3600 - result.minute * 60;

                return result;
            }
        }

        /// <summary>
        /// Builds a new buyer on every read, taking a snapshot of current gold and diamond, so keep
        /// one instance across a CanBuy and Buy pair.
        /// </summary>
        public CALROREXConsumer consumer
        {
            get
            {
                return new CALROREXConsumer(HeroProperty.Instance);
            }
        }

        private List<GeneralGoods> mGeneralGoods;
        /// <summary>
        /// Built on the first read from every shop config key and cached; later reads return the
        /// same list.
        /// </summary>
        public List<GeneralGoods> generalGoods
        {
            get
            {
                if (mGeneralGoods == null)
                {
                    mGeneralGoods = new List<GeneralGoods>();

                    foreach (var cfg in Singleton<PBConfigReader>.Instance().GetShopConfigDict())
                    {
                        GeneralGoods goods = new GeneralGoods(cfg.Key);
                        mGeneralGoods.Add(goods);
                    }
                }

                return mGeneralGoods;
            }
        }

        private bool mRefreshRun = false;
        /// <summary>
        /// curRefreshTime hands out this same object, so callers change its state directly.
        /// </summary>
        private SimpleTime mCurRefreshTime = new SimpleTime();
        private GameObject mRefreshAttachCoroutineObj;
        
        public SimpleTime curRefreshTime
        {
            get
            {
                return mCurRefreshTime;
            }
        }

        /// <summary>
        /// Raised by OnBuyItemResponse and OnBuyDimondResponse respectively.
        /// </summary>
        public event Action<ShopMessage.GCBuyItemResult> buyItemResponse;
        public event Action<OrderMessage.GCRequestOrderResult, bool> buyDimondRespone;
        public event Action<int> onRefreshResponse;

        /// <summary>
        /// Runs once, on the first read of Instance. InitShopList and SetRandomFashionPool read the
        /// hero's roleId and ResetTryOnDic reads FashionManager, so that data must be ready before
        /// that read.
        /// </summary>
        void Init()
        {
            InitCahceOrder();
            InitShopList();
            ResetTryOnDic();
            SetRandomFashionPool();
        }

        /// <summary>
        /// Page 2 rows become boxes, each built from its shop config ID.
        /// </summary>
        public List<TreasureBox> GetTreasureBoxList()
        {
            List<TreasureBox> boxList = new List<TreasureBox>();
            List<GeneralGoods> goodsList = generalGoods.FindAll((GeneralGoods goods) =>
            {
                return goods.cfg.page == 2;
            });

            foreach (var goods in goodsList)
            {
                boxList.Add(new TreasureBox(goods.cfg.ID));
            }

            return boxList;
        }

        /// <summary>
        /// Same pattern as GetTreasureBoxList, for page 3 rows.
        /// </summary>
        public List<Diamond> GetDiamondGoodsList()
        {
            List<Diamond> fenByQingbi = new List<Diamond>();
            List<GeneralGoods> goodsList = generalGoods.FindAll((GeneralGoods goods) =>
            {
                return goods.cfg.page == 3;
            });

            foreach (var goods in goodsList)
            {
                Diamond th = new Diamond(goods.cfg.ID);
                fenByQingbi.Add(th);
            }

            return fenByQingbi;
        }

        /// <summary>
        /// Same pattern again, for page 4 rows.
        /// </summary>
        public List<Gold> GetCurrencyGoodsList()
        {
            List<Gold> fenByCurrencyGoods = new List<Gold>();
            List<GeneralGoods> goodsList = generalGoods.FindAll((GeneralGoods goods) =>
            {
                return goods.cfg.page == 4;
            });

            foreach (var goods in goodsList)
            {
                Gold gold = new Gold(goods.cfg.ID);
                fenByCurrencyGoods.Add(gold);
            }

            return fenByCurrencyGoods;

        }

        /// <summary>
        /// Gold is checked before diamond, so when both are short only the gold prompt shows,
        /// leading to the gold page. Nothing is charged here. With enough of both, a confirm panel
        /// sends the list to the server on confirm, and the lambda keeps the list itself, so
        /// changes made to it before confirming change what is sent.
        /// </summary>
        public void BuyItem(List<int> list, int goldCost, int diamondCost)
        {
            int curGold = HeroProperty.Instance.GetPropertyValue(PropertyType.gold);
            int curDiamond = HeroProperty.Instance.GetPropertyValue(PropertyType.diamond);

            if (curGold < goldCost)
            {
                UIController.Instance.ConfirmWindow.ShowSureClosePanel(I18NManager.Instance.GetI18NStringById(10009),
                    I18NManager.Instance.GetI18NStringById(10010), this.OnClickConfimGotoGoldBtn, I18NManager.Instance.GetI18NStringById(10391));
            }
            else if (curDiamond < diamondCost)
            {
                UIController.Instance.ConfirmWindow.ShowSureClosePanel(I18NManager.Instance.GetI18NStringById(10009),
                    I18NManager.Instance.GetI18NStringById(10023), this.OnClickConfimGotoDiamondBtn, I18NManager.Instance.GetI18NStringById(10391));
            }
            else
            {
                UIController.Instance.ConfirmWindow.ShowSureCancelPanel(I18NManager.Instance.GetI18NStringById(10009),
                    I18NManager.Instance.GetI18NStringById(10392), null, () => { this.OnClickConfirmSureBtn(list); },
                    "cancel", "sure", true);
            }
        }

        private void OnClickConfimGotoGoldBtn()
        {
            UIController.Instance.ShopBaseWindow.OpenShopMoneyPage(ShopMoneyPage.gold);
        }

        private void OnClickConfimGotoDiamondBtn()
        {
            UIController.Instance.ShopBaseWindow.OpenShopMoneyPage(ShopMoneyPage.diamond);
        }

        private void OnClickConfirmSureBtn(List<int> list)
        {
            BuyItem(list);
        }

        /// <summary>
        /// Sends the shop IDs without a balance check; the result comes back through
        /// OnBuyItemResponse.
        /// </summary>
        public void BuyItem(List<int> list)
        {
            ShopNetWork.Instance.CGBuyItem(list);
        }

        //这个id是shop表里的id
        public void BuyDimond(int id)
        {
            // Goes straight to TryGetOrder; the result comes back through OnBuyDimondResponse.
            TryGetOrder(id);
        }

        public void OnBuyItemResponse(ShopMessage.GCBuyItemResult ret)
        {
            // Does nothing when no handler is attached.
            if (buyItemResponse != null)
                buyItemResponse.Invoke(ret);
        }

        public void OnBuyDimondResponse(OrderMessage.GCRequestOrderResult ret, bool cache)
        {
            if (buyDimondRespone != null)
                buyDimondRespone.Invoke(ret, cache);
        }

        public void OnPayNofifyResponeResponse(OrderMessage.GCPayNotifyResult ret)
        {
            // Passes the payment notice to native code, with the result, amount and error code
            // turned into strings.
            NativeCaller.callConsumPurChase(ret.googleProductID, ret.result.ToString(), ret.amount.ToString(), ret.curreny, ret.errorCode.ToString());
        }

        public void TryGetOrder(int id)
        {
            ShopNetWork.Instance.CGBuyDimond(id);
        }

        public void CacheOrder(OrderMessage.GCRequestOrderResult ret)
        {
        }

        void InitCahceOrder()
        {
        }
    }
}
