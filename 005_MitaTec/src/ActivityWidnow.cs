/*
 * Runs the activity window: a left column with one toggle per entry in OperationManager's
 * showOperationList, and a center area that shows the page for the selected activity, either a
 * pay-target page or a redeem-code page. OnInitMenu finds every widget by path, registers the
 * redeem reply handler and subscribes Refresh to OperationManager's change event. OnOpened binds
 * the gold and diamond labels and calls Refresh, which shows either the empty-state panel or the
 * toggle list built by SetTglItem. Selecting a toggle goes through OnValueChanged to
 * BasePanel.Show, which hides every other page and runs that page's OnShow callback. The pay page
 * fills nested grids of targets and rewards, while the redeem page sends CGRedeem and handles the
 * reply in OnReceiveRedeem.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using System.Collections.Generic;
using System;

public class ActivityWidnow : UIWindow
{
    /// <summary> 兑换码界面
    private class CDKeyPanel : BasePanel
    {
    }

    /// <summary> 充值活动界面数据
    private class PayAcitvityPanel : BasePanel
    {
        /// <summary>
        /// OnInitMenu fills these fields from Center/Page1. model is the template cloned once for
        /// each pay target in the target grid.
        /// </summary>
        public Image picture;
        public Text activityTimeTxt;
        public Text pictureDesTxt;
        public Text totalPayTxt;
        public Button rewardBtn;
        public Button payBtn;
        public GridLayoutGroup targetListGrid;
        public GameObject model;
    }
    /// <summary>
    /// Its text is sent as the redeem code. It is cleared when the window opens and after a redeem
    /// that returns rewards, and any edit hides the error texts.
    /// </summary>
    private InputField mCodeInput;

    /// <summary>
    /// 货币
    /// </summary>
    private Text goldNum;  //金币数量
    private Button goldAddBtn;   //点击增加金币跳转至充值商店
    private Text diamondNum; //钻石数量
    private Button diamondAddBtn; //点击增加钻石跳转至充值商店界面

    /// <summary>
    /// 没有活动时面板
    /// </summary>
	private class NoActivityPanel
	{
		/// <summary>
		/// Made active only when showOperationList is empty.
		/// </summary>
		public GameObject obj;
	}
    private NoActivityPanel noActivityPanel = new NoActivityPanel();

    /// <summary>
    /// 有活动时面板
    /// </summary>
	private class ActivityPanel
	{
		/// <summary>
		/// Refresh always sets leftTglPanel and contentPanel to the opposite state of
		/// noActivityPanel. tglModel is cloned for each activity toggle, and itemModel for each
		/// reward inside a pay target.
		/// </summary>
		public GameObject leftTglPanel;
        public GameObject contentPanel;
        public GridLayoutGroup tglGrid;
        public GameObject tglModel;
        public GameObject itemModel;
	}
    private ActivityPanel activityPanel = new ActivityPanel();

    /// <summary>
    /// 活动类型列表
    /// </summary>
    private class ActivityTglItem
    {
        /// <summary>
        /// SetTglItem creates a new one for every toggle it fills. Items are kept in
        /// activityTglList so they can be found again by activity id.
        /// </summary>
        public GameObject obj;
        public Toggle tgl;
        public GameObject redPoint;
        public int id;
        public Text activityNameTxt;
        public ActivityType type;

        /// <summary>
        /// Stays null for activity types other than pay and CDKey. OnValueChanged then skips Show,
        /// and the center page does not change.
        /// </summary>
        public BasePanel thePanel;
        /// <summary>
        /// Uses an as-cast, so it returns null when the stored panel is not of type T.
        /// </summary>
        public T GetThePanel<T>() where T : BasePanel
        {
            return thePanel as T;
        }
        public void SetThePanel(BasePanel value)
        {
            thePanel = value;
        }
    }
    /// <summary>
    /// Before adding an item, SetTglItem drops any entry with the same GameObject or the same id.
    /// The list therefore holds at most one entry per toggle object and per activity id.
    /// </summary>
    private List<ActivityTglItem> activityTglList = new List<ActivityTglItem>();

    private class BasePanel
    {
        /// <summary>
        /// The page root that Show activates.
        /// </summary>
        public GameObject obj;
        /// <summary> OnShow(int actId) </summary>
        public Action<int> OnShow;

        /// <summary> 显示 acticvityId </summary>
        public void Show(int acticvityId)
        {
            // Every registered page is hidden before this one is shown, so only one center page is
            // visible at a time. A page left out of panelList would not be hidden here.
            for (int i = 0; i < panelList.Count; i++)
            {
                panelList[i].obj.SetActive(false);
            }
            obj.SetActive(true);
            if (OnShow != null)
            {
                OnShow(acticvityId);
            }
        }
    }
    /// <summary>
    /// Static, so all instances share it. OnInitMenu adds the two pages and OnDestroyUIContainer
    /// clears the list, so an init that follows a destroy starts from an empty list.
    /// </summary>
    private static List<BasePanel> panelList = new List<BasePanel>();

    /// <summary> 充值界面 </summary>
    private PayAcitvityPanel payAcitvityPanel = new PayAcitvityPanel();
    /// <summary> 兑换码界面 </summary>
    private CDKeyPanel cdKeyPanel = new CDKeyPanel();

    
    public override string GetUIResourcePath()
    {
        return "ActivityWindow";
    }

    //是否需要主界面刷新
    public override bool onCloseIsNeedRefreshMianUI
    {
        get
        {
            return true;
        }
    }

    /// <summary>
    /// Each Find path must exist in the prefab. A missing node returns null, and the following
    /// GetComponent or gameObject call throws. The pages go into panelList first, and
    /// base.OnInitMenu runs last.
    /// </summary>
    public override void OnInitMenu()
    {
        panelList.Add(payAcitvityPanel);
        panelList.Add(cdKeyPanel);
        //按钮列表
        Button cbtn = TransUIContainer.Find("Top/Image/Back").GetComponent<Button>();
        cbtn.onClick.AddListener(OnClickCloseBtn);
        goldNum = TransUIContainer.Find("Top/Gold/Text").GetComponent<Text>();
        goldAddBtn = TransUIContainer.Find("Top/Gold/Suff").GetComponent<Button>();
        goldAddBtn.onClick.AddListener(OnClickGoldAddBtn);
        diamondNum = TransUIContainer.Find("Top/Diamond/Text").GetComponent<Text>();
        diamondAddBtn = TransUIContainer.Find("Top/Diamond/Suff").GetComponent<Button>();
        diamondAddBtn.onClick.AddListener(OnClickDiamondAddBtn);

        noActivityPanel.obj = TransUIContainer.Find("noActivityPanel").gameObject;

        activityPanel.leftTglPanel = TransUIContainer.Find("Left").gameObject;
        activityPanel.contentPanel = TransUIContainer.Find("Center").gameObject;
        activityPanel.tglGrid = TransUIContainer.Find("Left/ScrollView/Viewport/Content").GetComponent<GridLayoutGroup>();
        activityPanel.tglModel = TransUIContainer.Find("model/tgl").gameObject;
        activityPanel.itemModel = TransUIContainer.Find("model/rewardItem").gameObject;

        payAcitvityPanel.obj = TransUIContainer.Find("Center/Page1").gameObject;
        payAcitvityPanel.activityTimeTxt = TransUIContainer.Find("Center/Page1/bgIcon/dateDay/Text").GetComponent<Text>();
        payAcitvityPanel.pictureDesTxt = TransUIContainer.Find("Center/Page1/bgIcon/name").GetComponent<Text>();
        payAcitvityPanel.totalPayTxt = TransUIContainer.Find("Center/Page1/totalPayTxt").GetComponent<Text>();
        payAcitvityPanel.picture = TransUIContainer.Find("Center/Page1/bgIcon").GetComponent<Image>();
        payAcitvityPanel.rewardBtn = TransUIContainer.Find("Center/Page1/rewardBtn").GetComponent<Button>();
        payAcitvityPanel.payBtn = TransUIContainer.Find("Center/Page1/payBtn").GetComponent<Button>();
        payAcitvityPanel.payBtn.onClick.AddListener(this.OnClickPayBtn);
        payAcitvityPanel.targetListGrid = TransUIContainer.Find("Center/Page1/ScrollView/Viewport/Content").GetComponent<GridLayoutGroup>();
        payAcitvityPanel.model = TransUIContainer.Find("model/activityItem").gameObject;
        // Only the pay page has a show callback. It fills the page each time that page is
        // selected.
        payAcitvityPanel.OnShow = OnPayAcitvityPanelShow;

        cdKeyPanel.obj = TransUIContainer.Find("Center/Page2").gameObject;
        GameObject clearObj = TransUIContainer.Find("Center/Page2/Panel/InputField/Clear").gameObject;
        InputField textField = TransUIContainer.Find("Center/Page2/Panel/InputField").GetComponent<InputField>();
        // The clear button and mCodeInput point at the same InputField path. Setting text raises
        // onValueChanged, so clearing also hides the error texts.
        clearObj.GetComponent<Button>().onClick.AddListener(() => { textField.text = string.Empty; });
        mCodeInput = TransUIContainer.Find("Center/Page2/Panel/InputField").GetComponent<InputField>();
        // -1 matches none of the indexes 0 to 2, so all three error texts are hidden.
        mCodeInput.onValueChanged.AddListener((string a) => { ShowError(-1); });
        GameObject btnObj = TransUIContainer.Find("Center/Page2/Panel/Confirm").gameObject;
        btnObj.GetComponent<Button>().onClick.AddListener(() =>
        {
            // The waiting page is closed only in OnReceiveRedeem. The input is sent as it is, even
            // when it is empty.
            UIController.Instance.waitingPage.Open();
            OPMessage.CGRedeem msg = new OPMessage.CGRedeem();
            msg.code = mCodeInput.text;
            NetworkManager.Instance.Send(msg);
        });

        NetworkManager.RegisterProtoHandler<OPMessage.GCRedeem>(MessageID.ID_GCOPERATIONREDEEM, OnReceiveRedeem);

       
        // Refresh can fire before initialisation finishes, which is why it checks IsInited.
        // OnDestroyUIContainer removes this subscription.
        OperationManager.Instance.OnActivityInfoChanged += Refresh;
        base.OnInitMenu();
    }

    private void OnClickCloseBtn()
    {
        Close();
    }

    private void OnClickGoldAddBtn( )
    {
        UIController.Instance.ShopBaseWindow.OpenShopMoneyPage(ShopMoneyPage.gold);
    }
    private void OnClickDiamondAddBtn()
    {
        UIController.Instance.ShopBaseWindow.OpenShopMoneyPage(ShopMoneyPage.diamond);
    }

    /// <summary>
    /// Bound to HeroProperty in OnOpened and unbound in OnClosed, so the label tracks the gold
    /// value only while the window is open.
    /// </summary>
    public void SetGoldNum( int gold )
    {
        goldNum.text = gold.ToString();
    }

    public void SetDiamondNum( int diamond )
    {
        diamondNum.text = diamond.ToString();
    }

    /// <summary>
    /// Goes to the same diamond shop page as the diamond add button.
    /// </summary>
    private void OnClickPayBtn()
    {
        UIController.Instance.ShopBaseWindow.OpenShopMoneyPage(ShopMoneyPage.diamond);
    }

    /// <summary> 收到兑换回包 </summary>
    private void OnReceiveRedeem(MessageID id, OPMessage.GCRedeem info)
    {
        UIController.Instance.waitingPage.Close();
        if (info.result > 0)
        {
            //解析并显示奖励
            if (!String.IsNullOrEmpty(info.reward))
            {
                List<MissionManager.RewardItemConfig> items = MissionManager.ParseRewardItems(info.reward);
                ShowRewardPage(items);
                // The input is cleared only when the reply carries a non-empty reward string. A
                // success with an empty reward keeps the typed code and only logs an error.
                mCodeInput.text = string.Empty;
            }
            else
            {
                CustomLog.LogError("Redeem's reward error........");
            }
        }
        else
        {
            if (info.errorCode == 11000)
            {
                ShowError(1);
            }
            else if (info.errorCode == 11001)
            {
                ShowError(0);
            }
            else if (info.errorCode == 11002)
            {
                ShowError(2);
            }
            else
            {
                ShowError(0);
                if (info.errorCode != 11000 && info.errorCode != 11002)
                {
                    CustomLog.LogError("Redeem's result errorcode not correct........");
                }
            }
        }
    }

    /// <summary>
    /// Returns with a warning when there is nothing to show. Otherwise it activates ReceivePage and
    /// fills its List grid from the Award1 template.
    /// </summary>
    private void ShowRewardPage(List<MissionManager.RewardItemConfig> items)
    {
        if (items == null || items.Count == 0)
        {
            CustomLog.LogWarning("ShowRewardPage False.because Rewards List null or Empty.");
            return;
        }

        GameObject page = TransUIContainer.Find("ReceivePage").gameObject;
        page.SetActive(true);
        // The click trigger is added only the first time. Later calls find it already present and
        // do not stack more hide listeners. A click anywhere on the page hides it.
        if (page.GetComponent<EventTrigger>() == null)
        {
            EventTrigger trigger = page.AddComponent<EventTrigger>();
            EventTrigger.Entry entry = new EventTrigger.Entry();
            entry.eventID = EventTriggerType.PointerClick;
            entry.callback.AddListener((data) => { page.SetActive(false); });
            trigger.triggers.Add(entry);
        }

        GridLayoutGroup grid = page.transform.Find("List").GetComponent<GridLayoutGroup>();
        GameObject Award1 = page.transform.Find("List/Award1").gameObject;

        // The helper gets the template and items.Count, and the callback indexes items by the
        // index it receives.
        Extensions.SetGridlayoutChildItem(grid, Award1, items.Count, (obj, index) => SetRewradItem(obj, index, items));
    }

    // 设置奖励信息
    private void SetRewradItem(GameObject obj, int index, List<MissionManager.RewardItemConfig> items)
    {
        MissionManager.RewardItemConfig item = items[index];

        //icon		
        Image shipIcon = obj.GetComponent<Image>();
        shipIcon.SetIcon(item.icon);

        Text num = obj.transform.Find("Text").GetComponent<Text>();
        // Shows the count prefixed with "x"; for example, a number of 5 gives "x5".
        num.text = "x" + item.number;
    }
    /// <summary>
    /// Activates Text(index+1) and deactivates the other two. For example, index 0 leaves only
    /// Text1 on, and any index outside 0 to 2 hides all three.
    /// </summary>
    private void ShowError(int index)
    {
        for (int i = 0; i < 3; i++)
        {
            GameObject text = TransUIContainer.Find("Center/Page2/Panel/Text" + (i + 1)).gameObject;
            text.SetActive(i == index);
        }
    }

    /// <summary> 打开某个活动界面 </summary>
    public void OpenActivity(int activityId)
    {
        // Opens the window only when the activity exists and isShow is set. The id is stored as
        // curCheckedActivity before Open is called.
        OperationInfo operationinfo = OperationManager.Instance.GetOperationInfoById(activityId);

        if (operationinfo != null && operationinfo.isShow)
        {
            OperationManager.Instance.curCheckedActivity = activityId;
            Open();
        }
    }

    /// <summary> 打开某个活动界面 </summary>
    public void OpenActivity(ActivityType type)
    {
        // Unlike the id overload, this one does not check isShow.
        OperationInfo operationinfo = OperationManager.Instance.GetOperationInfoByType(type);
        if (operationinfo != null)
        {
            OperationManager.Instance.curCheckedActivity = operationinfo.id;
            Open();
        }
    }

    protected override void OnOpened()
    {
        base.OnOpened();
        //获取货币信息并绑定更新此界面
        HeroProperty.Instance.Bind(PropertyType.gold, SetGoldNum);
        HeroProperty.Instance.Bind(PropertyType.diamond,SetDiamondNum);
        // The code field starts empty on every open, and Refresh then rebuilds the toggle list
        // from the current activity data.
        mCodeInput.text = string.Empty;
        Refresh();
    }

    protected override void OnClosed()
    {
        base.OnClosed();
        HeroProperty.Instance.RemoveBind(PropertyType.gold, SetGoldNum);
        HeroProperty.Instance.RemoveBind(PropertyType.diamond, SetDiamondNum);
    }

    /// <summary> 刷新各种节点 </summary>
    private void Refresh()
    {
        // Called from OnActivityInfoChanged as well as OnOpened. Before init the panels are not
        // assigned yet, so it returns early.
        if (this.IsInited == false)
            return;
        if (OperationManager.Instance.showOperationList.Count <= 0)
        {
            noActivityPanel.obj.SetActive(true);
            activityPanel.contentPanel.SetActive(false);
            activityPanel.leftTglPanel.SetActive(false);
        }
        else
        {
            noActivityPanel.obj.SetActive(false);
            activityPanel.contentPanel.SetActive(true);
            activityPanel.leftTglPanel.SetActive(true);
            RefreshActivityTgl();
        }
    }

    private void RefreshActivityTgl()
    {
        // One toggle is filled per entry in showOperationList, and SetTglItem receives each index.
        Extensions.SetGridlayoutChildItem(activityPanel.tglGrid, activityPanel.tglModel, OperationManager.Instance.showOperationList.Count, SetTglItem);
    }
    /// <summary>
    /// Builds a fresh ActivityTglItem for the activity at this index and maps its type to a page.
    /// It then re-wires the toggle, records the item, and applies the checked or red-point state.
    /// </summary>
    private void SetTglItem(GameObject obj, int index)
    {
        OperationInfo info = OperationManager.Instance.showOperationList[index];

        Toggle tgl = obj.GetComponent<Toggle>();
        Text nameTxt = obj.transform.Find("Label").GetComponent<Text>();
        GameObject redPoint = obj.transform.Find("redPoint").gameObject;
        ActivityTglItem item = new ActivityTglItem();
        item.activityNameTxt = nameTxt;
        item.activityNameTxt.text = I18NManager.Instance.GetI18NStringById(info.buttonName);
        item.id = info.id;
        item.obj = obj;
        item.tgl = tgl;
       
        item.type = info.type;
        item.redPoint = redPoint;
        switch (item.type)
        {
            case ActivityType.pay:
                item.SetThePanel(payAcitvityPanel);
                break;
            case ActivityType.CDKey:
                item.SetThePanel(cdKeyPanel);
                break;
        }
        // Clears earlier handlers in case the same toggle object comes back in a later refresh.
        // Without this, one click would run several stale callbacks.
        item.tgl.onValueChanged.RemoveAllListeners();
        item.tgl.onValueChanged.AddListener((ison) => { OnValueChanged(ison, item.thePanel, item.id); });
        // The item is added to the list before isOn is set below. OnValueChanged looks the item up
        // by id, so this order lets that lookup succeed.
        activityTglList.RemoveAll(p => p.obj == obj || p.id == item.id);
        activityTglList.Add(item);

        // Setting isOn raises the listener only when the value actually changes. The explicit call
        // makes sure the page is shown even if the toggle was already on.
        if (info.isChecked)
        {
            item.tgl.isOn = true;
            OnValueChanged(true, item.thePanel, item.id);
            redPoint.SetActive(false);
        }
        else
        {
            // The red point is shown if it has not been shown yet, or if the activity info reports
            // one.
            redPoint.SetActive(!info.isShowedRedPoint || info.curActivityInfo.GetActivityRedPointIsShow());
            item.tgl.isOn = false;
        }
    }

    /// <summary>
    /// When selected, it shows the page, records curCheckedActivity, and clears the red point. For
    /// time-limited activities it also writes a PlayerPrefs flag keyed by the type name plus the
    /// id, for example "pay" and 12 give "pay12", and writes it only once. When deselected, it
    /// recomputes the red point with the same rule SetTglItem uses.
    /// </summary>
    private void OnValueChanged(bool ison, BasePanel panel,int id)
    {
        OperationInfo info = OperationManager.Instance.GetOperationInfoById(id);
        ActivityTglItem tempItem = activityTglList.Find((ActivityTglItem p) =>
        {
            return p.id == id;
        });
        if (ison)
        {
            if (panel != null)
                panel.Show(id);
            OperationManager.Instance.curCheckedActivity = id;
            if (info.operationType == OperationType.timeLimit && PlayerPrefs.HasKey(info.type.ToString() + info.id) == false)
            {
                PlayerPrefs.SetInt(info.type.ToString() + info.id, 1);
            }
            tempItem.redPoint.SetActive(false);
        }
        else
        {
            tempItem.redPoint.SetActive(!info.isShowedRedPoint || info.curActivityInfo.GetActivityRedPointIsShow());
        }
    }

    /// <summary> 充值界面 </summary>
    private void OnPayAcitvityPanelShow(int id)
    {
        OperationInfo info = OperationManager.Instance.GetOperationInfoById(id);
        ActivityTglItem tempItem = activityTglList.Find((ActivityTglItem p) =>
        {
            return p.id == id;
        });
        if (info != null && tempItem != null && info.type == ActivityType.pay)
        {
            PayActivityInfo targetInfo = info.GetCurActivityInfo<PayActivityInfo>();
            PayAcitvityPanel tempPanel = tempItem.GetThePanel<PayAcitvityPanel>();
            tempPanel.picture.SetIcon(info.picturePath);
            TutorialTextHelper.setLang(tempPanel.pictureDesTxt, info.pictureDes, new string[0]);
            tempPanel.activityTimeTxt.text = info.showDateStr;
            // Localised string 10319 is formatted with the accumulated pay total.
            tempPanel.totalPayTxt.text = I18NManager.Instance.GetI18NStringById(10319, targetInfo.totalPay.ToString());

            // When IsHaveReward is -1, the pay button is shown instead of the reward button, and
            // it is disabled once the activity is in the closeAndReward state. Any other value is
            // passed as the reward index when the reward button is clicked.
            if (targetInfo.IsHaveReward == -1)
            {
                tempPanel.payBtn.gameObject.SetActive(true);
                if (info.opState == OperationState.closeAndReward)
                {
                    tempPanel.payBtn.SetButtonInteractable(false);
                }
                else
                {
                    tempPanel.payBtn.SetButtonInteractable(true);
                }
                tempPanel.rewardBtn.gameObject.SetActive(false);
            }
            else
            {
                tempPanel.payBtn.gameObject.SetActive(false);
                tempPanel.rewardBtn.gameObject.SetActive(true);
                // Old listeners are removed first so that showing the page again does not send
                // duplicate reward requests.
                tempPanel.rewardBtn.onClick.RemoveAllListeners();
                tempPanel.rewardBtn.onClick.AddListener(() => { OnClickPayPanelRewardBtn(id, targetInfo.IsHaveReward); });
            }
            // The template comes from payAcitvityPanel, which is the same page that pay-type items
            // are mapped to in SetTglItem.
            Extensions.SetGridlayoutChildItem(tempPanel.targetListGrid, payAcitvityPanel.model, targetInfo.targetList.Count, (a, b) => SetPayAcitvityTargetItem(a, b, targetInfo.targetList));
        }
    }

    private void OnClickPayPanelRewardBtn(int activityId,int activityIndex)
    {
        // Sends the activity id and the reward index taken from IsHaveReward.
        OperationNetWork.Instance.CGRequestActiveReward(activityId, activityIndex);
    }

    /// <summary>
    /// Sets the target title from localised string 10310 with the target amount. It picks the
    /// background sprite and rewarded icon for the UnFinished, Finished and Rewarded states, then
    /// fills this target's reward grid.
    /// </summary>
    private void SetPayAcitvityTargetItem(GameObject obj, int index, List<PayActivityInfo.EachTargetInfo> list)
    {
        PayActivityInfo.EachTargetInfo info = list[index];
        Text tittleTxt = obj.transform.Find("tittleTxt").GetComponent<Text>();
        tittleTxt.text = I18NManager.Instance.GetI18NStringById(10310, info.targetMoney.ToString());
        GameObject rewardedIcon = obj.transform.Find("rewardedIcon").gameObject;
        Image bgImg = obj.transform.Find("bg").GetComponent<Image>();
        ActivityStatus status = info.status;
        switch (status)
        {
            case ActivityStatus.UnFinished:
                rewardedIcon.SetActive(false);
                bgImg.SetSprite("Activity", "rewardBg");
                break;
            case ActivityStatus.Finished:
                rewardedIcon.SetActive(false);
                bgImg.SetSprite("Activity", "rewardOk");
                break;
            case ActivityStatus.Rewarded:
                rewardedIcon.SetActive(true);
                bgImg.SetSprite("Activity", "rewardedBg");
                break;
        }
        GridLayoutGroup grid = obj.transform.Find("rewardList").GetComponent<GridLayoutGroup>();
        Extensions.SetGridlayoutChildItem(grid, activityPanel.itemModel, info.rewardList.Count, (a, b) => SetRewardItem(a, b, info.rewardList));
    }

    /// <summary>
    /// Shows the bare count, without the "x" prefix that SetRewradItem adds.
    /// </summary>
    private void SetRewardItem(GameObject obj, int index,List<RewardItemInfo> list)
    {
        RewardItemInfo info = list[index];
        Image icon = obj.transform.Find("icon").GetComponent<Image>();
        icon.SetIcon(info.iconPath);
        Text numtTxt = obj.transform.Find("num").GetComponent<Text>();
        numtTxt.text = info.num.ToString();
    }
  
    public override void OnDestroyUIContainer()
    {
        base.OnDestroyUIContainer();
        // Clearing the static list lets the next OnInitMenu add the pages again without
        // duplicates, and removing Refresh matches the subscription made in OnInitMenu.
        panelList.Clear();
        OperationManager.Instance.OnActivityInfoChanged -= Refresh;
    }
}
