/*
 * Keeps client-side lists of daily tasks and achievements, rebuilt from server pushes and filled
 * in with static config data. Init registers the network handlers. Each push clears its list,
 * joins every server entry with its config row by id, drops entries that have no config, and sorts
 * the result: entries not yet rewarded whose progress is met come first, then entries still short
 * of progress, then rewarded ones. Reward claims go out through GetRewards or GetAchievement, and
 * the server replies are forwarded to the public events. The static parsers turn a config reward
 * string into display items for gold, diamonds and matching dresses.
 */
using UnityEngine;
using System.Collections.Generic;
using PlayerMessage;
using InnerMessage;
using config;

public class MissionManager
{
    /// <summary>
    /// Created lazily by Instance, and the private constructor keeps other code from making a
    /// second instance.
    /// </summary>
    private static MissionManager _instance = null;

    /// <summary>
    /// 领取任务奖励反馈。
    /// </summary>
    public event System.Action<PlayerMessage.GCGetTaskRewardResult> onGetTaskRewardResult;

    /// <summary>
    /// 领取成就奖励反馈。
    /// </summary>
    public event System.Action<PlayerMessage.GCGetAchievementRewardResult> onGetAchievementRewardResult;

    /// <summary>
    /// 成就列表更新。
    /// </summary>
    public event System.Action onAchievementUpdate;

    /// <summary>
    /// 奖励的物品类型名称（金币）。
    /// </summary>
    public const string goldStr = "gold";
    /// <summary>
    /// 奖励的物品类型名称（钻石）。
    /// </summary>
    public const string diamondStr = "diamond";

    /// <summary>
    /// Display entry produced by ParseRewardItems. The icon is goldStr, diamondStr or a dress
    /// config's icon, and number is the amount to show.
    /// </summary>
    public class RewardItemConfig
    {
        public string icon;
        public int number;
    }

    /// <summary>
    /// Rebuilt by OnReceiveTaskInfo on each push, which clears whatever list is held at that
    /// moment. If a caller has assigned its own list through the setter, that list is the one
    /// emptied.
    /// </summary>
    private List<CALROREXTaskInfo> mTaskInfo = new List<CALROREXTaskInfo>();
    public List<CALROREXTaskInfo> taskInfo
    {
        get
        {
            return mTaskInfo;
        }
        set
        {
            mTaskInfo = value;
        }
    }

    /// <summary>
    /// One daily task joined with its config. The count field is the config's missionNum target and
    /// finished is the server's schedule progress. The sort treats finished &gt;= count as progress
    /// met, and description holds the config's name value as an int.
    /// </summary>
    public class CALROREXTaskInfo
    {
        public int id;
        public string icon;
        public int description;
        public int finished = 0;
        public int count = 0;
        public MissionRewardState getReward = MissionRewardState.canNotFinish;
    }

    /// <summary>
    /// Rebuilt the same way by OnReceiveAchievementInfo, which also clears a list assigned through
    /// the setter.
    /// </summary>
    private List<CALROREXAchievementInfo> mAchievementInfo = new List<CALROREXAchievementInfo>();
    public List<CALROREXAchievementInfo> achievementInfo
    {
        get
        {
            return mAchievementInfo;
        }
        set
        {
            mAchievementInfo = value;
        }
    }

    /// <summary>
    /// One achievement row with the same progress fields as a task, plus name and description
    /// copied from config as ints. It also carries rewardCount, the first positive amount that
    /// ParseRewardItems yields for this achievement, which stays 0 when no amount is positive.
    /// </summary>
    public class CALROREXAchievementInfo
    {
        public int id;
        public int name;
        public int description;
        public string icon;
        public int count = 0;
        public int finished = 0;
        public MissionRewardState getReward = MissionRewardState.canNotFinish;
        public int rewardCount = 0;
    }

    private MissionManager()
    {

    }

    public static MissionManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new MissionManager();
            }
            return _instance;
        }
    }

    /// <summary>
    /// Hooks the four server messages to this class's handlers. These handlers are the only code in
    /// this class that fills the two lists, so the lists stay empty until Init has run and a push
    /// arrives.
    /// </summary>
    public void Init()
    {
        NetworkManager.RegisterProtoHandler<GCPushTaskInfo>(MessageID.SMSG_PLAYER_TASK_INFO, OnReceiveTaskInfo);
        NetworkManager.RegisterProtoHandler<GCGetTaskRewardResult>(MessageID.SMSG_PLAYER_TASK_RESULT, OnReceiveTaskRewardResult);

        NetworkManager.RegisterProtoHandler<GCPushAchievementInfo>(MessageID.SMSG_PLAYER_ACHIVEMENT_INFO, OnReceiveAchievementInfo);
        NetworkManager.RegisterProtoHandler<GCGetAchievementRewardResult>(MessageID.SMSG_PLAYER_ACHIVEMENT_RESULT, OnGetAchivementResult);
    }

    /// <summary>
    /// Scans in list order and returns true at the first task in the finished state. An empty list,
    /// or one with no task in that state, gives false.
    /// </summary>
    public bool GetIsHaveRewardInTaskList()
    {
        for (int i = 0; i < taskInfo.Count; i++)
        {
            if (taskInfo[i].getReward == MissionRewardState.finished)
                return true;
        }
        return false;
    }

    /// <summary>
    /// Same scan over the achievement list.
    /// </summary>
    public bool GetIsHaveRewardInAchievementList()
    {
        for (int i = 0; i < achievementInfo.Count; i++)
        {
            if (achievementInfo[i].getReward == MissionRewardState.finished)
                return true;
        }
        return false;
    }

    /// <summary>
    /// Handles the task push. The list is cleared before the rebuild, so tasks the server no longer
    /// sends disappear. Tasks whose id has no DailyConfig are logged and left out. No event is
    /// raised here, unlike the achievement push.
    /// </summary>
    void OnReceiveTaskInfo(MessageID id, GCPushTaskInfo info)
    {
        mTaskInfo.Clear();
        foreach (InnerMessage.TaskInfo task in info.taskInfo)
        {
            DailyConfig missionConfigData = Singleton<PBConfigReader>.Instance().GetDailyConfigDataById(task.taskId);
            if (missionConfigData != null)
            {
                CALROREXTaskInfo taskInfo = new CALROREXTaskInfo();
                taskInfo.id = task.taskId;
                taskInfo.icon = missionConfigData.icon;
                taskInfo.description = missionConfigData.name;
                taskInfo.count = missionConfigData.missionNum;
                taskInfo.finished = task.schedule;
                // The server's state integer is cast straight to MissionRewardState, so both sides
                // must share the same numbering.
                taskInfo.getReward = (MissionRewardState)task.state;
                mTaskInfo.Add(taskInfo);
            }
            else
            {
                CustomLog.LogError("Not Found DailyConfig " + task.taskId);
            }
        }

        // Sorts into three groups: not rewarded with finished >= count, then not rewarded with
        // progress short, then rewarded. Ties within a group go by ascending id. Example: id 3
        // rewarded, id 5 at 4/4 and id 1 at 2/4 sort as 5, 1, 3.
        mTaskInfo.Sort((a, b) =>
        {
            var af = a.finished >= a.count;
            var bf = b.finished >= b.count;
            // A rewarded entry sorts after every non-rewarded one, whatever its progress.
            if (a.getReward == MissionRewardState.rewarded)
            {
                if (b.getReward == MissionRewardState.rewarded)
                {
                    if (a.id > b.id)
                        return 1;
                    else if (a.id < b.id)
                        return -1;
                    else 
                        return 0;
                }
                else
                    return 1;
            }
            else
            {
                if (af)
                {
                    if (b.getReward == MissionRewardState.rewarded)
                        return -1;
                    if (bf)
                    {
                        if (a.id > b.id)
                            return 1;
                        else if (a.id < b.id)
                            return -1;
                        else
                            return 0;
                    }
                    else
                        return -1;
                }
                else
                {
                    if (b.getReward == MissionRewardState.rewarded)
                        return -1;

                    if (bf)
                        return 1;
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
        });
    }

    /// <summary>
    /// Forwards the reply to subscribers first. Then, when result is positive, it passes the task
    /// id to NativeCaller.
    /// </summary>
    void OnReceiveTaskRewardResult(MessageID id, GCGetTaskRewardResult info)
    {
        if (onGetTaskRewardResult != null)
        {
            onGetTaskRewardResult(info);
        }

        if (info.result > 0)
        {
			NativeCaller.triggerEventAchievementUnlocked(info.taskId);
        }
    }


    /// <summary>
    /// Same rebuild and sort as OnReceiveTaskInfo. Here, ids without an AchievementConfig are
    /// skipped without a log, and onAchievementUpdate fires once after sorting.
    /// </summary>
    void OnReceiveAchievementInfo(MessageID id, GCPushAchievementInfo info)
    {
        mAchievementInfo.Clear();
        foreach (AchievementInfo achievement in info.achievementInfo)
        {
            AchievementConfig achievementConfigData = Singleton<PBConfigReader>.Instance().GetAchievementConfigDataById(achievement.achievementId);
            if (achievementConfigData != null)
            {
                CALROREXAchievementInfo achievementInfo = new CALROREXAchievementInfo();
                achievementInfo.id = achievement.achievementId;
                achievementInfo.name = achievementConfigData.name;
                achievementInfo.description = achievementConfigData.describe;
                achievementInfo.count = achievementConfigData.missionNum;
                achievementInfo.icon = achievementConfigData.icon;
                achievementInfo.finished = achievement.schedule;
                achievementInfo.getReward = (MissionRewardState)achievement.state;

                // rewardCount takes the first positive amount in ParseRewardItems order, which for
                // each reward entry is gold, then diamonds, then dresses. Example: a reward string
                // "7:2", where reward 7 has gold 100, gives rewardCount 200.
                List<RewardItemConfig> rewardItemConfigList = ParseRewardFromAchievementConfig(achievement.achievementId);
                foreach (RewardItemConfig itemConfig in rewardItemConfigList)
                {
                    if (itemConfig.number > 0)
                    {
                        achievementInfo.rewardCount = itemConfig.number;
                        break;
                    }
                }

                mAchievementInfo.Add(achievementInfo);
            }
        }

        // Same three-group order as the task list.
        mAchievementInfo.Sort((a, b) =>
        {
            var af = a.finished >= a.count;
            var bf = b.finished >= b.count;
            if (a.getReward == MissionRewardState.rewarded)
            {
                if (b.getReward == MissionRewardState.rewarded)
                {
                    if (a.id > b.id)
                        return 1;
                    else if (a.id < b.id)
                        return -1;
                    else
                        return 0;
                }
                else
                    return 1;
            }
            else
            {
                if (af)
                {
                    if (b.getReward == MissionRewardState.rewarded)
                        return -1;
                    if (bf)
                    {
                        if (a.id > b.id)
                            return 1;
                        else if (a.id < b.id)
                            return -1;
                        else
                            return 0;
                    }
                    else
                        return -1;
                }
                else
                {
                    if (b.getReward == MissionRewardState.rewarded)
                        return -1;

                    if (bf)
                        return 1;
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
        });

        // Raised after sorting, so listeners read the final order.
        if (onAchievementUpdate != null)
        {
            onAchievementUpdate();
        }
    }

    /// <summary>
    /// Only forwards the reply. The achievement list is not touched here.
    /// </summary>
    void OnGetAchivementResult(MessageID id, GCGetAchievementRewardResult res)
    {
        if (onGetAchievementRewardResult != null)
        {
            onGetAchievementRewardResult(res);
        }
    }

    /// <summary>
    /// 领取任务奖励。
    /// </summary>
    public void GetRewards(int id)
    {
        // Sends the request without waiting. The outcome arrives as SMSG_PLAYER_TASK_RESULT and
        // reaches onGetTaskRewardResult.
        CGGetTaskReward req = new CGGetTaskReward();
        req.taskId = id;
        NetworkManager.Instance.Send(req);
    }

    /// <summary>
    /// 领取成就奖励。
    /// </summary>
    public void GetAchievement(int id)
    {
        // The outcome arrives as SMSG_PLAYER_ACHIVEMENT_RESULT and reaches
        // onGetAchievementRewardResult.
        CGGetAchievementReward req = new CGGetAchievementReward();
        req.achievementId = id;
        NetworkManager.Instance.Send(req);
    }

    /// <summary>
    /// 解析并返回每日任务奖励列表。
    /// </summary>
    public static List<RewardItemConfig> ParseRewardFromDailyConfig(int id)
    {
        // Returns null without logging when the id has no DailyConfig. An empty reward string
        // instead gives an empty list, so callers must tell the two apart.
        DailyConfig dailyConfig = Singleton<PBConfigReader>.Instance().GetDailyConfigDataById(id);
        if (dailyConfig != null)
        {
            return ParseRewardItems(dailyConfig.reward);
        }

        return null;
    }
    /// <summary>
    /// 解析并返回成就奖励列表。
    /// </summary>
    public static List<RewardItemConfig> ParseRewardFromAchievementConfig(int id)
    {
        // Logs and returns null for an unknown id.
        AchievementConfig achievementConfig = Singleton<PBConfigReader>.Instance().GetAchievementConfigDataById(id);
        if (achievementConfig != null)
        {
            return ParseRewardItems(achievementConfig.reward);
        }
        else
        {
            CustomLog.LogError("Not found AchievementConfig config." + id);
        }

        return null;
    }
    /// <summary>
    /// 解析并返回奖励列表。
    /// </summary>
    /// <param name="cfgStr"></param>
    public static List<RewardItemConfig> ParseRewardItems(string cfgStr)
    {
        // Always returns a list. Null or empty input yields an empty one.
        List<RewardItemConfig> retRewards = new List<RewardItemConfig>();
        if (!string.IsNullOrEmpty(cfgStr))
        {
            // Entries are separated by ';' and each has the form rewardId:multiplier. Entries
            // without ':' are skipped, and a field that fails to parse stays 0.
            string[] subStrRewards = cfgStr.Split(';');
            foreach (string subRewardStr in subStrRewards)
            {
                string[] subStrReward = subRewardStr.Split(':');
                if (subStrReward.Length > 1)
                {
                    int num = 0;
                    System.Int32.TryParse(subStrReward[1], out num);
                    int rewardId = 0;
                    System.Int32.TryParse(subStrReward[0], out rewardId);
                    // Reward ids with no Reward config are skipped.
                    Reward reward = Singleton<PBConfigReader>.Instance().GetRewardDataById(rewardId);
                    if (reward == null)
                        continue;
                    // Gold and diamond amounts are scaled by the multiplier. For "7:3" with gold
                    // 50, the entry shows 150 gold. A multiplier of 0 still adds an entry, with
                    // number 0.
                    if (reward.gold > 0)
                    {
                        RewardItemConfig ric = new RewardItemConfig();
                        ric.icon = goldStr;
                        ric.number = num * reward.gold;
                        retRewards.Add(ric);
                    }
                    if (reward.diamond > 0)
                    {
                        RewardItemConfig ric = new RewardItemConfig();
                        ric.icon = diamondStr;
                        ric.number = num * reward.diamond;
                        retRewards.Add(ric);
                    }
                    for (int i = 0; i < reward.item.Count; i++)
                    {
                        // Each item string is split on ','. Field 0 is compared with 6, field 1 is
                        // the dress config id, and field 2 is the count. Unlike gold and diamonds,
                        // that count is not multiplied.
                        string[] itemInfo = reward.item[i].Split(',');
                        if (System.Int32.Parse(itemInfo[0]) == 6)
                        {
                            //只开放衣服
                            DressConfig dress = Singleton<PBConfigReader>.Instance().GetDressConfigDataById(System.Int32.Parse(itemInfo[1]));
                            // Dresses are kept only when their sex matches the current hero's role
                            // model, found through the roleId property.
                            RoleModelInfo roleModelInfo = CreateRoleManager.Instance.GetRoleModelInfoById(HeroProperty.Instance.GetPropertyValue(PropertyType.roleId));
                            if (dress.sex == roleModelInfo.sex)
                            {
                                RewardItemConfig ric = new RewardItemConfig();
                                ric.icon = dress.icon;
                                ric.number = System.Int32.Parse(itemInfo[2]);
                                retRewards.Add(ric);
                            }
                        }
                    }
                }
            }
        }
        return retRewards;
    }

    /// <summary>
    /// Maps days 1 to 7, in order, to the I18N strings with ids 10015 through 10021. Any other day,
    /// including 0, returns an empty string.
    /// </summary>
    public string GetSignDays(int day)
    {
        switch(day)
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
            default:
                return string.Empty;
        }
    }
}
