/*
 * Holds the promotion state pushed by the server and turns it into display data for AOWWindow.
 * InitNetWork registers two reply handlers. A rewards-info push rebuilds the item ids, box count,
 * date range and per-box AOWBOXDATA. A reward result marks the last requested box as claimed and
 * raises OnBoxMessageRefresh. Refresh and GetAward send requests, and the static s_needRefreshUI
 * flag set by Refresh makes the next push redraw the window. All state lives in the lazily created
 * singleton and a few static fields.
 */
using System;

public class AOWDATA
{
    public AOWDATA() { }

    // 活动时间相关
    public long startTime;
    public long endTIme;
    // app下载
    public int downloadState;
    // 一键领取相关
    public AOWBOXDATA[] m_boxDatas;


}
public class AOWBOXDATA
{
    public AOWBOXDATA() { }

    public bool showEffect;
    public bool btnAviable;
    public string title;
    public string icon;
    public string limitstr;
    public string btnText;

}

public class AOWWindowController
{
    public AOWWindowController() { }
    /// <summary>
    /// Created on first access; every caller shares this instance and its cached data.
    /// </summary>
    public static AOWWindowController Instance
    {
        get
        {
            if (_Instance == null)
            {
                _Instance = new AOWWindowController();
            }
            return _Instance;
        }
    }

    #region NetWork
    public void InitNetWork()
    {
        NetworkManager.RegisterProtoHandler<AdvertisementMessage.GCPushRewardsInfo>(MessageID.ID_GC_PushRewardsInfo, GCPushRewardsInfo);
        NetworkManager.RegisterProtoHandler<AdvertisementMessage.GCGetRewardResult>(MessageID.ID_GC_GetRewardResult, GCGetRewardResult);
    }

    public void GetAward(int index)
    {
        // items and boxCount are only filled by InitByMessage, so before the first push every
        // index is rejected.
        if (index >= boxCount)
            return;

        // Remembered for GCGetRewardResult, which applies the reply to whichever index was
        // requested last.
        curIndex = index;
        AdvertisementMessage.CGGetReward getAward = new AdvertisementMessage.CGGetReward();
        getAward.id = items[index];
        NetworkManager.Instance.Send(getAward);
    }

    public void Refresh()
    {
        AdvertisementMessage.CGGetRewardInfo refreshMsg = new AdvertisementMessage.CGGetRewardInfo();
        NetworkManager.Instance.Send(refreshMsg);
        // Makes InitByMessage redraw AOWWindow once, when the next push arrives.
        s_needRefreshUI = true;
    }
    public void DownloadOROpenURL()
    {
        NativeCaller.onClickPromotion(HeroProperty.Instance.id + string.Empty);
        s_hasOpenUrl = true;
    }
#endregion

    public string GetDowloadBtnText()
    {
        // InitByMessage sets downloadState to 1 when the app is not installed and 0 when it is.
        if (downloadState == 1)
        {
            return I18NManager.Instance.GetI18NStringById(20537); // "试玩AOW即可激活这些惊喜奖励"
        }
        return I18NManager.Instance.GetI18NStringById(20538);// "已唤起AOW，去玩玩看出战地外的惊喜吧～"
    }

    public string GetTimeStr()
    {
        return dateStr;
    }

    public AOWBOXDATA GetBoxData(int index)
    {
        if (index < boxCount)
            return m_Data.m_boxDatas[index];
        else
            return null;
    }

    public bool IsBoxActive(int index)
    {
        return index < boxCount;
    }

    /// <summary>
    /// Keeps everything up to and including the first space, so "x y" gives "x ". With no space,
    /// IndexOf returns -1 and the result is an empty string.
    /// </summary>
    public string RemoveTimeFromDate(string timeStr)
    {
        int index = timeStr.IndexOf(" ");
        return timeStr.Substring(0, index + 1);
    }

    private void InitByMessage(AdvertisementMessage.GCPushRewardsInfo msg)
    {
        isAowOPen = NativeCaller.isOnlyGoogleAppstoreInstalled(); // 是否是国外版本

        int level = s_aowLevel = msg.level;
        downloadState = NativeCaller.isAOWInstalled() ? 0 : 1;
        boxCount = msg.items.Count;
        items = new int[boxCount];

        if(m_Data == null)
           m_Data = new AOWDATA();
        m_Data.m_boxDatas = new AOWBOXDATA[boxCount];
        for (int i = 0; i < boxCount; i++)
        {
            // New objects on every push, so btnAviable and showEffect start false. A box that is
            // neither gained nor level-valid keeps its button disabled but still shows the effect.
            AOWBOXDATA boxData = m_Data.m_boxDatas[i] = new AOWBOXDATA();
            int id = items[i] = (int)msg.items[i].id;
            config.Advertise item = PBConfigReader.Instance().GetAdvertiseDataById(id);
            // The window's date range comes from the first item only.
            if (i == 0)
                dateStr = RemoveTimeFromDate(item.OpenDate) + "~" + RemoveTimeFromDate(item.EndDate);
            bool valid = level >= item.baseLevel;
            bool gained = msg.items[i].gained;

            if (gained)
            {
                boxData.btnAviable = false;
                boxData.showEffect = false;
            }
            else
            {
                boxData.showEffect = true;
                // BOX 满足等级条件时启用
                if (valid)
                {
                    boxData.btnAviable = true;
                }
            }

            int goldCount = 0;
            // Diamonds win over cash. With diamond 0 and cash 50 the title is formatted with "50";
            // with both at 0 the name string is used with no arguments.
            if (item.diamond > 0)
                goldCount = item.diamond;
            else if (item.cash > 0)
                goldCount = item.cash;
            boxData.title = goldCount == 0 ? I18NManager.Instance.GetI18NStringById(item.name) : I18NManager.Instance.GetI18NStringById(item.name, new string[] { goldCount.ToString() });
            boxData.icon = item.icon;
            boxData.limitstr = I18NManager.Instance.GetI18NStringById(20539, new string[]{item.baseLevel+string.Empty});
            // BTN描述
            if (gained)
            {
                boxData.btnText = I18NManager.Instance.GetI18NStringById(20255);
            }
            else if (valid)
            {
                boxData.btnText = I18NManager.Instance.GetI18NStringById(10265);
            }
            else
            {
                boxData.btnText = I18NManager.Instance.GetI18NStringById(10272);
            }
            
            
        }
        // Redraws only when Refresh asked for it. The flag is cleared so that later pushes do not
        // redraw on their own.
        if (s_needRefreshUI)
        {
            s_needRefreshUI = false;
            UIController.Instance.AOWWindow.Refresh();
        }

    }

    /// <summary>
    /// 打开AOW页面
    /// </summary>
    public void ShowAowPage()
    {
        NativeCaller.onOpenPromotionUI();
        UIController.Instance.AOWWindow.Open();
    }

    #region Event
    void OnBoxMessage(int index)
    {
        if (OnBoxMessageRefresh != null)
            OnBoxMessageRefresh(index);
    }
    #endregion
    #region NetWork Callback
    private void GCPushRewardsInfo(MessageID msgId, AdvertisementMessage.GCPushRewardsInfo msg)
    {
        InitByMessage(msg);
    }

    private void GCGetRewardResult(MessageID msgId, AdvertisementMessage.GCGetRewardResult msg)
    {
        // A nonzero result gives the box the same state InitByMessage gives a gained box; a zero
        // result changes nothing.
        if (msg.result != 0)
        {
            AOWBOXDATA boxData = GetBoxData(curIndex);
            if (boxData != null)
            {
                boxData.btnAviable = false;
                boxData.showEffect = false;
                boxData.btnText = I18NManager.Instance.GetI18NStringById(20255);
            }
            OnBoxMessage(curIndex);
        }
    }
    #endregion

    #region 缓存数据 
    private static AOWWindowController _Instance;

    private AOWDATA m_Data;
    private int curIndex;
    private int downloadState;
    private int[] items;
    private int boxCount;
    private string dateStr;

    public System.Action<int> OnBoxMessageRefresh;

    /// <summary>
    /// Stays -1 until the first push stores the level from the message.
    /// </summary>
    public static int s_aowLevel = -1;
    public static bool s_needRefreshUI = false;
    public static bool s_hasOpenUrl = false;
    public static bool isAowOPen = false;
    #endregion
}
