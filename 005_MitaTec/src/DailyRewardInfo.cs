/*
 * Turns a daily sign-in reward config entry into a list of RewardInfo objects. rewardStr looks up
 * the raw string by dailyId on every read. rewardList parses that string once and keeps the
 * result.
 */
using System.Collections.Generic;

public class DailyRewardInfo
{
    public int dailyId;
    List<RewardInfo> _rewardList;

    public DailyRewardInfo(int id)
    {
        this.dailyId = id;
    }

    public string rewardStr
    {
        get
        {
            return Singleton<PBConfigReader>.Instance().GetSignRewardDataById(dailyId).reward;
        }
    }

    public List<RewardInfo> rewardList
    {
        get
        {
            if (_rewardList == null)
            {
                _rewardList = new List<RewardInfo>();
                // Entries are separated by ';' and each one is 'rewardId:rate'. For example,
                // "101:2;102:1" gives two RewardInfo objects: 101 with rate 2 and 102 with rate 1.
                // A string without ';' is parsed as a single entry.
                if (rewardStr.Contains(";"))
                {
                    string[] rewardIdlist = rewardStr.Split(';');
                    for (int i = 0; i < rewardIdlist.Length; i++)
                    {
                        RewardInfo info = new RewardInfo(int.Parse(rewardIdlist[i].Split(':')[0]));
                        info.rate = int.Parse(rewardIdlist[i].Split(':')[1]);
                        _rewardList.Add(info);
                    }
                }
                else
                {
                    RewardInfo info1 = new RewardInfo(int.Parse(rewardStr.Split(':')[0]));
                    info1.rate = int.Parse(rewardStr.Split(':')[1]);
                    _rewardList.Add(info1);
                }
            }
            return _rewardList;
        }
    }
}
