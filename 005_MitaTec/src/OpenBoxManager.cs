using System;
using System.Collections.Generic;

/// <summary>
/// The lobby boxes: the slots the server pushes (GCPushToolBoxInfo) in slot order, the rewarded ad
/// counters, and the events the main window redraws on.
/// </summary>
public class OpenBoxManager
{
    private static OpenBoxManager s_instance;

    public static OpenBoxManager Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new OpenBoxManager();
            }
            return s_instance;
        }
    }

    public List<BoxPosInfo> boxPosList = new List<BoxPosInfo>();

    public Action<BoxPosInfo> OnBoxStateChanged;
    public Action<BoxPosInfo> OnBoxLeftTimeChanged;
    /// <summary>
    /// Raised with null after a push changed the slots.
    /// </summary>
    public Action<BoxPosInfo> OnBoxListInfoChanged;

    /// <summary>
    /// Rewarded ads watched today (RoleInfo.todayWatchAdTimes).
    /// </summary>
    public int todayRewardTimesByPlayAds;
    /// <summary>
    /// Rewarded ads that count per day. Nothing in the data sets it; the value is the one the
    /// main window's comments give.
    /// </summary>
    public int playAdsRewardMaxTimesByOneDay = 5;
    /// <summary>
    /// Minutes one watched ad takes off an unlocking box. Nothing in the data sets it; the value
    /// is the one the main window's comments give.
    /// </summary>
    public int playOnceAdsSubCd = 15;

    private OpenBoxManager()
    {
    }

    /// <summary>
    /// A locked box can start unlocking for free only while no other box is unlocking.
    /// </summary>
    public bool GetIsCanOpen(long guid)
    {
        BoxPosInfo box = boxPosList.Find(p => p.guid == guid);
        if (box == null || box.isEmpty || box.boxState != BoxState.NotOpen)
        {
            return false;
        }
        return !boxPosList.Exists(p => !p.isEmpty && p.boxState == BoxState.Ready);
    }

    /// <summary>
    /// Takes the slots of a push: a known slot is updated, a new one added, and the list kept in
    /// slot order.
    /// </summary>
    public void UpdateBoxList(List<InnerMessage.ToolBoxInfo> infos)
    {
        foreach (InnerMessage.ToolBoxInfo info in infos)
        {
            BoxPosInfo box = boxPosList.Find(p => p.guid == info.id);
            if (box == null)
            {
                box = new BoxPosInfo();
                box.guid = info.id;
                boxPosList.Add(box);
            }
            box.index = info.index;
            box.boxGuid = info.randomCode;
            box.arriveTime = info.time;
            if (box.boxModelInfo == null || box.boxModelInfo.ID != info.boxId)
            {
                box.boxModelInfo = info.boxId == 0 ? null : Singleton<PBConfigReader>.Instance().GetToolBoxConfigDataById(info.boxId);
                FillContentLists(box);
            }
            box.boxState = (BoxState)info.state;
            box.leftTime = GetLeftTime(box);
        }
        boxPosList.Sort((a, b) => a.index.CompareTo(b.index));
        if (OnBoxListInfoChanged != null)
        {
            OnBoxListInfoChanged(null);
        }
    }

    /// <summary>
    /// A locked box waits its whole open time, an unlocking one until arriveTime.
    /// </summary>
    private int GetLeftTime(BoxPosInfo box)
    {
        if (box.isEmpty)
        {
            return 0;
        }
        switch (box.boxState)
        {
            case BoxState.NotOpen:
                return box.boxModelInfo.opentime * 60;
            case BoxState.Ready:
                long left = box.arriveTime - Singleton<DataInstance>.Instance().serverTime;
                return left > 0 ? (int)(left / 1000) : 0;
            default:
                return 0;
        }
    }

    /// <summary>
    /// The sure list holds the gold range and, per quality, the number of outfits of type 6 entries
    /// ("|"-separated itemtype, itemquality, itembag); the chance list holds the extra outfits
    /// ("type,id|..." in etraItem) of the hero's sex.
    /// </summary>
    private void FillContentLists(BoxPosInfo box)
    {
        box.canGetItemList.Clear();
        box.canGetRateItemList.Clear();
        config.ToolBoxConfig cfg = box.boxModelInfo;
        if (cfg == null)
        {
            return;
        }

        BoxGetItemInfo gold = new BoxGetItemInfo();
        gold.iconPath = "shop/Gold01";
        gold.num = cfg.goldmin + "-" + cfg.goldmax;
        gold.rewardType = OpenBoxRewardType.gold;
        box.canGetItemList.Add(gold);

        string[] itemType = Split(cfg.itemtype, '|');
        string[] itemQuality = Split(cfg.itemquality, '|');
        string[] itemBag = Split(cfg.itembag, '|');
        SortedDictionary<int, int> countByQuality = new SortedDictionary<int, int>();
        int count = Math.Min(Math.Min(itemType.Length, itemQuality.Length), itemBag.Length);
        for (int i = 0; i < count; i++)
        {
            int type;
            int quality;
            int bag;
            if (int.TryParse(itemType[i].Split(':')[0], out type) && type == 6
                && int.TryParse(itemQuality[i], out quality) && int.TryParse(itemBag[i], out bag) && bag > 0)
            {
                int sum;
                countByQuality.TryGetValue(quality, out sum);
                countByQuality[quality] = sum + bag;
            }
        }
        foreach (KeyValuePair<int, int> kv in countByQuality)
        {
            BoxGetItemInfo fashion = new BoxGetItemInfo();
            fashion.iconPath = "Shop2/allFashionIcon";
            fashion.num = "x" + kv.Value;
            fashion.quality = (FashionQualityType)kv.Key;
            fashion.rewardType = OpenBoxRewardType.fashion;
            box.canGetItemList.Add(fashion);
        }

        if (cfg.extraChance <= 0)
        {
            return;
        }
        RoleModelInfo role = CreateRoleManager.Instance.GetRoleModelInfoById(HeroProperty.Instance.GetPropertyValue(PropertyType.roleId));
        foreach (string extra in Split(cfg.etraItem, '|'))
        {
            string[] pair = extra.Split(',');
            int type;
            int id;
            if (pair.Length < 2 || !int.TryParse(pair[0], out type) || type != 6 || !int.TryParse(pair[1], out id))
            {
                continue;
            }
            config.DressConfig dress = Singleton<PBConfigReader>.Instance().GetDressConfigDataById(id);
            if (dress == null || (role != null && dress.sex != role.sex))
            {
                continue;
            }
            BoxGetItemInfo item = new BoxGetItemInfo();
            item.iconPath = dress.icon;
            item.num = "x1";
            item.quality = (FashionQualityType)dress.quality;
            item.rewardType = OpenBoxRewardType.fashion;
            box.canGetRateItemList.Add(item);
        }
    }

    private static string[] Split(string text, char separator)
    {
        return string.IsNullOrEmpty(text) ? new string[0] : text.Split(separator);
    }
}
