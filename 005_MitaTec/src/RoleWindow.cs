/*
 * Shows a role browser: a grid of roles filtered by owned/unowned toggles, and a detail panel for
 * the selected role with a photo model, an animated line and text. OnInitMenu binds the UI parts
 * by path and hooks up the handlers. OnOpened resets the filters and rebuilds the grid, and
 * building the grid selects its first item. Assigning curCheckedRoleInfo drives the detail panel:
 * it renders the photo, runs a fill animation, and only then fills in the name, description and
 * join button. In select mode, entered through OpenSelectRoleWindow, the filter panel is hidden
 * and owned roles get a button that sends a role change through LoginNetWork.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class RoleWindow : UIWindow
{
    #region data

    class SelectPanel
    {
        public GameObject obj;
        public Toggle haveTgl;
        public Toggle unHaveTgl;
    }

    SelectPanel selectPanel = new SelectPanel();

    class RoleListPanel
    {
        public GridLayoutGroup RoleListParent;
        public GameObject roleModel;
    }
    RoleListPanel roleListPanel = new RoleListPanel();

    class RoleInfoPanel
    {
        public RawImage photoRawImg;
        public Image infoLine;
        public QTweener qTween;
        public Text name;
        public Text des;
        public Button enterBattleBtn;
    }

    RoleInfoPanel roleInfoPanel = new RoleInfoPanel();

    RoleListInfo _curCheckedRoleInfo;
    private bool isCheckHave
    {
        get
        {
            return selectPanel.haveTgl.isOn;
        }
    }
    private bool isCheckUnHave
    {
        get
        {
            return selectPanel.unHaveTgl.isOn;
        }
    }

    /// <summary>
    /// The setter refreshes the detail panel on every assignment, even when the same role is
    /// assigned again.
    /// </summary>
    RoleListInfo curCheckedRoleInfo
    {
        set
        {
            _curCheckedRoleInfo = value;
            RefreshRoleInfoPanel();
        }
        get
        {
            return _curCheckedRoleInfo;
        }
    }

    Text systemNameTxt;

    #endregion

    public RoleWindow() { }
    public override string GetUIResourcePath()
    {
        return "RoleWindow";
    }

    /// <summary>
    /// Set only by OpenSelectRoleWindow and cleared by OnOpened. It gates the join button in
    /// SetRoleInfo.
    /// </summary>
    bool isSelectRole = false;
    #region load and init  

    public override void OnInitMenu()
    {
        closeBtn = TransUIContainer.Find("closeBtn").GetComponent<Button>();
        goldTxt = TransUIContainer.Find("tittlePanel/moneyPanel/num").GetComponent<Text>();
        diamondTxt = TransUIContainer.Find("tittlePanel/diamondPanel/num").GetComponent<Text>();
        addGoldBtn = TransUIContainer.Find("tittlePanel/moneyPanel/addBtn").GetComponent<Button>();
        addDiamondBtn = TransUIContainer.Find("tittlePanel/diamondPanel/addBtn").GetComponent<Button>();

        selectPanel.obj = TransUIContainer.Find("tittlePanel/roleListSelect").gameObject;
        selectPanel.haveTgl = TransUIContainer.Find("tittlePanel/roleListSelect/haveTgl").GetComponent<Toggle>();
        // Both toggles share one handler, which rebuilds the list from the current state of both
        // toggles.
        selectPanel.haveTgl.onValueChanged.AddListener(OnValueChangedHaveTgl);
        selectPanel.unHaveTgl = TransUIContainer.Find("tittlePanel/roleListSelect/unHaveTgl").GetComponent<Toggle>();
        selectPanel.unHaveTgl.onValueChanged.AddListener(OnValueChangedHaveTgl);

        roleListPanel.RoleListParent = TransUIContainer.Find("ScrollViewRoleList/Viewport/Content").GetComponent<GridLayoutGroup>();
        roleListPanel.roleModel = TransUIContainer.Find("model/roleModel").gameObject;

        roleInfoPanel.photoRawImg = TransUIContainer.Find("photoModelPanel/RawImage").GetComponent<RawImage>();
        roleInfoPanel.infoLine = TransUIContainer.Find("photoModelPanel/infoLine").GetComponent<Image>();
        roleInfoPanel.qTween = TransUIContainer.Find("infoPanel").GetComponent<QTweener>();
        roleInfoPanel.name = TransUIContainer.Find("infoPanel/name").GetComponent<Text>();
        roleInfoPanel.des = TransUIContainer.Find("infoPanel/des").GetComponent<Text>();
        roleInfoPanel.enterBattleBtn = TransUIContainer.Find("infoPanel/joinBtn").GetComponent<Button>();
        roleInfoPanel.enterBattleBtn.onClick.AddListener(OnClickEnterBattleBtn);

        systemNameTxt = TransUIContainer.Find("tittlePanel/systemName/Text").GetComponent<Text>();
        base.OnInitMenu();
    }
    void OnClickEnterBattleBtn()
    {
        // Sends the chosen role's id and then closes the window. The button is visible only for
        // owned roles in select mode.
        LoginNetWork.Instance.CGChangeRole(curCheckedRoleInfo.roleId);
        this.Close();
    }
    void OnValueChangedHaveTgl(bool ison)
    {
        RefreshRoleList();
    }

    #endregion


    #region refresh

    /// <summary>
    /// Chooses the list from the toggles: with neither on, all roles are shown. If "have" is on it
    /// takes precedence over "unHave", so with both on the owned roles are shown. The count passed
    /// here must come from the same list that SetAllRoleItem indexes.
    /// </summary>
    void RefreshRoleList()
    {
        if (!isCheckHave && !isCheckUnHave)
        {
            roleListPanel.RoleListParent.SetGridlayoutChildItem(roleListPanel.roleModel, RoleListManager.Instance.roleList.Count, SetAllRoleItem);
        }
        else if (isCheckHave)
        {
            roleListPanel.RoleListParent.SetGridlayoutChildItem(roleListPanel.roleModel, RoleListManager.Instance.haveRoleList.Count, SetAllRoleItem);
        }
        else if (isCheckUnHave)
        {
            roleListPanel.RoleListParent.SetGridlayoutChildItem(roleListPanel.roleModel, RoleListManager.Instance.unHaveRoleList.Count, SetAllRoleItem);
        }
        else
        {
            roleListPanel.RoleListParent.SetGridlayoutChildItem(roleListPanel.roleModel, RoleListManager.Instance.roleList.Count, SetAllRoleItem);
        }
    }

    /// <summary>
    /// Uses the same toggle precedence as RefreshRoleList, so the index falls within the list whose
    /// count built the grid. Owned roles are drawn normally; unowned ones are grayed.
    /// </summary>
    void SetAllRoleItem(GameObject obj, int index)
    {
        RoleListInfo info = null;
        if (!isCheckHave && !isCheckUnHave)
        {
            info = RoleListManager.Instance.roleList[index];
        }
        else if (isCheckHave)
        {
            info = RoleListManager.Instance.haveRoleList[index];
        }
        else if (isCheckUnHave)
        {
            info = RoleListManager.Instance.unHaveRoleList[index];
        }
        else
        {
            info = RoleListManager.Instance.roleList[index];
        }

        Image background = obj.transform.Find("Background").GetComponent<Image>();
        Image roleIcon = obj.transform.Find("roleIcon").GetComponent<Image>();
        IconManager.Instance.setIcon(roleIcon, info.modelInfo.midIcon, false);
        if (info.isHave)
        {
            background.ShaderToNormal();
            roleIcon.ShaderToNormal();
        }
        else
        {
            background.ShaderToGray();
            roleIcon.ShaderToGray();
        }

        Text name = obj.transform.Find("name_bg/name").GetComponent<Text>();
        name.text = info.modelInfo.name;

        Toggle tgl = obj.GetComponent<Toggle>();
        // Index 0 selects the first role on every rebuild, so changing a filter also moves the
        // selection to the first entry of the new list.
        if (index ==0)
        {
            tgl.isOn = true;
            curCheckedRoleInfo = info;
        }

        // Clears earlier handlers so that the toggle selects only the role this row was most
        // recently filled with.
        tgl.onValueChanged.RemoveAllListeners();
        tgl.onValueChanged.AddListener((a) => OnValueChangeRoleTgl(a, info));

    }
    void OnValueChangeRoleTgl(bool ison, RoleListInfo info)
    {
        // Only a toggle turning on changes the selection. Turning off is ignored, and the newly
        // checked row's event decides instead.
        if (ison)
        {
            curCheckedRoleInfo = info;
        }

    }
    /// <summary>
    /// The text is deferred to OnTweenInfoLineFinished, so it appears only after the line animation
    /// has run.
    /// </summary>
    void RefreshRoleInfoPanel()
    {
        PhotoModelManager.Instance.InitPhotoModel(curCheckedRoleInfo.roleId, roleInfoPanel.photoRawImg);
        PlayTweenImageFill(roleInfoPanel.infoLine, OnTweenInfoLineFinished);
    }
    void SetRoleInfo()
    {
        roleInfoPanel.name.text = curCheckedRoleInfo.modelInfo.name;
        roleInfoPanel.des.text = curCheckedRoleInfo.modelInfo.des;
        // The join button shows only in select mode and only for a role the player owns.
        if (isSelectRole && curCheckedRoleInfo.isHave)
        {
            roleInfoPanel.enterBattleBtn.gameObject.SetActive(true);
        }
        else
        {
            roleInfoPanel.enterBattleBtn.gameObject.SetActive(false);
        }

    }
    void OnTweenInfoLineFinished()
    {
        roleInfoPanel.qTween.PlayForward(0);
        SetRoleInfo();
    }


    /// <summary>
    /// Resets the fill to 0 and schedules OnFinished after ten times the current frame time, then
    /// starts stepping the fill. Stepping by 0.1 per frame time takes about ten steps, so the
    /// finish roughly coincides with the line becoming full.
    /// </summary>
    void PlayTweenImageFill(Image img,System.Action OnFinished)
    {
        img.fillAmount = 0;
        StartCoroutine(Wait(Time.deltaTime * 10, OnFinished));
        if (img.fillAmount < 1)
        {
            CallBack(img);
        }
    }
    /// <summary>
    /// Adds 0.1 and reschedules itself one frame time later until the fill reaches 1, for example 0
    /// → 0.1 → 0.2 … over about ten calls.
    /// </summary>
    void CallBack(Image img)
    {
        if (img.fillAmount < 1)
        {
            img.fillAmount += 0.1f;

            StartCoroutine(Wait(Time.deltaTime, () =>
            {
                CallBack(img);
            }));
        }
    }
    /// <summary>
    /// WaitForSeconds uses scaled time. A null callback is simply skipped after the wait.
    /// </summary>
    IEnumerator Wait(float time,System.Action callBack)
    {
        yield return new WaitForSeconds(time);
        if (callBack != null)
        {
            callBack();
        }
    }
    #endregion


    #region public   

    /// <summary>
    /// OnOpened clears isSelectRole and reactivates the filter panel, so both are set after Open().
    /// SetRoleInfo reads the flag only once the tween has finished, so the first role still gets
    /// select-mode behaviour.
    /// </summary>
    public void OpenSelectRoleWindow()
    {
        Open();
        isSelectRole = true;
        selectPanel.obj.SetActive(false);
    }
    #endregion

    #region override

    protected override void OnOpened()
    {
        selectPanel.obj.SetActive(true);
        // Both filters start off, so the grid shows all roles. Setting isOn can itself fire the
        // shared handler and rebuild the list before the explicit refresh below.
        selectPanel.haveTgl.isOn = false;
        selectPanel.unHaveTgl.isOn = false;
        isSelectRole = false;

        RefreshRoleList();

        // The title comes from the role system's info and is left unchanged when none is found.
        SystemModelInfo info = SystemManager.Instance.GetSystemInfoByType(SystemType.role);
        if (info!=null)
        {
            systemNameTxt.text = info.nameI18N;
        }
        base.OnOpened();
    }
    protected override void OnClosed()
    {
        // Releases the camera that InitPhotoModel used for the role photo.
        PhotoModelManager.Instance.DestroyCamera();
        base.OnClosed();
    }

    #endregion

}
