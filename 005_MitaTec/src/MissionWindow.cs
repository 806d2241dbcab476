/*
 * Drives the mission screen, which has two tabs: daily tasks and achievements. Each tab is filled
 * by cloning hidden row templates from MissionManager's task and achievement lists. OnInitMenu
 * finds the widgets, caches the coin icons and subscribes to MissionManager's reward-result and
 * achievement-update events, and OnDestroyUIContainer removes those subscriptions. Every time the
 * window opens, OnOpened rebuilds both pages and the tab red dots. Pressing a finished row's
 * Receive button sends a claim through MissionManager and opens the waiting page; the matching
 * result handler closes it and shows the ReceivePage popup, and for tasks it also locks the row
 * and moves it to the bottom.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using PlayerMessage;

public class MissionWindow : UIWindow
{
    /// <summary>
    /// Maps a task id to the row transform built for it. RefreshTaskPage clears it and SetTaskInfo
    /// refills it, so OnGetTaskRewardResult can find the row for a claimed task. Achievement rows
    /// are not tracked here.
    /// </summary>
    private Dictionary<int, Transform> mTaskRowDict = new Dictionary<int, Transform>();

    /// <summary>
    /// Taken from the top bar's gold and diamond icons in OnInitMenu and reused for task reward
    /// slots whose icon key is "gold" or "diamond".
    /// </summary>
    private Sprite mGoldSprite;
    private Sprite mDiamondSprite;

    private RedPointTip redPointTip = new RedPointTip();

    /// <summary>
    /// Pairs each tab's red dot with that tab's toggle, so a dot shows only while its list has a
    /// claimable reward and its tab is not the selected one.
    /// </summary>
    private class RedPointTip
    {
        public GameObject taskRedPointObj;
        public Toggle taskTgl;
        public GameObject achievementRedPointObj;
        public Toggle achievementTgl;
    }

    public override string GetUIResourcePath()
    {
        return "MissionWindow";
    }

    public override bool onCloseIsNeedRefreshMianUI
    {
        get
        {
            return true;
        }
    }

    /// <summary>
    /// Wires the window once: the back button, the two-tab TabPage, the cached sprites, the red-dot
    /// references and the MissionManager subscriptions. base.OnInitMenu runs last, after every
    /// lookup is done.
    /// </summary>
    public override void OnInitMenu()
    {
        /*================================*/
        //返回按钮
        Button returnBtn = TransUIContainer.Find("Top/Image/Back").GetComponent<Button>();
        returnBtn.onClick.AddListener(OnClickCloseBtn);

        /*================================*/
        GameObject taskTab = TransUIContainer.Find("Left/List/Activity").gameObject;
        GameObject achievementTab = TransUIContainer.Find("Left/List/Achievement").gameObject;
        GameObject taskPage = TransUIContainer.Find("Center/Page1").gameObject;
        GameObject achievementPage = TransUIContainer.Find("Center/Page2").gameObject;

        /*================================*/
        TabPage tabPage = TabPage.Create("Mission", new List<GameObject>() { taskTab, achievementTab },
            new List<GameObject>() { taskPage, achievementPage }, false);
        // Any tab switch recomputes both red dots, because the dot of the tab just selected must
        // disappear.
        tabPage.onClickTab += OnLeftFirstTabBtnClick;

        /*================================*/
        TransUIContainer.Find("Center/Page1/Viewport/Content/Rowa").gameObject.SetActive(false);
        // Rowa (completed look) and Rowb (in-progress look) on both pages are only templates; they
        // stay hidden and are cloned per row. Clones are named "Row" plus a number, so lookups by
        // that name never hit a template.
        TransUIContainer.Find("Center/Page1/Viewport/Content/Rowb").gameObject.SetActive(false);
        TransUIContainer.Find("Center/Page2/Viewport/Content/Rowa").gameObject.SetActive(false);
        TransUIContainer.Find("Center/Page2/Viewport/Content/Rowb").gameObject.SetActive(false);

        mGoldSprite = TransUIContainer.Find("Top/Gold/Image/Icon").GetComponent<Image>().sprite;
        mDiamondSprite = TransUIContainer.Find("Top/Diamond/Image/Icon").GetComponent<Image>().sprite;

        redPointTip.taskRedPointObj = TransUIContainer.Find("Left/List/Activity/redPoint").gameObject;
        redPointTip.taskTgl = TransUIContainer.Find("Left/List/Activity").GetComponent<Toggle>();
        redPointTip.achievementRedPointObj = TransUIContainer.Find("Left/List/Achievement/redPoint").gameObject;
        redPointTip.achievementTgl = TransUIContainer.Find("Left/List/Achievement").GetComponent<Toggle>();

        // These three subscriptions are removed in OnDestroyUIContainer; without that,
        // MissionManager would keep calling into a destroyed window.
        MissionManager.Instance.onGetTaskRewardResult += OnGetTaskRewardResult;
        MissionManager.Instance.onGetAchievementRewardResult += OnGetAchievementRewardResult;
        MissionManager.Instance.onAchievementUpdate += OnAchievementUpdate;

        /*================================*/
        base.OnInitMenu();
    }

    /// <summary>
    /// Creates or reuses the task row named "Row" plus row, fills it from info and records it in
    /// mTaskRowDict. A row is complete when finished &gt;= count. Completed rows are cloned from
    /// Rowa and get an empty child named "H" as a marker; in-progress rows are cloned from Rowb.
    /// </summary>
    void SetTaskInfo(int row, MissionManager.CALROREXTaskInfo info)
    {
        string rowName = "Row" + row;

        Transform contentTran = TransUIContainer.Find("Center/Page1/Viewport/Content");
        Transform rowTran = contentTran.Find(rowName);


        if (rowTran != null)
        {
            //判断跟显示状态是否相符，如果不符，则清理掉以后重新创建
            Transform hint = rowTran.Find("H");
            // The marker and the state disagree when a task finished since the last build (no "H"
            // but finished >= count) or the reverse. In that case the old row is destroyed and a
            // clone of the right template is made; Unity removes the destroyed object at the end
            // of the frame, not at once.
            if ((hint == null && info.finished >= info.count) || (hint != null && info.finished < info.count))
            {
                GameObject.Destroy(rowTran.gameObject);
                rowTran = null;
            }
        }
        if (rowTran == null)
        {
            // Example: count 10 and finished 10 builds from Rowa with an "H" child, while finished
            // 3 builds from Rowb.
            if (info.finished >= info.count)
            {
                GameObject hint = new GameObject("H");
                rowTran = GameObject.Instantiate<GameObject>(contentTran.Find("Rowa").gameObject, contentTran).transform;
                hint.transform.SetParent(rowTran);
                hint.AddComponent<RectTransform>();
            }
            else
            {
                rowTran = GameObject.Instantiate<GameObject>(contentTran.Find("Rowb").gameObject, contentTran).transform;
            }
        }

        rowTran.name = rowName;
        // Puts the row at sibling index row so the on-screen order follows
        // MissionManager.Instance.taskInfo.
        rowTran.SetSiblingIndex(row);

        mTaskRowDict[info.id] = rowTran;

        rowTran.gameObject.SetActive(true);

        //设置领取按钮
        Button receiveBtn = rowTran.Find("Receive").GetComponent<Button>();
        // Rewarded rows switch to the second label and lock the button; the last else branch adds
        // listeners without removing earlier ones, so a reused row can gain an extra listener on
        // each refresh.
        if (info.getReward == MissionRewardState.rewarded)
        {
            rowTran.Find("Receive/Text1").gameObject.SetActive(false);
            rowTran.Find("Receive/Text2").gameObject.SetActive(true);
            receiveBtn.SetButtonInteractable(false);
        }
        else if (info.finished >= info.count)
        {
            // Clearing first keeps a single claim listener on the button even when the row is
            // reused across refreshes.
            receiveBtn.onClick.RemoveAllListeners();
            receiveBtn.onClick.AddListener(
                () =>
                {
                    // The waiting page opened next is closed in OnGetTaskRewardResult.
                    MissionManager.Instance.GetRewards(info.id);
                    UIController.Instance.waitingPage.Open();
                });
        }
        else
        {
            receiveBtn.onClick.AddListener(
                () =>
                {
                    Close();
                });
        }

        //设置图片
        rowTran.Find("Icon/Image").GetComponent<Image>().SetIcon(info.icon, true);
        //设置进度条/原文
        rowTran.Find("Slider").GetComponent<Slider>().value = info.finished * 1.0f / info.count;
        // Example: finished 3 and count 10 sets the slider to 0.3 and the text to "3/10". The 1.0f
        // factor avoids integer division, which would give 0.
        rowTran.Find("Slider/Text").GetComponent<Text>().text = info.finished + "/" + info.count;
        rowTran.Find("Task").GetComponent<Text>().text = I18NManager.Instance.GetI18NStringById(info.description);

        //设置奖励
        for (int i = 0; i < 2; i++)
        {
            // Only two reward slots exist, Reward1 and Reward2. With one configured reward,
            // Reward2 is hidden, and any reward past the second is not shown.
            Transform rewardTran = rowTran.Find("Rewards/Reward" + (i + 1));
            List<MissionManager.RewardItemConfig> itemconfiglist = MissionManager.ParseRewardFromDailyConfig(info.id);
            if (itemconfiglist.Count > i)
            {
                rewardTran.gameObject.SetActive(true);
                // "gold" and "diamond" use the cached top-bar sprites; any other key is loaded
                // through SetIcon.
                if (itemconfiglist[i].icon == "gold")
                {
                    rewardTran.GetComponent<Image>().sprite = mGoldSprite;
                }
                else if (itemconfiglist[i].icon == "diamond")
                {
                    rewardTran.GetComponent<Image>().sprite = mDiamondSprite;
                }
                else
                {
                    rewardTran.GetComponent<Image>().SetIcon(itemconfiglist[i].icon, true);
                }
                rewardTran.GetComponentInChildren<Text>().text = itemconfiglist[i].number.ToString();
            }
            else
            {
                rewardTran.gameObject.SetActive(false);
            }
        }
    }


    //===============================================================================
    #region 原LeftListController的功能


    void OnClickCloseBtn()
    {
        Close();
    }
    #endregion


    /// <summary>
    /// Uses the same build-or-reuse scheme as SetTaskInfo on the achievement page, with the same
    /// "H" marker and Rowa/Rowb templates. The row is not added to mTaskRowDict, and it shows a
    /// reward count, title, description and finished/count text instead of a slider and reward
    /// slots.
    /// </summary>
    void SetAchievementInfo(int row, MissionManager.CALROREXAchievementInfo info)
    {
        string rowName = "Row" + row;

        Transform contentTran = TransUIContainer.Find("Center/Page2/Viewport/Content");
        Transform rowTran = contentTran.Find(rowName);

        // 如果父节点已经存在，且已完成达成度的话找到H
        //===============================================
        if (rowTran != null)
        {
            //判断跟显示状态是否相符，如果不符，则清理掉以后重新创建
            Transform hint = rowTran.Find("H");
            if ((hint == null && info.finished >= info.count) || (hint != null && info.finished < info.count))
            {
                GameObject.Destroy(rowTran.gameObject);
                rowTran = null;
            }
        }
        if (rowTran == null)
        {
            //如果目标不存在，且已经完成达成度的话，在父节点底下放一个H，使布局变高一点
            //====================================================================
            GameObject hint = new GameObject("H");
            if (info.finished >= info.count)
            {

                rowTran = GameObject.Instantiate<GameObject>(contentTran.Find("Rowa").gameObject, contentTran).transform;
                hint.transform.SetParent(rowTran);
                hint.AddComponent<RectTransform>();
            }
            else
            {
                rowTran = GameObject.Instantiate<GameObject>(contentTran.Find("Rowb").gameObject, contentTran).transform;
            }
        }

        rowTran.name = rowName;

        rowTran.SetSiblingIndex(row);

        

        rowTran.gameObject.SetActive(true);

        //图片
        rowTran.Find("Icon/Image").GetComponent<Image>().SetIcon(info.icon, false);
        //文字
        rowTran.Find("Icon/Text").GetComponent<Text>().text = info.rewardCount.ToString();
        //标题
        rowTran.Find("Task").GetComponent<Text>().text = I18NManager.Instance.GetI18NStringById(info.name);
        //内容
        rowTran.Find("Task/Content").GetComponent<Text>().text = I18NManager.Instance.GetI18NStringById(info.description);
        //条件
        rowTran.Find("State").GetComponent<Text>().text = info.finished + "/" + info.count;


        // Button states match the task rows. Rewarded locks the button and shows Text2, complete
        // gets a single claim listener, and otherwise the button closes the window.
        Button receiveBtn = rowTran.Find("Receive").GetComponent<Button>();
        if (info.getReward == MissionRewardState.rewarded)
        {
            receiveBtn.transform.Find("Text1").gameObject.SetActive(false);
            receiveBtn.transform.Find("Text2").gameObject.SetActive(true);
            receiveBtn.SetButtonInteractable(false);
        }
        else if (info.finished >= info.count)
        {
            receiveBtn.onClick.RemoveAllListeners();
            receiveBtn.onClick.AddListener(
                () =>
                {
                    // The waiting page opens before the request is sent;
                    // OnGetAchievementRewardResult closes it.
                    UIController.Instance.waitingPage.Open();
                    MissionManager.Instance.GetAchievement(info.id);
                });
        }
        else
        {
            receiveBtn.onClick.AddListener(
                () =>
                {
                    Close();
                });
        }
    }


    /// <summary>
    /// Handles the server's answer to a task claim. The waiting page is closed first in every case.
    /// Result 1 means success; any other value shows the confirm panel with text id 10009.
    /// </summary>
    void OnGetTaskRewardResult(GCGetTaskRewardResult info)
    {
            UIController.Instance.waitingPage.Close();

        if (info.result == 1)
        {
            // The rewards shown are read again from the daily config for the task id, not from the
            // message.
            ShowRewardPage(MissionManager.ParseRewardFromDailyConfig(info.taskId));
            if (mTaskRowDict.ContainsKey(info.taskId))
            {
                Button receiveBtn = mTaskRowDict[info.taskId].Find("Receive").GetComponent<Button>();
                receiveBtn.SetButtonInteractable(false);
                // Moves the claimed row below every other child of Content. Its Text1/Text2 labels
                // change only when SetTaskInfo runs again.
                mTaskRowDict[info.taskId].SetAsLastSibling();

                // Marks the cached task as rewarded in MissionManager's list before the red dot is
                // recomputed from MissionManager.
                MissionManager.CALROREXTaskInfo taskinfo = MissionManager.Instance.taskInfo.Find(p => { return p.id == info.taskId; });
                taskinfo.getReward = MissionRewardState.rewarded;
                SetTaskTglRedPointTip();
            }
        }
        else
        {
            UIController.Instance.ConfirmWindow.ShowSurePanel(10009 ,10009);
        }
    }

    /// <summary>
    /// Handles an achievement claim result. Here any result above 0 counts as success, unlike the
    /// task handler, which checks for exactly 1.
    /// </summary>
    void OnGetAchievementRewardResult(GCGetAchievementRewardResult res)
    {
            UIController.Instance.waitingPage.Close();

        if (res.result > 0)
        {
            // The popup is shown and given its close-on-press trigger here as well, so it is
            // active even when ShowRewardPage returns early on an empty reward list.
            GameObject page = TransUIContainer.Find("ReceivePage").gameObject;
            page.SetActive(true);

            if (page.GetComponent<EventTrigger>() == null)
            {
                EventTrigger eventTrigger = page.AddComponent<EventTrigger>();
                EventTrigger.Entry entry = new EventTrigger.Entry();
                entry.eventID = EventTriggerType.PointerDown;
                entry.callback.AddListener((data) =>
                {
                    page.SetActive(false);
                });

                eventTrigger.triggers.Add(entry);
            }

            ShowRewardPage(MissionManager.ParseRewardFromAchievementConfig(res.achievementId));
        }
        else
        {
            UIController.Instance.ConfirmWindow.ShowSurePanel(10009 ,10009);
        }
    }

    /// <summary>
    /// Raised by MissionManager; rebuilds every achievement row and that tab's red dot.
    /// </summary>
    void OnAchievementUpdate()
    {
        RefreshAchievementPage();
        SetAchievementRedPointTip();
    }

    void RefreshTaskPage()
    {
        // Cleared before the rebuild so the dictionary holds only rows for tasks in the current
        // list. Rows are numbered from 0.
        mTaskRowDict.Clear();
        int i = 0;
        foreach (MissionManager.CALROREXTaskInfo info in MissionManager.Instance.taskInfo)
        {
            SetTaskInfo(i++, info);
        }
    }

    void RefreshAchievementPage()
    {
        int i = 0;
        foreach (MissionManager.CALROREXAchievementInfo info in MissionManager.Instance.achievementInfo)
        {
            SetAchievementInfo(i++, info);
        }
    }

    /// <summary>
    /// Shows the ReceivePage popup for a reward list. A null or empty list logs a warning and shows
    /// nothing.
    /// </summary>
    void ShowRewardPage(List<MissionManager.RewardItemConfig> items)
    {
        if (items == null || items.Count == 0)
        {
            CustomLog.LogWarning("ShowRewardPage False.because Rewards List null or Empty.");
            return;
        }

        GameObject page = TransUIContainer.Find("ReceivePage").gameObject;
        page.SetActive(true);

        // The EventTrigger is added on the first show and then kept; pressing anywhere on the page
        // hides it again.
        if (page.GetComponent<EventTrigger>() == null)
        {
            EventTrigger eventTrigger = page.AddComponent<EventTrigger>();
            EventTrigger.Entry entry = new EventTrigger.Entry();
            entry.eventID = EventTriggerType.PointerDown;
            entry.callback.AddListener((data) =>
            {
                page.SetActive(false);
            });

            eventTrigger.triggers.Add(entry);
        }

        Transform reward1 = page.transform.Find("List/Award" + 1);
        Transform reward2 = page.transform.Find("List/Award" + 2);
        Transform reward3 = page.transform.Find("List/Award" + 3);
        // All three slots are hidden before filling, and Award3 is never turned back on.
        reward1.gameObject.SetActive(false);
        reward2.gameObject.SetActive(false);
        reward3.gameObject.SetActive(false);

        // Only "gold" (Award1) and "diamond" (Award2) are shown. For items [gold 100, diamond 5]
        // the texts become "x100" and "x5". Other keys are skipped, and a repeated key keeps the
        // last number.
        for (int i = 0; i < items.Count; i++)
        {
            if (items[i].icon == "gold")
            {
                reward1.gameObject.SetActive(true);
                reward1.GetComponentInChildren<Text>().text = "x" + items[i].number.ToString();
            }
            else if (items[i].icon == "diamond")
            {
                reward2.gameObject.SetActive(true);
                reward2.GetComponentInChildren<Text>().text = "x" + items[i].number.ToString();
            }
        }
    }

    /// <summary>
    /// Undoes the subscriptions made in OnInitMenu before the base teardown.
    /// </summary>
    public override void OnDestroyUIContainer()
    {
        MissionManager.Instance.onGetTaskRewardResult -= OnGetTaskRewardResult;
        MissionManager.Instance.onGetAchievementRewardResult -= OnGetAchievementRewardResult;
        MissionManager.Instance.onAchievementUpdate -= OnAchievementUpdate;

        base.OnDestroyUIContainer();
    }

    /// <summary>
    /// Rows are rebuilt before base.OnOpened. The red dots are set after it, from MissionManager's
    /// state and the toggles' current isOn.
    /// </summary>
    protected override void OnOpened()
    {
        RefreshTaskPage();
        RefreshAchievementPage();

        base.OnOpened();

        SetTaskTglRedPointTip();
        SetAchievementRedPointTip();		
    }

    private void  SetTaskTglRedPointTip()
    {
        bool isHaveReward = MissionManager.Instance.GetIsHaveRewardInTaskList();
        // Example: a claimable task while the achievement tab is selected shows the task dot, and
        // selecting the task tab hides it.
        redPointTip.taskRedPointObj.SetActive(isHaveReward && !redPointTip.taskTgl.isOn);
    }

    private void SetAchievementRedPointTip()
    {
        bool isHaveReward = MissionManager.Instance.GetIsHaveRewardInAchievementList();
        redPointTip.achievementRedPointObj.SetActive(isHaveReward && !redPointTip.achievementTgl.isOn);
    }

    /// <summary>
    /// The index is not used; both dots are recomputed from the toggles.
    /// </summary>
    void OnLeftFirstTabBtnClick(int index)
    {
        SetTaskTglRedPointTip();
        SetAchievementRedPointTip();
    }
}
