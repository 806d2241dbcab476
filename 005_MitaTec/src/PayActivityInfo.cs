using System.Collections.Generic;

/// <summary>
/// Progress of a recharge activity (OperationMessage.RechargeActiveMessage): the total paid and
/// the reward tiers, in the order claims refer to them. An activity without recharge data has no
/// tiers.
/// </summary>
public class PayActivityInfo
{
    /// <summary>
    /// One reward tier: the amount to reach, its state and its rewards.
    /// </summary>
    public class EachTargetInfo
    {
        public float targetMoney;
        public ActivityStatus status;
        public List<RewardItemInfo> rewardList = new List<RewardItemInfo>();
    }

    public float totalPay;
    public List<EachTargetInfo> targetList = new List<EachTargetInfo>();

    public PayActivityInfo(OperationMessage.RechargeActiveMessage recharge)
    {
        if (recharge == null)
        {
            return;
        }
        totalPay = recharge.totalRecharge;
        foreach (OperationMessage.RechargeActiveMessage.EachTargetInfo target in recharge.targetList)
        {
            EachTargetInfo info = new EachTargetInfo();
            info.targetMoney = target.targetMoney;
            info.status = (ActivityStatus)target.status;
            info.rewardList = ParseRewards(target.reward);
            targetList.Add(info);
        }
    }

    /// <summary>
    /// Index of the first tier reached and not yet claimed, or -1.
    /// </summary>
    public int IsHaveReward
    {
        get { return targetList.FindIndex(p => p.status == ActivityStatus.Finished); }
    }

    /// <summary>
    /// A tier waiting to be claimed shows the red point.
    /// </summary>
    public bool GetActivityRedPointIsShow()
    {
        return IsHaveReward != -1;
    }

    /// <summary>
    /// Rewards are "type:id:count" entries joined by '|', as in mails (type 6 outfit, 7 diamond,
    /// 8 gold); malformed entries are skipped.
    /// </summary>
    private static List<RewardItemInfo> ParseRewards(string rewards)
    {
        List<RewardItemInfo> list = new List<RewardItemInfo>();
        if (string.IsNullOrEmpty(rewards))
        {
            return list;
        }
        foreach (string entry in rewards.Split('|'))
        {
            string[] parts = entry.Split(':');
            int type;
            int id;
            int num;
            if (parts.Length < 3 || !int.TryParse(parts[0], out type) || !int.TryParse(parts[1], out id) || !int.TryParse(parts[2], out num))
            {
                continue;
            }
            RewardItemInfo item = new RewardItemInfo();
            item.rewardItemType = (RewardItemType)type;
            item.fashionId = id;
            item.num = num;
            list.Add(item);
        }
        return list;
    }
}
