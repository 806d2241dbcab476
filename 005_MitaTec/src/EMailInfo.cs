/*
 * Holds one mail as the client sees it and derives display text and expiry flags from it. Every
 * time-based property reads the current server time through nowTime, so its result can change
 * between calls. The reward list, by contrast, is parsed from the rewards string only once and
 * then cached.
 */
using System;
using System.Collections.Generic;

public class EMailInfo
{
    public long id;
    public string name;
    public string senderName;
    public EMailState state;
    public EMailRewardState rewardState;
    public DateTime sendTime;
    public DateTime expireTime;
    public string des;
    public string rewards;
    List<RewardItemInfo> _rewardItemList;

    /// <summary>
    /// Converts server time in milliseconds to a DateTime, read fresh on each access.
    /// </summary>
    public DateTime nowTime
    {
        get
        {
            return Singleton<DataInstance>.Instance().serverTime.MillisecondsToDateTime();
        }
    }
    public string showSendTime
    {
        get
        {
            // Compares calendar dates only, so a mail sent late yesterday counts as one day old
            // even if only minutes have passed, and a mail from two dates back gives num 2.
            if (sendTime.Date==nowTime.Date)
            {
                return I18NManager.Instance.GetI18NStringById(10371);
            }
            else
            {
                int num = (nowTime.Date - sendTime.Date).Days;
                return I18NManager.Instance.GetI18NStringById(10372, num.ToString());
            }
        }
    }

    public string showLeftTime
    {
        get
        {
            if (expireTime<nowTime)
            {
                return string.Empty;
            }
            else
            {
                TimeSpan span = expireTime - nowTime;
                // Picks the largest whole unit. For example, 0 days 5 hours 30 minutes shows the
                // hour text with 5, 0 hours 40 minutes shows 40 minutes, and 2 days 3 hours shows
                // 2 days.
                if (span.Days<1)
                {
                    if (span.Hours<1)
                    {
                        return I18NManager.Instance.GetI18NStringById(10301, span.Minutes.ToString());
                        
                    }
                    else
                    {
                        return I18NManager.Instance.GetI18NStringById(10302, span.Hours.ToString());
                    }
                    
                }
                else
                {
                    return I18NManager.Instance.GetI18NStringById(10303, span.Days.ToString());
                }
                    
            }
        }
    }

    public bool isWillExpire
    {
        get
        {
            if (expireTime<nowTime)
            {
                return false;
            }
            else
            {
                // True only while the mail has not yet expired and less than one whole day
                // remains, which is the same range where showLeftTime shows hours or minutes.
                if ((expireTime-nowTime).Days<1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

        }
    }

    public bool isExpire
    {
        get
        {
            // A mail whose expiry equals the current time already counts as expired here.
            if (expireTime>nowTime)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
    }

    public List<RewardItemInfo> rewardItemList
    {
        get
        {
            if (_rewardItemList==null)
            {
                _rewardItemList = new List<RewardItemInfo>();
                // Entries are separated by '|' and each one is 'type:fashionId:num'. For example,
                // "1:2001:3" yields one item of type 1, id 2001 and count 3. Without '|', the
                // whole string is parsed as one entry.
                if(rewards.Contains("|"))
                {
                    string[] arg = rewards.Split('|');
                    for (int i = 0; i < arg.Length; i++)
                    {
                        string[] rewardRes = arg[i].Split(':');
                        RewardItemType type = (RewardItemType)int.Parse(rewardRes[0]);
                        RewardItemInfo info = new RewardItemInfo();
                        info.rewardItemType = type;
                        info.fashionId = int.Parse(rewardRes[1]);
                        info.num = int.Parse(rewardRes[2]);
                        _rewardItemList.Add(info);
                    }
                }
                else
                {
                    string[] rewardRes = rewards.Split(':');
                    RewardItemType type = (RewardItemType)int.Parse(rewardRes[0]);
                    RewardItemInfo info = new RewardItemInfo();
                    info.rewardItemType = type;
                    info.fashionId = int.Parse(rewardRes[1]);
                    info.num = int.Parse(rewardRes[2]);
                    _rewardItemList.Add(info);
                }
                
            }
            return _rewardItemList;
        }
    }
   

}
