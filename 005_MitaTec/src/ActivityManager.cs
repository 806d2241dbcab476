/*
 * Caches the daily task and achievement lists pushed by the server, keeps them sorted for display,
 * and passes reward results on to subscribers. Init registers four proto handlers. The two info
 * pushes rebuild their lists from the message joined with config rows. The two result handlers
 * raise events, and a successful task result is also reported through NativeCaller. GetRewards and
 * GetAchievement send claim requests whose answers come back through those handlers. The static
 * parsers turn a config reward string into icon and amount pairs, and GetSignDays maps a sign-in
 * day to its localized label.
 */
using System;
using System.Collections.Generic;

public class ActivityManager
{
    /// <summary>
    /// Task row built from a push plus its DailyConfig. description holds the config's name string
    /// id, finished the server progress, count the target, and getReward whether the reward was
    /// already taken.
    /// </summary>
    public struct CALROREXTaskInfo
    {
        public int id;
        public string icon;
        public int description;
        public int finished;
        public int count;
        public bool getReward;
    }

    /// <summary>
    /// Achievement row. name and description are string ids from AchievementConfig, and rewardCount
    /// is the first positive amount parsed from its reward string.
    /// </summary>
    public struct CALROREXAchievementInfo
    {
        public int id;
        public int name;
        public int description;
        public string icon;
        public int count;
        public int finished;
        public bool getReward;
        public int rewardCount;
    }

    /// <summary>
    /// One parsed reward. icon is goldStr, diamondStr or a config icon name, and number is the
    /// total amount.
    /// </summary>
    public struct RewardItemConfig
    {
        public string icon;
        public int number;
    }

    /// <summary>
    /// Used as the icon value for gold and diamond rewards in place of a config icon name.
    /// </summary>
    public const string goldStr = "gold";
    public const string diamondStr = "diamond";

    private static ActivityManager _instance;
    private ActivityManager() { }
    public static ActivityManager Instance
    {
        get
        {
            if (_instance == null)
                _instance = new ActivityManager();
            return _instance;
        }
    }

    #region Delegate & Event
    public event Action<PlayerMessage.GCGetTaskRewardResult> onGetTaskRewardResult;
    public event Action<PlayerMessage.GCGetAchievementRewardResult> onGetAchievementRewardResult;
    public event Action onAchievementUpdate;
    #endregion

    #region Data

    private List<CALROREXTaskInfo> mTaskInfo = new List<CALROREXTaskInfo>();
    private List<CALROREXAchievementInfo> mAchievementInfo = new List<CALROREXAchievementInfo>();


    #endregion

    #region Public interface
    /// <summary>
    /// Returns a new list on each call. The items are structs, so changes made by the caller never
    /// reach the cache.
    /// </summary>
    public System.Collections.Generic.List<CALROREXTaskInfo> taskInfo
    {
        get 
        { 
            return new List<CALROREXTaskInfo>(mTaskInfo); 
        }
    }

    public System.Collections.Generic.List<CALROREXAchievementInfo> achievementInfo
    {
        get { return new List<CALROREXAchievementInfo>(mAchievementInfo); }
    }

    /// <summary>
    /// Must run before the pushes arrive; otherwise the handlers below never fill the caches or
    /// raise the events.
    /// </summary>
    public void Init()
    {
        NetworkManager.RegisterProtoHandler<PlayerMessage.GCPushTaskInfo>(MessageID.ID_GC_PushTaskInfo, OnReceiveTaskInfo);
        NetworkManager.RegisterProtoHandler<PlayerMessage.GCGetTaskRewardResult>(MessageID.ID_GC_GetTaskRewardResult, OnReceiveTaskRewardResult);
        NetworkManager.RegisterProtoHandler<PlayerMessage.GCPushAchievementInfo>(MessageID.ID_GC_PushAchievementInfo, OnReceiveAchievementInfo);
        NetworkManager.RegisterProtoHandler<PlayerMessage.GCGetAchievementRewardResult>(MessageID.ID_GC_GetAchievementRewardResult, OnGetAchivementResult);
    }

    /// <summary>
    /// 排序规则：
    /// 1.可领取活动排前面
    /// 2.未完成活动排中间，已领取活动排最后
    /// 3.同一组内按ID从小到大排序
    /// </summary>
    private void OnReceiveTaskInfo(MessageID id, PlayerMessage.GCPushTaskInfo info)
    {
        // The whole list is replaced on each push. Task ids missing from config are logged and
        // dropped.
        mTaskInfo.Clear();
        foreach (var item in info.taskInfo)
        {
            config.DailyConfig cfg = PBConfigReader.Instance().GetDailyConfigDataById(item.taskId);
            if (cfg != null)
            {
                CALROREXTaskInfo info1 = new CALROREXTaskInfo();
                info1.id = item.taskId;
                info1.icon = cfg.icon;
                info1.description = cfg.name;
                info1.count = cfg.missionNum;
                info1.finished = item.schedule;
                // Only the Gained state counts as claimed; every other state leaves getReward
                // false.
                info1.getReward = item.state == (int)DailyMissionState.Gained;
                mTaskInfo.Add(info1);
            }
            else
            {
                CustomLog.LogError("Not Found DailyConfig " + item.taskId);
            }
        }
        // Returning 1 places a after b. Claimed rows compare greater than unclaimed ones, finished
        // rows (finished >= count) less than unfinished ones, and ids break ties within a group.
        // Example: a finished with id 7 and b unfinished with id 3 gives -1, so 7 comes first; if
        // both are finished, 3 comes before 7. This handler raises no event.
        mTaskInfo.Sort(delegate(CALROREXTaskInfo a, CALROREXTaskInfo b)
        {
            bool fa = a.finished >= a.count;
            bool fb = b.finished >= b.count;
            if (a.getReward)
            {
                if (b.getReward)
                {
                    if (a.id > b.id)
                        return 1;
                    else if (a.id < b.id)
                        return -1;
                    else
                        return 0;
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                if (fa)
                {
                    if (b.getReward)
                    {
                        return -1;
                    }
                    else
                    {
                        if (fb)
                        {
                            if (a.id > b.id)
                                return 1;
                            else if (a.id < b.id)
                                return -1;
                            else
                                return 0;
                        }
                        else
                        {
                            return -1;
                        }
                    }
                }
                else
                {
                    if (b.getReward)
                    {
                        return -1;
                    }
                    else
                    {
                        if (fb)
                        {
                            return 1;
                        }
                        else
                        {
                            if (a.id > b.id)
                                return 1;
                            else if (a.id < b.id)
                                return -1;
                            else
                                return 0;
                        }
                    }
                }
            }
        });
    }

    /// <summary>
    /// Subscribers get the raw result first. A positive result also reports the task id to the
    /// native side as an unlocked achievement.
    /// </summary>
    private void OnReceiveTaskRewardResult(MessageID id, PlayerMessage.GCGetTaskRewardResult info)
    {
        if(onGetTaskRewardResult != null)
            onGetTaskRewardResult(info);

        if (info.result > 0)
        {
            NativeCaller.triggerEventAchievementUnlocked(info.taskId);
        }
    }

    private void OnReceiveAchievementInfo(MessageID id, PlayerMessage.GCPushAchievementInfo info)
    {
        // Rebuilt the same way as the task list, except that ids with no AchievementConfig are
        // skipped here without logging.
        mAchievementInfo.Clear();
        foreach (var item in info.achievementInfo)
        {
            config.AchievementConfig cfg = PBConfigReader.Instance().GetAchievementConfigDataById(item.achievementId);
            if (cfg != null)
            {
                CALROREXAchievementInfo info1 = new CALROREXAchievementInfo();
                info1.id = item.achievementId;
                info1.name = cfg.name;
                info1.description = cfg.describe;
                info1.count = cfg.missionNum;
                info1.icon = cfg.icon;
                info1.finished = item.schedule;
                info1.getReward = item.state == (int) DailyMissionState.Gained;
                // Parses the same config row again for its reward. Unresolved entries come back
                // with number 0, so the loop takes the first positive amount and leaves
                // rewardCount 0 if there is none.
                var rewardList = ParseRewardFromAchievementConfig(item.achievementId);
                foreach (var items in rewardList)
                {
                    if (items.number > 0)
                    {
                        info1.rewardCount = items.number;
                        break;
                    }
                }
                mAchievementInfo.Add(info1);
            }
        }
        // Same ordering as the task list: finished but unclaimed first, unfinished next, claimed
        // last, each group by ascending id.
        mAchievementInfo.Sort(delegate(CALROREXAchievementInfo a, CALROREXAchievementInfo b)
        {
            bool fa = a.finished >= a.count;
            bool fb = b.finished >= b.count;
            if (a.getReward)
            {
                if (b.getReward)
                {
                    if (a.id > b.id)
                        return 1;
                    else if (a.id < b.id)
                        return -1;
                    else
                        return 0;
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                if (fa)
                {
                    if (b.getReward)
                    {
                        return -1;
                    }
                    else
                    {
                        if (fb)
                        {
                            if (a.id > b.id)
                                return 1;
                            else if (a.id < b.id)
                                return -1;
                            else
                                return 0;
                        }
                        else
                        {
                            return -1;
                        }
                    }
                }
                else
                {
                    if (b.getReward)
                    {
                        return -1;
                    }
                    else
                    {
                        if (fb)
                        {
                            return 1;
                        }
                        else
                        {
                            if (a.id > b.id)
                                return 1;
                            else if (a.id < b.id)
                                return -1;
                            else
                                return 0;
                        }
                    }
                }
            }
        });

        // Raised after sorting, so listeners that read achievementInfo see the ordered list.
        if (onAchievementUpdate != null)
        {
            onAchievementUpdate();
        }
    }

    /// <summary>
    /// Only passes the result on; the cached list changes only when the server pushes new
    /// achievement info.
    /// </summary>
    private void OnGetAchivementResult(MessageID id, PlayerMessage.GCGetAchievementRewardResult res)
    {
        if (onGetAchievementRewardResult != null)
            onGetAchievementRewardResult(res);
    }

    /// <summary>
    /// The answer to this claim arrives in OnReceiveTaskRewardResult.
    /// </summary>
    public void GetRewards(int id)
    {
        PlayerMessage.CGGetTaskReward req = new PlayerMessage.CGGetTaskReward();
        req.taskId = id;
        NetworkManager.Instance.Send(req);
    }

    public void GetAchievement(int id)
    {
        PlayerMessage.CGGetAchievementReward req = new PlayerMessage.CGGetAchievementReward();
        req.achievementId = id;
        NetworkManager.Instance.Send(req); 
    }

    /// <summary>
    /// Returns null when the id has no DailyConfig. An empty or malformed reward string instead
    /// gives an empty list.
    /// </summary>
    public static List<RewardItemConfig> ParseRewardFromDailyConfig(int id)
    {
        var cfg = PBConfigReader.Instance().GetDailyConfigDataById(id);
        if (cfg != null)
        {
            return ParseRewardItems(cfg.reward);
        }
        return null;
    }

    public static List<RewardItemConfig> ParseRewardFromAchievementConfig(int id)
    {
        var cfg = PBConfigReader.Instance().GetAchievementConfigDataById(id);
        if (cfg != null)
        {
            return ParseRewardItems(cfg.reward);
        }
        CustomLog.LogError("Not found AchievementConfig config." + id);
        return null;
    }

    #endregion

    /// <summary>
    /// Parses entries of the form rewardId:multiplier separated by ';'. Each reward row is checked
    /// for gold, then diamond, then its first item, and the amount is the multiplier times that
    /// value: "5:3" where reward 5 has gold 100 gives gold 300. An item string "12,2" means id 12,
    /// looked up as dress config first and item config second; with multiplier 3 the amount is 3
    /// times 2 = 6.
    /// </summary>
    private static List<RewardItemConfig> ParseRewardItems(string cfgStr)
    {
        List<RewardItemConfig> ret = new List<RewardItemConfig>();
        if (!string.IsNullOrEmpty(cfgStr))
        {
            var items = cfgStr.Split(';');
            foreach (var item in items)
            {
                var rtItem = item.Split(':');
                // Entries without a ':' are logged and skipped. Unparsable numbers stay 0 because
                // TryParse leaves them so.
                if (rtItem.Length > 1)
                {
                    RewardItemConfig info = new RewardItemConfig();
                    int num = 0;
                    int.TryParse(rtItem[1], out num);
                    int rid = 0;
                    int.TryParse(rtItem[0], out rid);
                    var reward = PBConfigReader.Instance().GetRewardDataById(rid);
                    if (reward.gold > 0)
                    {
                        info.icon = goldStr;
                        info.number = num * reward.gold;
                    }
                    else if (reward.diamond > 0)
                    {
                        info.icon = diamondStr;
                        info.number = num * reward.diamond;
                    }
                    else if (reward.item.Count > 0)
                    {
                        var rtIndex = reward.item[0].Split(',');
                        if (rtIndex.Length >= 2)
                        {
                            int index = 0;
                            int count = 0;
                            int.TryParse(rtIndex[0], out index);
                            int.TryParse(rtIndex[1], out count);
                            var dressCfg = PBConfigReader.Instance().GetDressConfigDataById(index);
                            if (dressCfg == null)
                            {
                                //伙伴碎片跟 装备道具 奖励 统一用 道具 图片奖励显示
                                var itemData = PBConfigReader.Instance().GetItemDataDataById(index);
                                if (itemData != null)
                                {
                                    info.icon = itemData.icon;
                                    info.number = num * count;
                                }
                                else
                                {
                                    CustomLog.LogError("Reward Item Not Have Config " + index);   
                                }
                            }
                            else
                            {
                                info.icon = dressCfg.icon;
                                info.number = num * count;
                            }
                        }
                        else
                        {
                            CustomLog.Log("Reward Config's Item Error. ID:" + rid);
                        }

                    }
                    else
                    {
                        CustomLog.Log("Reward Config Error. id:" + rid);
                    }
                    // Added even when no branch set it, in which case icon is null and number is
                    // 0.
                    ret.Add(info);
                }
                else
                {
                    CustomLog.LogError("Reward Item Error. " + cfgStr);
                    continue;
                }
                
            }
        }
        else
        {
            CustomLog.LogError("Reward Item Error. " + cfgStr);
        }
        return ret;
    }

    //第几天的签到
    public string GetSignDays(int day)
    {
        // Days 1 to 7 map to consecutive string ids; any other day returns an empty string.
        switch (day)
        {
            case 1:
                return I18NManager.Instance.GetI18NStringById(10015);
            case 2:
                return I18NManager.Instance.GetI18NStringById(10016);
            case 3:
                return I18NManager.Instance.GetI18NStringById(10017);
            case 4:
                return I18NManager.Instance.GetI18NStringById(10018);
            case 5:
                return I18NManager.Instance.GetI18NStringById(10019);
            case 6:
                return I18NManager.Instance.GetI18NStringById(10020);
            case 7:
                return I18NManager.Instance.GetI18NStringById(10021);
        }
        return string.Empty;
    }

}
