/*
 * Builds and drives a personal-data screen with a role-info page and three overlays: a head-icon
 * picker, a rename dialog and a level-info popup. OnInitMenu runs first and looks up every widget
 * by its path under TransUIContainer and wires its handlers, so the later handlers depend on those
 * lookups. OnOpened hides the overlays, shows the role-info page and binds to HeroProperty so the
 * name, head icon and level refresh whenever those values change. OnClosed removes those bindings.
 * The overlays read hero data from HeroProperty and send change requests through LoginNetWork and
 * PersonalDataOpt.
 */
using System.Collections.Generic;
using config;
using UnityEngine;
using UnityEngine.UI;

public class PersonalDataWindow : UIWindow
{
    /// <summary>
    /// Shared by every instance; BasePanel.Show hides each entry before showing its own panel. Only
    /// roleInfoPanel is added, in OnInitMenu.
    /// </summary>
    static List<BasePanel> panelList = new List<BasePanel>();

    class BasePanel
    {
        public GameObject obj;

        /// <summary>
        /// Hides every registered panel and then activates this one, so one page at a time is
        /// visible. Showing a panel that is not in panelList still works but leaves it out of later
        /// switches.
        /// </summary>
        public void Show()
        {
            //全部关闭
            for (int i = 0; i < panelList.Count; i++)
            {
                panelList[i].obj.SetActive(false);
            }
            this.obj.SetActive(true);
        }
    }
    class RoleInfoPanel : BasePanel
    {
        public Image headIcon;
        public Button changeHeadIconBtn;

        public Text name;
        public Button changeNameBtn;

        public Text levelTxt;
        public Image expSlider;
        public Button levelHelpBtn;
    }

    /// <summary>
    /// Does not derive from BasePanel, so it is shown and hidden directly as an overlay on top of
    /// the current page, not through panelList.
    /// </summary>
    class ChangeHeadIconPanel
    {
        public GameObject obj;

        public GridLayoutGroup headIconGrid;
        public GameObject headIconModel;

        public GameObject moreObjModel;
        public GameObject moreObj;
        public Button moreBtn;

        public Button sureBtn;
        public Button cancleBtn;

        /// <summary>
        /// Set by the head-icon toggles in OnValueChangedHeadIconTgl and compared with the hero's
        /// current headId when OK is pressed.
        /// </summary>
        public int curCheckedHeadIconId;
    }

    class ChangeNamePanel
    {
        public GameObject obj;
        public InputField nameInput;

        public GameObject needMoneyObj;
        public Text needMoneyNum;
        public GameObject freeObj;

        public Button cancelBtn;
        public Button sureBtn;
        public Button closeBtn;
    }

    class HeroLevelInfoPanel
    {
        public GameObject obj;
        public Text hpAddTxt;
        public Text goldAddTxt;
        public Text expNum;
    }

    private Button returnBtn; //返回按钮
    private Toggle roleInfoTgl;
    RoleInfoPanel roleInfoPanel = new RoleInfoPanel();
    ChangeHeadIconPanel changeHeadIconPanel = new ChangeHeadIconPanel();
    ChangeNamePanel changeNamePanel = new ChangeNamePanel();

    HeroLevelInfoPanel heroLevelInfoPanel = new HeroLevelInfoPanel();


    public override string GetUIResourcePath()
    {
        return "PersonalDataWindow"; 
    }

    public override void OnInitMenu()
    {
        // Registers the role-info page so BasePanel.Show can switch it off when another registered
        // page is shown.
        panelList.Add(roleInfoPanel);

        //returnBtn
        returnBtn = TransUIContainer.Find("tittle/returnBtn").GetComponent<Button>();
        returnBtn.onClick.AddListener(OnClickReturnBtn);

        //left tgl
        roleInfoTgl = TransUIContainer.Find("left/tglListPanel/Viewport/Content/roleInfoTgl").GetComponent<Toggle>();
        roleInfoTgl.onValueChanged.AddListener(OnValueChangeRoleInfoTgl);

        roleInfoPanel.obj = TransUIContainer.Find("personalDataPanel").gameObject;
        roleInfoPanel.headIcon = TransUIContainer.Find("personalDataPanel/changeHeadIcon/headIcon/icon").GetComponent<Image>();
        roleInfoPanel.changeHeadIconBtn = TransUIContainer.Find("personalDataPanel/changeHeadIcon/change").GetComponent<Button>();
        roleInfoPanel.changeHeadIconBtn.onClick.AddListener(OnClickChangeHeadIconBtn);

        roleInfoPanel.name = TransUIContainer.Find("personalDataPanel/dataPanel/changeName/name").GetComponent<Text>();
        roleInfoPanel.changeNameBtn = TransUIContainer.Find("personalDataPanel/dataPanel/changeName/changeNameBtn").GetComponent<Button>();
        roleInfoPanel.changeNameBtn.onClick.AddListener(OnClickChangeNameBtn);

        roleInfoPanel.levelTxt = TransUIContainer.Find("personalDataPanel/dataPanel/levelInfo/level").GetComponent<Text>();
        roleInfoPanel.expSlider = TransUIContainer.Find("personalDataPanel/dataPanel/levelInfo/expSliderbg/exp").GetComponent<Image>();
        roleInfoPanel.levelHelpBtn = TransUIContainer.Find("personalDataPanel/dataPanel/levelInfo/levelDataBtn").GetComponent<Button>();
        roleInfoPanel.levelHelpBtn.onClick.AddListener(OnClickLevelHelpBtn);

        changeHeadIconPanel.obj = TransUIContainer.Find("ModifyAvatarWindow").gameObject;

        changeHeadIconPanel.headIconGrid = TransUIContainer.Find("ModifyAvatarWindow/headList/Viewport/Content").GetComponent<GridLayoutGroup>();
        // The template that SetGridlayoutChildItem copies for each owned head icon; it lives under
        // "model", outside the picker.
        changeHeadIconPanel.headIconModel = TransUIContainer.Find("model/head").gameObject;

        changeHeadIconPanel.sureBtn = TransUIContainer.Find("ModifyAvatarWindow/OK").GetComponent<Button>();
        changeHeadIconPanel.sureBtn.onClick.AddListener(OnClickChangeHeadSureBtn);
        changeHeadIconPanel.cancleBtn = TransUIContainer.Find("ModifyAvatarWindow/cancel").GetComponent<Button>();
        changeHeadIconPanel.cancleBtn.onClick.AddListener(OnClickChangeHeadCancelBtn);

        // The template for the extra "more" item that RefreshChangeHeadIconPanel appends after the
        // head icons.
        changeHeadIconPanel.moreObjModel = TransUIContainer.Find("model/moreBtn").gameObject;

        changeNamePanel.obj = TransUIContainer.Find("ModifyNameWindow").gameObject;
        changeNamePanel.nameInput = TransUIContainer.Find("ModifyNameWindow/InputField").GetComponent<InputField>();

        changeNamePanel.needMoneyObj = TransUIContainer.Find("ModifyNameWindow/OK/money").gameObject;
        changeNamePanel.needMoneyNum = TransUIContainer.Find("ModifyNameWindow/OK/money/num").GetComponent<Text>();

        changeNamePanel.cancelBtn = TransUIContainer.Find("ModifyNameWindow/cancel").GetComponent<Button>();
        changeNamePanel.cancelBtn.onClick.AddListener(OnClickChangeNameCancelBtn);
        changeNamePanel.sureBtn = TransUIContainer.Find("ModifyNameWindow/OK").GetComponent<Button>();
        changeNamePanel.sureBtn.onClick.AddListener(OnClickChangeNameSureBtn);
        changeNamePanel.closeBtn = TransUIContainer.Find("ModifyNameWindow/Title/Close").GetComponent<Button>();
        changeNamePanel.closeBtn.onClick.AddListener(OnClickChangeNameCloseBtn);

        changeNamePanel.freeObj = TransUIContainer.Find("ModifyNameWindow/OK/free").gameObject;

        heroLevelInfoPanel.obj =  TransUIContainer.Find("levelDataPanel").gameObject;
        heroLevelInfoPanel.hpAddTxt = heroLevelInfoPanel.obj.transform.Find("levelAddProp/hp").GetComponent<Text>();
        heroLevelInfoPanel.goldAddTxt = heroLevelInfoPanel.obj.transform.Find("levelAddProp/gold").GetComponent<Text>();
        heroLevelInfoPanel.expNum = heroLevelInfoPanel.obj.transform.Find("exp").GetComponent<Text>();
        // Adds the trigger at run time; its onClickEmpty event hides the level popup, so a click
        // on an empty area closes it.
        var clickTrigger = heroLevelInfoPanel.obj.AddComponent<ClickEmptyTrigger>();
        clickTrigger.onClickEmpty += OnClickLevelInfoPanelEmpty;

        // Base initialisation runs only after all lookups and listeners are in place.
        base.OnInitMenu();
    }

    /// <summary>
    /// Reacts only to the toggle turning on; turning off does nothing, since another page's Show
    /// hides this one.
    /// </summary>
    void OnValueChangeRoleInfoTgl(bool ison)
    {
        if(ison)
        {
            roleInfoPanel.Show();
            RefreshRoleInfoPanel();
        }
    }

    //click return btn
    void OnClickReturnBtn()
    {
        Close();
    }

    void OnClickLevelInfoPanelEmpty()
    {
        heroLevelInfoPanel.obj.SetActive(false);
    }

    void OnClickLevelHelpBtn()
    {
        heroLevelInfoPanel.obj.SetActive(true);
        RefreshLevelInfoPanel();
    }

    void OnClickChangeNameBtn()
    {
        changeNamePanel.obj.SetActive(true);
        RefreshChangeNamePanel();
    }

    void OnClickChangeHeadIconBtn()
    {
        changeHeadIconPanel.obj.SetActive(true);
        RefreshChangeHeadIconPanel();
    }
    void OnClickChangeHeadSureBtn()
    {

        // Sends a request only when the picked id differs from the hero's current headId, so
        // pressing OK without a change makes no network call.
        if (changeHeadIconPanel.curCheckedHeadIconId != HeroProperty.Instance.GetPropertyValue(PropertyType.headId))
        {
            // Maps the picked confId to the owned entry, whose guid is what the server call takes;
            // if no owned entry matches, nothing is sent.
            var info = HeroProperty.Instance.headIconList.Find((p) =>
            {
                return p.confId == changeHeadIconPanel.curCheckedHeadIconId;
            });
            if (info != null)
            {
                LoginNetWork.Instance.CGChangeHeadPhoto(info.guid);
            }
        }
        changeHeadIconPanel.obj.SetActive(false);

        // The "more" item is rebuilt on each refresh, so it is removed whenever the picker closes.
        DestroyMoreBtn();
    }
    void OnClickChangeHeadCancelBtn()
    {
        changeHeadIconPanel.obj.SetActive(false);

        DestroyMoreBtn();
    }

    void OnClickChangeNameSureBtn()
    {
        // The dialog closes before validation, so an empty name shows the tip with the dialog
        // already hidden.
        changeNamePanel.obj.SetActive(false);
        if(!string.IsNullOrEmpty(changeNamePanel.nameInput.text))
           PersonalDataOpt.GetInstance().ModifyName(changeNamePanel.nameInput.text);
        else
            TipsManager.Instance.ShowMessageTips(I18NManager.Instance.GetI18NStringById(10145));
    }

    void OnClickChangeNameCancelBtn()
    {
        changeNamePanel.obj.SetActive(false);
    }

    void OnClickChangeNameCloseBtn()
    {
        changeNamePanel.obj.SetActive(false);
    }

    protected override void OnOpened()
    {
        base.OnOpened();
        heroLevelInfoPanel.obj.SetActive(false);
        changeHeadIconPanel.obj.SetActive(false);
        changeNamePanel.obj.SetActive(false);
        // Setting isOn does not raise onValueChanged if the toggle is already on, so the handler
        // is also called directly to make sure the page is shown and refreshed.
        roleInfoTgl.isOn = true;
        OnValueChangeRoleInfoTgl(true);

        //bind event
        HeroProperty.Instance.Bind(PropertyType.headId, SetHeadIcon);
        HeroProperty.Instance.OnHeroNameChanged += SetName;
        HeroProperty.Instance.Bind(PropertyType.exp, SetLevel);
    }

    protected override void OnClosed()
    {
        base.OnClosed();
        //remove bind event
        HeroProperty.Instance.RemoveBind(PropertyType.headId, SetHeadIcon);
        HeroProperty.Instance.RemoveBind(PropertyType.exp, SetLevel);
        HeroProperty.Instance.OnHeroNameChanged -= SetName;
        // Clears the "more" item in case the window closes while the head-icon picker is open.
        DestroyMoreBtn();
    }

    void RefreshRoleInfoPanel()
    {
        SetName();
    }

    void SetName()
    {
        roleInfoPanel.name.text = HeroProperty.Instance.name;
    }

    void SetHeadIcon(int headId)
    {
        // A headId with no config entry leaves the current icon unchanged.
        var headConfig = Singleton<PBConfigReader>.Instance().GetHeadphotoDataById(headId);
        if (headConfig != null)
        {
            roleInfoPanel.headIcon.SetIcon(headConfig.photo);
        }
    }

    /// <summary>
    /// The exp argument is not used; both values are read again from HeroProperty.
    /// </summary>
    void SetLevel(int exp)
    {
        roleInfoPanel.levelTxt.text = "Lv." + HeroProperty.Instance.GetPropertyValue(PropertyType.level);
        // The float casts keep the division from truncating to zero: 30 exp with 120 needed gives
        // a fill of 0.25.
        roleInfoPanel.expSlider.fillAmount = (float)HeroProperty.Instance.GetPropertyValue(PropertyType.exp) / (float)HeroProperty.Instance.levelUpNeedExp;
    }

    /// <summary>
    /// Fills the grid with one item per owned head icon, each set up by SetHeadIconItem, then
    /// appends the "more" item.
    /// </summary>
    void RefreshChangeHeadIconPanel()
    {
        // Removing the old "more" item first makes the null check below pass, so exactly one
        // "more" item is created on each refresh.
        DestroyMoreBtn();
        changeHeadIconPanel.headIconGrid.SetGridlayoutChildItem(changeHeadIconPanel.headIconModel, HeroProperty.Instance.headIconList.Count, SetHeadIconItem);
        if(changeHeadIconPanel.moreObj == null)
        {
            changeHeadIconPanel.moreObj = changeHeadIconPanel.headIconGrid.AddItemToGridlayout(changeHeadIconPanel.moreObjModel);
            changeHeadIconPanel.moreBtn = changeHeadIconPanel.moreObj.GetComponent<Button>();
            changeHeadIconPanel.moreBtn.onClick.AddListener(OnClickMoreBtn);
        }
    }

    /// <summary>
    /// Hides the picker and hands over to the shop's head-icon page.
    /// </summary>
    void OnClickMoreBtn()
    {
        changeHeadIconPanel.obj.SetActive(false);
        UIController.Instance.ShopBaseWindow.OpenHeadIconPage();
    }

    /// <summary>
    /// Destroying the object and clearing the field together lets RefreshChangeHeadIconPanel detect
    /// that a new "more" item is needed.
    /// </summary>
    void DestroyMoreBtn()
    {
        if (changeHeadIconPanel.moreObj != null)
        {
            Object.Destroy(changeHeadIconPanel.moreObj);
            changeHeadIconPanel.moreObj = null;
        }
    }

    /// <summary>
    /// Called once for each grid item; index selects the matching entry in headIconList.
    /// </summary>
    void SetHeadIconItem(GameObject obj, int index)
    {
        var info = HeroProperty.Instance.headIconList[index];

        var tgl = obj.GetComponent<Toggle>();
        // Drops earlier listeners so an item object passed in again on a later refresh keeps only
        // the handler for its current entry.
        tgl.onValueChanged.RemoveAllListeners();
        tgl.onValueChanged.AddListener((ison) =>
        {
            OnValueChangedHeadIconTgl(ison, info.confId);
        });
        // The listener is attached before isOn is set, so switching the hero's current icon to on
        // also stores its confId as the current choice.
        if(info.confId == HeroProperty.Instance.GetPropertyValue(PropertyType.headId))
        {
            tgl.isOn = true;
        }
        else
        {
            tgl.isOn = false;
        }
        var heroIcon = obj.transform.Find("Background/icon").GetComponent<Image>();
        heroIcon.SetIcon(info.iconPath);
    }

    void OnValueChangedHeadIconTgl(bool ison, int id)
    {
        if (ison)
            changeHeadIconPanel.curCheckedHeadIconId = id;
    }

    void RefreshChangeNamePanel()
    {
        // A renameCount of zero or less shows the free label; otherwise the cost from renameCost
        // is shown on the OK button.
        if(HeroProperty.Instance.renameCount <= 0)
        {
            changeNamePanel.freeObj.SetActive(true);
            changeNamePanel.needMoneyObj.SetActive(false);
        }
        else
        {
            changeNamePanel.freeObj.SetActive(false);
            changeNamePanel.needMoneyObj.SetActive(true);
            changeNamePanel.needMoneyNum.text = HeroProperty.Instance.renameCost.ToString();
        }
    }

    void RefreshLevelInfoPanel()
    {
        int level = HeroProperty.Instance.GetPropertyValue(PropertyType.level);
        // Looks up the config row whose level equals the hero's current level.
        var levelData = Singleton<PBConfigReader>.Instance().DataMgr.levelConfig.Find((p) =>
        {
            return p.level == level;
        });

        // The percent fields are divided by 10 before "%" is appended, so a stored 125 is shown as
        // "12.5%".
        heroLevelInfoPanel.hpAddTxt.text = I18NManager.Instance.GetI18NStringById(10058, levelData.hpaddpercent / 10f + "%");
        heroLevelInfoPanel.goldAddTxt.text = I18NManager.Instance.GetI18NStringById(10059, levelData.goldaddpercent / 10f + "%");
        heroLevelInfoPanel.expNum.text = I18NManager.Instance.GetI18NStringById(10366, HeroProperty.Instance.GetPropertyValue(PropertyType.exp) + "/" + HeroProperty.Instance.levelUpNeedExp);
    }
}
