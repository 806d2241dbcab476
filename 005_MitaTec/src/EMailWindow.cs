/*
 * Drives the mail window, which shows an empty-state panel, a grid of unexpired mails, or a detail
 * panel for one mail, all built from EMailManager's data. OnInitMenu binds widgets by hierarchy
 * path and installs Refresh as the manager's change callback, and OnOpened sorts the list and
 * redraws. Clicks send requests through EMailNetWork, and the screen changes only when a server
 * reply triggers Refresh, so actions show no local effect until then.
 */
using UnityEngine;
using UnityEngine.UI;

public class EMailWindow : UIWindow
{
    Button closeBtn;
    NoEMailPanel noEMailPanel = new NoEMailPanel();
    EMailListPanel eMailListPanel = new EMailListPanel();
    EMailContentPanel eMailContentPanel = new EMailContentPanel();

    public override string GetUIResourcePath()
    {
        return "EMailWindow";
    }

    public override void OnInitMenu()
    {
        closeBtn = GetElement<Button>("tittle/returnBtn");
        closeBtn.onClick.AddListener(OnClickCloseBtn);

        noEMailPanel.obj = TransUIContainer.Find("NoEMail").gameObject;

        eMailListPanel.obj = TransUIContainer.Find("EMailListPanel").gameObject;
        eMailListPanel.eMailLoop = TransUIContainer.Find("EMailListPanel/eMailList/Viewport/Content").GetComponent<GridLayoutGroup>();
        eMailListPanel.model = TransUIContainer.Find("model/eMailItem").gameObject;
        eMailListPanel.quicklyRemoveBtn = TransUIContainer.Find("EMailListPanel/quicklyPanel/quicklyDeleteBtn").GetComponent<Button>();
        eMailListPanel.quicklyRemoveBtn.onClick.AddListener(OnClickQuicklyRemoveBtn);
        eMailListPanel.quicklyRewardBtn = TransUIContainer.Find("EMailListPanel/quicklyPanel/quicklyRewardBtn").GetComponent<Button>();
        eMailListPanel.quicklyRewardBtn.onClick.AddListener(OnClickQuicklyRewardBtn);

        eMailContentPanel.obj = TransUIContainer.Find("EMailContentPanel").gameObject;
        eMailContentPanel.nameTxt = TransUIContainer.Find("EMailContentPanel/tittle/name").GetComponent<Text>();
        eMailContentPanel.desTxt= TransUIContainer.Find("EMailContentPanel/contentPanel/Content/des").GetComponent<Text>();
        eMailContentPanel.rewardPanel = TransUIContainer.Find("EMailContentPanel/contentPanel/Content/RearadPanel").gameObject;
        eMailContentPanel.rewardItemList = TransUIContainer.Find("EMailContentPanel/contentPanel/Content/RearadPanel/rewardItemList").GetComponent<GridLayoutGroup>();
        eMailContentPanel.rewardItem = TransUIContainer.Find("model/rewardItem").gameObject;
        
        eMailContentPanel.deleteBtn = TransUIContainer.Find("EMailContentPanel/deleteBtn").GetComponent<Button>();
        eMailContentPanel.rewardBtn = TransUIContainer.Find("EMailContentPanel/rewardBtn").GetComponent<Button>();
        eMailContentPanel.closeBtn= TransUIContainer.Find("EMailContentPanel/tittle/closeBtn").GetComponent<Button>();
        eMailContentPanel.closeBtn.onClick.AddListener(OnClickEMailContentPanelCloseBtn);

        // Plain assignment replaces any callback already set, so only this window's Refresh runs
        // on list changes.
        EMailManager.Instance.OnEmailListChanged = Refresh;
        
        base.OnInitMenu();
    }

    void OnClickCloseBtn()
    {
        Close();
    }

    void OnClickEMailContentPanelCloseBtn()
    {
        eMailContentPanel.obj.SetActive(false);
    }

    void OnClickQuicklyRewardBtn()
    {
        EMailNetWork.Instance.CGRewardAllMails();
    }

    void OnClickQuicklyRemoveBtn()
    {
        EMailNetWork.Instance.GCDelAllMails();
    }

    void RefreshEMailListPanel()
    {
        // Asks the grid helper for one child per unexpired mail and calls SetEMailLoopInfo with
        // each child and its index into eMailUnExpireList.
        Extensions.SetGridlayoutChildItem(eMailListPanel.eMailLoop, eMailListPanel.model, EMailManager.Instance.eMailUnExpireList.Count, SetEMailLoopInfo);

    }

    void OnClickRewardBtn(long eMailId)
    {
        // Hides the detail panel right away. The reward state and gift icon update only after
        // GCRewardMailsResult calls Refresh.
        eMailContentPanel.obj.SetActive(false);
        long playerId = HeroProperty.Instance.id;
        System.Collections.Generic.List<long> mailIds = new System.Collections.Generic.List<long>();
        mailIds.Add(eMailId);
        EMailNetWork.Instance.CGRewardMails(playerId, mailIds);
    }

    void OnClickDeleteBtn(long eMailId)
    {
        // The row disappears only after GCDelMailsResult removes the mail and Refresh rebuilds the
        // grid.
        eMailContentPanel.obj.SetActive(false);
        System.Collections.Generic.List<long> deleteList = new System.Collections.Generic.List<long>();
        deleteList.Add(eMailId);
        EMailNetWork.Instance.CGDelMails(deleteList);
    }

    void RefreshEMailContentPanel(long eMailId)
    {
        if (IsInited)
        {
            EMailInfo eMailInfo = EMailManager.Instance.GetEMailInfo(eMailId);
            eMailContentPanel.obj.SetActive(true);
            eMailContentPanel.nameTxt.SetText(eMailInfo.name);
            eMailContentPanel.desTxt.SetText(eMailInfo.des);
            
            // Mails with reward state none or rewarded show only the delete button. Mails with an
            // unclaimed reward show only the reward button and hide delete, so a mail cannot be
            // deleted from here before its reward is claimed.
            if (eMailInfo.rewardState!=EMailRewardState.unReward)
            {   
                eMailContentPanel.rewardPanel.SetActive(false);
                eMailContentPanel.rewardBtn.gameObject.SetActive(false);
                eMailContentPanel.deleteBtn.gameObject.SetActive(true);

                // Listeners are cleared before adding because the same button is reused for each
                // opened mail. Without this, one click would act on every mail opened before.
                eMailContentPanel.deleteBtn.onClick.RemoveAllListeners();
                eMailContentPanel.deleteBtn.onClick.AddListener(() => {

                    OnClickDeleteBtn(eMailId);

                });
            }
            else
            {
                eMailContentPanel.deleteBtn.gameObject.SetActive(false);
                // If the rewards string parses to no items, neither button is shown.
                if (eMailInfo.rewardItemList.Count<=0)
                {
                    eMailContentPanel.rewardPanel.SetActive(false);
                    eMailContentPanel.rewardBtn.gameObject.SetActive(false);
                }
                else
                {
                    eMailContentPanel.rewardBtn.gameObject.SetActive(true);

                    eMailContentPanel.rewardBtn.onClick.RemoveAllListeners();
                    eMailContentPanel.rewardBtn.onClick.AddListener(() => {

                        OnClickRewardBtn(eMailId);

                    });

                    eMailContentPanel.rewardPanel.SetActive(true);
                    // Passes the cached list from EMailInfo, so the grid shows the rewards parsed
                    // on first access.
                    RefreshRewardItemPanel(eMailInfo.rewardItemList);
                }
                
            }

        }
    }

    void Refresh()
    {
        if (IsInited)
        {
            // The count is of unexpired mails, so a list holding only expired mails still shows
            // the empty panel and hides the detail panel.
            if (EMailManager.Instance.eMailUnExpireList.Count <= 0)
            {
                noEMailPanel.obj.SetActive(true);
                eMailListPanel.obj.SetActive(false);
                eMailContentPanel.obj.SetActive(false);
            }
            else
            {
                noEMailPanel.obj.SetActive(false);
                eMailListPanel.obj.SetActive(true);
                RefreshEMailListPanel();
            }

            
        }


    }

    /// <summary>
    /// Fills one grid row from the unexpired mail at index. The index must fall within the list
    /// computed in RefreshEMailListPanel, which is rebuilt here with the same filter.
    /// </summary>
    void SetEMailLoopInfo(GameObject rect,int index)
    {
        EMailInfo info = EMailManager.Instance.eMailUnExpireList[index];
        GameObject unReadGObj = rect.transform.Find("unRead").gameObject;
        GameObject readedGObj = rect.transform.Find("readed").gameObject;
        GameObject giftGObj = rect.transform.Find("giftIcon").gameObject;

        GameObject willPireTipsGObj = rect.transform.Find("eMailIcon/willPireTips").gameObject;
        Text sendTimeTxt = rect.transform.Find("sendTime").GetComponent<Text>();
        
        Text leftTimeTxt = rect.transform.Find("leftTime").GetComponent<Text>();
        Text eMailNameTxt = rect.transform.Find("eMailName").GetComponent<Text>();
        Image eMailIconImg = rect.transform.Find("eMailIcon").GetComponent<Image>();
        Button btn = rect.GetComponent<Button>();

        // unRead and readed are mutually exclusive overlays. The gift icon appears only for an
        // unclaimed reward, and the warning only within the last day before expiry.
        unReadGObj.SetActive(info.state == EMailState.unRead);
        readedGObj.SetActive(info.state != EMailState.unRead);
        giftGObj.SetActive(info.rewardState==EMailRewardState.unReward);
        willPireTipsGObj.SetActive(info.isWillExpire);
        sendTimeTxt.text = info.showSendTime;
        eMailNameTxt.text = info.name;
        leftTimeTxt.text = info.showLeftTime;

        // The sprite branch tests for read, so any state other than read shows the unopened icon.
        if (info.state == EMailState.read)
        {
            eMailIconImg.SetSprite("eMail", "eMailReadedCheckedIcon", true);
        }
        else
        {
            eMailIconImg.SetSprite("eMail", "eMailNotOpenIcon", true);
        }

        // Clearing first keeps one handler per row when the same row object is set up again on a
        // later refresh. The lambda captures this mail's id, not the index.
        btn.onClick.RemoveAllListeners();
        btn.onClick.AddListener(() => {

            OnClickEMailBtn(info.id);

        });
    }

    void OnClickEMailBtn(long eMailId)
    {
        // Keeps the list visible under the detail panel.
        eMailListPanel.obj.SetActive(true);
        RefreshEMailContentPanel(eMailId);

        EMailInfo eMailInfo = EMailManager.Instance.GetEMailInfo(eMailId);
        // A read request is sent only for unread mails. The row switches to the read look when
        // GCReadMailsResult fires Refresh.
        if (eMailInfo!=null&&eMailInfo.state==EMailState.unRead)
        {
            long playerId = HeroProperty.Instance.id;
            System.Collections.Generic.List<long> readMails = new System.Collections.Generic.List<long>();
            readMails.Add(eMailId);
            EMailNetWork.Instance.CGReadMails(playerId, readMails);
        }
    }

    void RefreshRewardItemPanel(System.Collections.Generic.List<RewardItemInfo> rewardItemList)
    {
        // The lambda captures this mail's reward list, so each child index maps to the matching
        // RewardItemInfo.
        Extensions.SetGridlayoutChildItem(eMailContentPanel.rewardItemList, eMailContentPanel.rewardItem, rewardItemList.Count, (GameObject a, int b) =>
        {
            SetRewardItem(a, b, rewardItemList);
        });
    }

    void SetRewardItem(GameObject obj,int index, System.Collections.Generic.List<RewardItemInfo> rewardItemList)
    {
        
        RewardItemInfo info = rewardItemList[index];

        Image icon = obj.transform.Find("icon").GetComponent<Image>();
        icon.SetIcon(info.iconPath, false);
        Text numTxt = obj.transform.Find("num").GetComponent<Text>();
        // The count is shown with an X prefix; for example, num 3 shows "X3".
        numTxt.text = "X" + info.num.ToString();
        
    }

    protected override void OnOpened()
    {

        base.OnOpened();
        
        // Sorting before Refresh matters because GCPushMails fills the list without sorting. The
        // detail panel starts hidden on each open.
        EMailManager.Instance.SortEMailList();
        eMailContentPanel.obj.SetActive(false);
        Refresh();
    }

    protected override void OnClosed()
    {
        base.OnClosed();
    }

    /// <summary>
    /// Plain holders for the widgets found in OnInitMenu, grouped per panel, with no behavior of
    /// their own.
    /// </summary>
    class NoEMailPanel
    {
        public GameObject obj;

    }

    class EMailListPanel
    {
        public GameObject obj;
        public GridLayoutGroup eMailLoop;
        public GameObject model;
        public Button quicklyRemoveBtn;
        public Button quicklyRewardBtn;

    }

    class EMailContentPanel
    {
        public GameObject obj;
        public Text nameTxt;
        public Text desTxt;
        public GameObject rewardPanel;
        public GameObject rewardItem;
        public GridLayoutGroup rewardItemList;
        public Button deleteBtn;
        public Button rewardBtn;
        public Button closeBtn;
    }


}
