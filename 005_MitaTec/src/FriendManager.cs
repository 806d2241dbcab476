/*
 * Keeps the local player's friends, search results and incoming friend requests, and turns network
 * results into edits of these lists. Each edit is pushed on to ChatManager, the card window, and
 * the friend and main windows, the last two only when their IsInited is true. Init has to run
 * first, because it creates the lists and the FriendNetwork. Removals find a player's index by id
 * and remove that same index from both the list and the friend window, so the two must stay in the
 * same order. Static helpers read one time value per friend: 0, 1 and 2 are state codes, and other
 * values are millisecond times turned into elapsed-time text, with matching colors and an online
 * test.
 */
using System.Collections.Generic;
using InnerMessage;
using UnityEngine;
using System;

public class FriendManager : Singleton<FriendManager> 
{
    /// <summary>
    /// Created in Init; SaveCardSign uses it to send a change of card sign.
    /// </summary>
    FriendNetwork network;
    public FriendNetwork NetWork 
    {
        get { return network; }
    }

    public bool bRejectAll = false;

    /// <summary>
    /// The Init*Info methods replace these lists by reference, so a reference taken before a
    /// replace still points to the old list, which has been emptied.
    /// </summary>
    public List<FriendInfo> friends;  // 好友
    public List<FriendInfo> searches;  // 查询
    public List<FriendInfo> requests;  // 请求加为好友
    public bool bAllowFriendApply; // 接受加好友的申请

    /// <summary>
    /// OnRecvAddFriendMsg is invoked directly in InitRequestInfo, so it must be assigned before a
    /// longer request list arrives.
    /// </summary>
    public Action OnRecvAddFriendMsg;
    public Action<FriendInfo> OnFriendUpdate;
    public Action<FriendInfo> OnFriendAdd;
    public Action<long> OnFreindRemove;

    /// <summary>
    /// Must run before any other member, because it creates the lists and the network object.
    /// </summary>
    public void Init()
    {
        friends = new List<FriendInfo>();
        requests = new List<FriendInfo>();
        searches = new List<FriendInfo>();
        network = new FriendNetwork();
        network.init();
    }

    public void InitFriendsInfo(List<FriendInfo> list)
    {
        // Clear empties the previous list object, and then the field takes the caller's list
        // itself rather than a copy. The main window panel and the friend window get the new list
        // only if they are already built; ChatManager always gets an array copy of it.
        friends.Clear();
        friends = list;
        if (UIController.Instance.MainWindow.IsInited)
        {
            UIController.Instance.MainWindow.titleInfoPanel.OnInitFriendList(friends);
        }
        if (UIController.Instance.friendWindow.IsInited)
        {
            UIController.Instance.friendWindow.UpdateFriendPage(friends);
        }
        ChatManager.Instance().InitFreinds(friends.ToArray());
    }

    public void InitSearchInfo(List<FriendInfo> list)
    {
        searches.Clear();
        searches = list;
        if (UIController.Instance.friendWindow.IsInited)
        {
            UIController.Instance.friendWindow.UpdateSearchPage(searches);
        }
    }

    public void InitRequestInfo(List<FriendInfo> list)
    {
        // The counts are taken before the swap, and the callback fires only if the list grew.
        // Going from 2 to 3 entries fires it; replacing 3 entries with 3 different ones does not.
        int oldCount = requests.Count;
        int newCount = list.Count;
        requests.Clear();
        requests = list;

        if (UIController.Instance.friendWindow.IsInited)
        {
            UIController.Instance.friendWindow.UpdateRequestPage(requests);
        }
        if(newCount > oldCount)
        {
            OnRecvAddFriendMsg();
        }
    }

    public void AddFriend(FriendInfo info)
    {
        friends.Add(info);
        Debug.LogWarning("add friend: " + info.playerId + " ---- " + friends.Count);
        if (UIController.Instance.friendWindow.IsInited)
        {
            // The new friend's index is the last position, which matches the append above.
            UIController.Instance.friendWindow.AddFriend(info, friends.Count - 1);
        }
    }

    public void RemoveFriend(long playerId)
    {
        // An index of -1 means the player was not found, and nothing is removed. The same index is
        // used for the list and the friend window.
        int index = GetPlayerIndexByPlayerId(playerId, friends);
        if (index >= 0 && index < friends.Count)
        {
            friends.RemoveAt(index);
            if (UIController.Instance.friendWindow.IsInited)
            {
                UIController.Instance.friendWindow.RemoveFriend(index);
            }
        }
    }

    public void AddRequest(FriendInfo info)
    {
        requests.Add(info);
        if (UIController.Instance.friendWindow.IsInited)
        {
            UIController.Instance.friendWindow.AddRequest(info, info.playerId);
        }
    }

    public void ReceiveFriendDetailInfo(FriendInfo info, int battleNum, int chickenNum)
    {
        int index;
        // The new details replace the player's entry in every list that holds it. Then the card
        // window opens; its last argument is true only when the card belongs to the local player.
        index = GetPlayerIndexByPlayerId(info.playerId, friends);
        if (index >= 0 && index < friends.Count)
        {
            friends[index] = info;
        }
        index = GetPlayerIndexByPlayerId(info.playerId, searches);
        if (index >= 0 && index < searches.Count)
        {
            searches[index] = info;
        }
        index = GetPlayerIndexByPlayerId(info.playerId, requests);
        if (index >= 0 && index < requests.Count)
        {
            requests[index] = info;
        }

        UIController.Instance.cardWindow.Open();
        UIController.Instance.cardWindow.SetCardInformation(info.headPhoto, info.sex, info.name, info.level, info.cardContent, battleNum, chickenNum, info.vip, info.playerId == HeroProperty.Instance.id);
    }

    public void RequestAddFriendRet(int result, long playerId)
    {
        Debug.LogWarning("RequestAddFriendRet" + playerId + " = " + result);
        // Results 0 and 1 show different tips, and any other result shows none. The search entry
        // is removed whatever the result. The window row is removed before the list entry, so the
        // index points at the same player in both.
        if (result == 0)
        {
            TipsManager.Instance.ShowMessageTips(I18NManager.Instance.GetI18NStringById(20566));
        }
        else if (result == 1)
        {
            TipsManager.Instance.ShowMessageTips(I18NManager.Instance.GetI18NStringById(20567));
        }
        int index = GetPlayerIndexByPlayerId(playerId, searches);
        if (index >= 0 && index < searches.Count)
        {
            if (UIController.Instance.friendWindow.IsInited)
            {
                UIController.Instance.friendWindow.RemoveSearch(index);
            }
            searches.RemoveAt(index);
        }
    }

    public void AcceptFriendRet(int result, long playerId)
    {
        int index = GetPlayerIndexByPlayerId(playerId, requests);
        // A request is removed only when the friend window is built and the result is 0 or 1;
        // otherwise the list keeps it.
        if (index >= 0 && index < requests.Count && UIController.Instance.friendWindow.IsInited)
        {
            if (result == 0)
            {
                UIController.Instance.friendWindow.RemoveRequest(index);
                requests.RemoveAt(index);
            }
            else if (result == 1)
            {
                UIController.Instance.friendWindow.RemoveRequest(index);
                requests.RemoveAt(index);
            }
        }
    }

    public void AcceptRequestAll()
    {
        for (int i = 0; i < requests.Count; i++)
        {
            FriendInfo info = requests[i];
        }
        // This ends by clearing every request, both locally and in the friend window.
        IgnoreRequestAll();
    }

    public void IgnoreRequestAll()
    {
        requests.Clear();
        if (UIController.Instance.friendWindow.IsInited)
        {
            UIController.Instance.friendWindow.ClearRequest();
        }
    }

    public void SetAcceptedAllow(bool allowed)
    {
    }

    public void SaveCardSign(string content)
    {
        // A change is sent only when the text differs from the current sign. Later,
        // CardSignSaveSuccess copies the card window's input into HeroProperty, and only if that
        // window is built.
        if (!HeroProperty.Instance.CardSign.Equals(content))
        {
            network.SendCGChangePlayerCard(content);
        }
    }

    public void CardSignSaveSuccess()
    {
        if (UIController.Instance.cardWindow.IsInited)
        {
            HeroProperty.Instance.CardSign = UIController.Instance.cardWindow.inputCardSign;
        }
    }

    /// <summary>
    /// A linear search that returns the index of the first match, or -1 when the player is absent;
    /// callers check the bounds before using the result.
    /// </summary>
    int GetPlayerIndexByPlayerId(long playerid, List<FriendInfo> list)
    {
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].playerId == playerid)
                return i;
        }
        return -1;
    }

    public FriendInfo GetFriendInfoByPlayerId(long playerid)
    {
        for (int i = 0; i < friends.Count; i++)
        {
            if (friends[i].playerId == playerid)
                return friends[i];
        }
        return null;
    }

    public FriendInfo GetRequestInfoByPlayerId(long playerid)
    {
        for (int i = 0; i < requests.Count; i++)
        {
            if (requests[i].playerId == playerid)
                return requests[i];
        }
        return null;
    }

    public FriendInfo GetSearchInfoByPlayerId(long playerid)
    {
        for (int i = 0; i < searches.Count; i++)
        {
            if (searches[i].playerId == playerid)
                return searches[i];
        }
        return null;
    }

    public void OnFriendInfoUpdate(FriendInfo info)
    {
        // Every entry with a matching id is replaced, not just the first. The friend window is
        // told even when no friend matched.
        for (int i = 0; i < friends.Count; i++)
        {
            if (friends[i].playerId == info.playerId)
            {
                friends[i] = info;
            }
        }
        if (UIController.Instance.friendWindow.IsInited)
        {
            UIController.Instance.friendWindow.OnFriendInfoUpdate(info);
        }
    }

    /// <summary>
    /// Values below 10 count as online, so the state codes 0, 1 and 2 pass, and any value of 10 or
    /// more does not.
    /// </summary>
    public static bool IsOnline(long offlineTime)
    {
        return offlineTime < 10;
    }

    /// <summary>
    /// Values 0, 1 and 2 map to Idle, Battling and Teaming, and any other value, negatives
    /// included, maps to Offline. The default case inside the 0 to 2 range cannot be reached, so
    /// INVALID is never returned.
    /// </summary>
    public static E_FriendState CalcOnlineState(long offlineTime)
    {
        E_FriendState state = E_FriendState.INVALID;
        if (offlineTime >= 0 && offlineTime <= 2)
        {
            switch (offlineTime)
            {
                case 0:
                    state = E_FriendState.Idle;
                    break;
                case 1:
                    state = E_FriendState.Battling;
                    break;
                case 2:
                    state = E_FriendState.Teaming;
                    break;
                default:
                    break;
            }
        }
        else
        {
            state = E_FriendState.Offline;
            return state;
        }
        return state;
    }

    /// <summary>
    /// Four-color variant: 0 is green, 1 is red, 2 is yellow, and anything else is grey.
    /// </summary>
    public static Color CalcOnlineTipColor4(long offlineTime)
    {
        Color color = Color.grey;
        if (offlineTime >= 0 && offlineTime <= 2)
        {
            switch (offlineTime)
            {
                case 0:
                    color = Color.green;
                    break;
                case 1:
                    color = Color.red;
                    break;
                case 2:
                    color = Color.yellow;
                    break;
                default:
                    color = Color.grey;
                    break;
            }
        }
        else
        {
            color = Color.grey;
        }
        return color;
    }

    /// <summary>
    /// Three-color variant: 1 is red, 0 and 2 are green, and anything else is grey.
    /// </summary>
    public static Color CalcOnlineTipColor3(long offlineTime)
    {
        Color color = Color.grey;
        if (offlineTime >= 0 && offlineTime <= 2)
        {
            switch (offlineTime)
            {
                case 1:
                    color = Color.red;
                    break;
                default:
                    color = Color.green;
                    break;
            }
        }
        else
        {
            color = Color.grey;
        }
        return color;
    }

    /// <summary>
    /// Two-color variant used by the chat rows: 0 to 2 is green, and anything else is grey.
    /// </summary>
    public static Color CalcOnlineTipColor2(long offlineTime)
    {
        Color color = Color.grey;
        if (offlineTime >= 0 && offlineTime <= 2)
        {
            switch (offlineTime)
            {
                case 0:
                case 1:
                case 2:
                    color = Color.green;
                    break;
                default:
                    color = Color.grey;
                    break;
            }
        }
        else
        {
            color = Color.grey;
        }
        return color;
    }

    static string GetOfflineTime(long offlineTime)
    {
        // The value is read as milliseconds, and the span up to the server time is measured; only
        // the largest non-zero unit is reported. A span of 1 day 3 hours gives the day text with
        // 1, and 90 minutes gives the hour text with 1. Under a minute, or a value later than the
        // server time, falls through to the minute text with 0.
        DateTime currentTime = Extensions.MillisecondsToDateTime(Singleton<DataInstance>.Instance().serverTime);
        DateTime otherTime = Extensions.MillisecondsToDateTime(offlineTime);
        TimeSpan ts = currentTime - otherTime;
        if (ts.Days > 0)
        {
            return I18NManager.Instance.GetI18NStringById(20661, ts.Days.ToString());
        }
        if(ts.Hours > 0)
        {
            return I18NManager.Instance.GetI18NStringById(20662, ts.Hours.ToString());
        }
        if (ts.Minutes > 0)
        {
            return I18NManager.Instance.GetI18NStringById(20663, ts.Minutes.ToString());
        }
        return I18NManager.Instance.GetI18NStringById(20663, "0");
    }

    public static string GetOfflineTime4(long offlineTime)
    {
        // Each of the state codes 0, 1 and 2 gets its own text, and other values get the
        // elapsed-time text.
        if (offlineTime == 0)
        {
            return I18NManager.Instance.GetI18NStringById(20561);
        }
        if (offlineTime == 1)
        {
            return I18NManager.Instance.GetI18NStringById(20635);
        }
        if (offlineTime == 2)
        {
            return I18NManager.Instance.GetI18NStringById(20636);
        }
        return GetOfflineTime(offlineTime);
    }

    public static string GetOfflineTime3(long offlineTime)
    {
        // Same as GetOfflineTime4, except that 2 shares the text of 0.
        if (offlineTime == 0 || offlineTime == 2)
        {
            return I18NManager.Instance.GetI18NStringById(20561);
        }
        if (offlineTime == 1)
        {
            return I18NManager.Instance.GetI18NStringById(20635);
        }
        return GetOfflineTime(offlineTime);
    }

    public static string GetOfflineTime2(long offlineTime)
    {
        // Every value up to 2, negatives included, gets the same text; only larger values get the
        // elapsed-time text.
        if (offlineTime <= 2)
        {
            return I18NManager.Instance.GetI18NStringById(20561);
        }
        return GetOfflineTime(offlineTime);
    }
}
