/*
 * Shows the seven-day sign-in window. OnInitMenu takes three background looks from the first three
 * items. It fills icons and amounts from the config tables, marks items from the manager's state
 * and subscribes to sign results. The receive button sends CGSign and opens a waiting page. A
 * successful result closes that page, shows the award page and marks today's item as claimed.
 * Clicking the award page closes the window.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections.Generic;
using config;

public class DailyAttendancePage : UIWindow
{

    /// <summary>
    /// Static, so it stays true for every later instance once any page has opened.
    /// </summary>
    private static bool mDisplayed = false;

    private int mCurAwardIndex = -1;
    public override bool onCloseIsNeedRefreshMianUI { get { return true; } }
    #region 背景图片资源
    private Sprite mGrayBg1;
    private Sprite mGrayBg2;

    private Sprite mHightLightBg1;
    private Sprite mHightLightBg2;

    private Sprite mNormalBg1;
    private Sprite mNormalBg2;
    #endregion

    private Button mReceiveBtn;

    public bool displayed { get { return mDisplayed; } }

    public override string GetUIResourcePath()
    {
        return "DailyAttendancePage";
    }

    public override void OnInitMenu()
    {
        Button closeBtn = TransUIContainer.Find("Close").GetComponent<Button>();
        closeBtn.onClick.AddListener(() => {
            Close();
        });
        
        mReceiveBtn = TransUIContainer.Find("ReceiveBtn").GetComponent<Button>();
        mReceiveBtn.onClick.AddListener(() => {
            // The waiting page stays open until OnReceiveSignResult closes it.
            Singleton<DailyAttendanceManger>.Instance().CGSign(HeroProperty.Instance.id);
            UIController.Instance.waitingPage.Open();
        });
        
        // Whatever sprites Award1, Award2 and Award3 carry in the prefab become the gray,
        // highlight and normal looks that SetItemState uses.
        Transform t = TransUIContainer.Find("List/Award" + 1);
        Transform t1 = TransUIContainer.Find("List/Award" + 2);
        Transform t2 = TransUIContainer.Find("List/Award" + 3);
        mGrayBg1 = t.GetComponent<Image>().sprite;
        mGrayBg2 = t.Find("Title").GetComponent<Image>().sprite;

        mHightLightBg1 = t1.GetComponent<Image>().sprite;
        mHightLightBg2 = t1.Find("Title").GetComponent<Image>().sprite;

        mNormalBg1 = t2.GetComponent<Image>().sprite;
        mNormalBg2 = t2.Find("Title").GetComponent<Image>().sprite;

        Dictionary<int, SignReward> rewardDict = Singleton<PBConfigReader>.Instance().GetSignRewardDict();
        Dictionary<int, Reward> reward = Singleton<PBConfigReader>.Instance().GetRewardDict();

        // rewardDict is read with keys 1 to 7, one per day. Day 7 gets an icon but no amount text.
        for (int i = 1; i <= 7; i++)
        {
            Transform award = TransUIContainer.Find("List/Award" + i);
            award.Find("Image").GetComponent<Image>().SetIcon(rewardDict[i].icon, true);
            if (i != 7)
            {
                // The reward id is the text before the first colon. If parsing fails, intId stays
                // 0 and the reward lookup decides.
                string id = rewardDict[i].reward.Substring(0, rewardDict[i].reward.IndexOf(":"));
                int intId = 0;
                int.TryParse(id, out intId);
                if (reward.ContainsKey(intId))
                {
                    Reward rewardTable = reward[intId];
                    // Shows gold when it is nonzero, and diamond otherwise.
                    if (rewardTable.gold != 0)
                    {
                        award.Find("Gold").GetComponent<Text>().text = "+" + rewardTable.gold;
                    }
                    else
                    {
                        award.Find("Gold").GetComponent<Text>().text = "+" + rewardTable.diamond;
                    }
                }
                else {
                    CustomLog.LogError("Can't find reward " + id);
                }
            }
        }

        // Uses the state cached from the last GCPushSignInfo.
        SetCurrentAwardIndex(Singleton<DailyAttendanceManger>.Instance().signedDay, Singleton<DailyAttendanceManger>.Instance().todaySigned);

        Singleton<DailyAttendanceManger>.Instance().onReceiveSignResult += OnReceiveSignResult;
        base.OnInitMenu();
    }

    private void SetRewardItem(GameObject obj, int index, List<IconNumModel> list)
    {
        IconNumModel model = list[index];
        Image icon = obj.GetComponent<Image>();
        Text text = obj.transform.Find("Text").GetComponent<Text>();
        icon.SetIcon(model.iconPath);
        text.text = "x" + model.num;
    }

    //签到领奖成功
    private void ReceiveAward()
    {
        GameObject page = TransUIContainer.Find("ReceivePage").gameObject;
        page.SetActive(true);
        GameObject model = TransUIContainer.Find("model/Award").gameObject;
        GridLayoutGroup layout = TransUIContainer.Find("ReceivePage/List").GetComponent<GridLayoutGroup>();

        // The click trigger is added only the first time, so repeat awards don't stack handlers.
        if (page.GetComponent<EventTrigger>() == null)
        {
            EventTrigger trigger = page.AddComponent<EventTrigger>();
            EventTrigger.Entry entry = new EventTrigger.Entry();
            entry.eventID = global::UnityEngine.EventSystems.EventTriggerType.PointerClick;
            entry.callback.AddListener((data) =>
            {
                page.SetActive(false);
                Close();
            });
            trigger.triggers.Add(entry);
        }
        // mCurAwardIndex counts from zero, so the day number passed is one higher. Only the first
        // reward entry's items are laid out.
        DailyRewardInfo info = new DailyRewardInfo(mCurAwardIndex + 1);
        if (info.rewardList.Count > 0)
        {
            List<IconNumModel> models = info.rewardList[0].itemList;
            layout.SetGridlayoutChildItem(model, models.Count, (obj, index) =>
           {
               SetRewardItem(obj, index, models);
           });
        }
    }

    /// <summary>
    /// Out-of-range indices are ignored. For example, index 3 with false gives items 0 to 2 gray,
    /// item 3 highlighted and 4 to 6 normal. Index 3 with true moves the current index to 2 and
    /// disables the button, so 0 to 2 are gray and 3 to 6 normal.
    /// </summary>
    public void SetCurrentAwardIndex(int index, bool receivedCurrentAward = false)
    {
        if (index > 6 || index < 0)
        {
            return;
        }

        // Compared before the decrement below, so it matches the index passed last time only when
        // that call was not received.
        if (mCurAwardIndex == index)
        {
            //重复设置了
            return;
        }
        mCurAwardIndex = index;

        if (receivedCurrentAward)
        {
            //已领取
            mCurAwardIndex--;

            mReceiveBtn.SetButtonInteractable(false);
        }

        for (int i = 0; i < mCurAwardIndex; i++)
        {
            SetItemState(i, 0);
        }
        if (mCurAwardIndex >= 0)
        {
            SetItemState(mCurAwardIndex, receivedCurrentAward ? 0 : 1);
        }

        for (int i = mCurAwardIndex + 1; i < 7; i++)
        {
            SetItemState(i, 2);
        }
    }

    /// <summary>
    /// The waiting page closes on every result. Only result 1 shows the award and marks today's
    /// item gray.
    /// </summary>
    private void OnReceiveSignResult(DailySignMessage.GCSignResult msg)
    {
        UIController.Instance.waitingPage.Close();
        if (msg.result == 1)
        {
            ReceiveAward();
            mReceiveBtn.SetButtonInteractable(false);
            SetItemState(mCurAwardIndex, 0);
        }
    }

    /// <summary>
    /// State 1 gives the highlight look, state 2 the normal look, and any other value, including 0,
    /// the gray look.
    /// </summary>
    private void SetItemState(int index, int state)
    {
        Sprite b1 = mGrayBg1;
        Sprite b2 = mGrayBg2;
        if (state == 1)
        {
            b1 = mHightLightBg1;
            b2 = mHightLightBg2;
        }
        else if (state == 2)
        {
            b1 = mNormalBg1;
            b2 = mNormalBg2;
        }

        Transform t = TransUIContainer.Find("List/Award" + (index + 1));
        t.GetComponent<Image>().sprite = b1;
        t.Find("Title").GetComponent<Image>().sprite = b2;
    }

    protected override void OnOpened()
    {
        mDisplayed = true;
        base.OnOpened();
    }

    public override void OnDestroyUIContainer()
    {
        base.OnDestroyUIContainer();
        // Matches the subscription in OnInitMenu, so the manager holds no handler for a destroyed
        // page.
        Singleton<DailyAttendanceManger>.Instance().onReceiveSignResult -= OnReceiveSignResult;
    }
}
