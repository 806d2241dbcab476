/*
 * Lazily created singleton that turns reward amounts into a list of RewardItemInfo entries and
 * hands it to the shared reward window for display. Both convenience overloads put gold first,
 * then diamonds, then the given items, and pass the built list to the plain list overload.
 * RewardItemInfo works out its own icon and quality-frame paths from its type and, for fashion
 * items, from the dress config.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 全局奖励窗口管理器
/// </summary>
public class RewardItemManager
{
    static RewardItemManager _instance;
    public RewardItemManager() { }
    public static RewardItemManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new RewardItemManager();
            }
            return _instance;
        }
    }

    /// <summary>
    /// 显示奖励窗口
    /// </summary>
    /// <param name="rewardItemList"></param>
    public void ShowRewardWindow(List<RewardItemInfo> rewardItemList)
    {
        UIController.Instance.RewardWindow.OpenRewardPanel(rewardItemList);
    }

    /// <summary>
    /// 显示奖励窗口
    /// </summary>
    /// <param name="goldNum"></param>
    /// <param name="diamondNum"></param>
    /// <param name="rewardItemInfoArr"></param>
    public void ShowRewardWindow(int goldNum = 0, int diamondNum = 0, params RewardItemInfo[] rewardItemInfoArr)
    {
        // Amounts of zero or less add no entry; for example goldNum 100, diamondNum 0 and two
        // items give [gold 100, item1, item2].
        List<RewardItemInfo> list = new List<RewardItemInfo>();

        if (goldNum > 0)
        {
            RewardItemInfo gold = new RewardItemInfo();
            gold.rewardItemType = RewardItemType.gold;
            gold.num = goldNum;
            list.Add(gold);
        }

        if (diamondNum > 0)
        {
            RewardItemInfo diamond = new RewardItemInfo();
            diamond.rewardItemType = RewardItemType.diamond;
            diamond.num = diamondNum;
            list.Add(diamond);
        }

        list.AddRange(rewardItemInfoArr);

        ShowRewardWindow(list);
    }

    /// <summary>
    /// 显示奖励窗口
    /// </summary>
    /// <param name="rewardItemInfoList"></param>
    /// <param name="goldNum"></param>
    /// <param name="diamondNum"></param>
    public void ShowRewardWindow(List<RewardItemInfo> rewardItemInfoList, int goldNum = 0, int diamondNum = 0)
    {
        List<RewardItemInfo> list = new List<RewardItemInfo>();

        if (goldNum > 0)
        {
            RewardItemInfo gold = new RewardItemInfo();
            gold.rewardItemType = RewardItemType.gold;
            gold.num = goldNum;
            list.Add(gold);
        }

        if (diamondNum > 0)
        {
            RewardItemInfo diamond = new RewardItemInfo();
            diamond.rewardItemType = RewardItemType.diamond;
            diamond.num = diamondNum;
            list.Add(diamond);
        }

        // The list must not be null, because AddRange throws on a null collection; the caller's
        // list itself is only read, not changed.
        list.AddRange(rewardItemInfoList);

        // With a single List argument, C# prefers the overload that needs no default parameters,
        // so this resolves to the plain list overload instead of calling this method again.
        ShowRewardWindow(list);
    }
}


public class RewardItemInfo
{
    public RewardItemType rewardItemType;
    /// <summary>
    /// Config id that both path getters use to look up the dress entry.
    /// </summary>
    public int fashionId;
    public int num;

    /// <summary>
    /// 子项目icon路径
    /// </summary>
    public string iconPath
    {
        get
        {
            switch (rewardItemType)
            {
                // A fashion id with no dress config breaks out to the empty path below, as do
                // reward types not handled in this switch.
                case RewardItemType.fashion:
                    config.DressConfig dressC = Singleton<PBConfigReader>.Instance().GetDressConfigDataById(fashionId);
                    if (dressC != null)
                        return dressC.icon;

                    break;
                case RewardItemType.diamond:
                    return "shop/Diamond02";
                case RewardItemType.gold:
                    return "shop/Gold01";
            }

            return string.Empty;
        }
    }

    /// <summary>
    /// 品阶图标路径
    /// </summary>
    public string qualityPath
    {
        get
        {
            // The dress config is looked up whatever the reward type, so for gold or diamond this
            // uses whatever fashionId holds; the reward window reads it only for fashion items.
            config.DressConfig dressC = Singleton<PBConfigReader>.Instance().GetDressConfigDataById(fashionId);
            if (dressC != null)
                return ShopSystem.ShopManager.Instance.GetFashionQualityIconPath((FashionQualityType)dressC.quality);

            return string.Empty;
        }
    }

}
