/*
 * Builds a list of playable role entries from the player config table, with localized names and
 * descriptions, the first time it is accessed. It also drives the role creation window. Two
 * toggles set a role number, 1 or 2, and every assignment of that number rebuilds the 3D preview
 * that FashionDisplay renders into a RawImage. The create button sends that number and the typed
 * name to the login network layer and opens the waiting page, or shows a localized error when the
 * name is empty.
 */
using config;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// Lazy singleton. The constructor runs on the first read of Instance, so the config reader and
/// I18NManager must be ready by then. Names and descriptions are localized only once, in the
/// language active at that moment.
/// </summary>
public class CreateRoleManager
{
    private static CreateRoleManager _instance;
    /// <summary>
    /// 角色模型信息
    /// </summary>
    public List<RoleModelInfo> roleModelList = new List<RoleModelInfo>();
    /// <summary>
    /// 角色模型信息
    /// </summary>
    public List<CreateRoleModelInfo> createRoleModelList = new List<CreateRoleModelInfo>();

    private CreateRoleManager()
    {
        // One entry is added per config row, in table order, with no check for repeated ids.
        List<config.PlayerConfig> configList = Singleton<PBConfigReader>.Instance().DataMgr.playerConfig;
        foreach(var i in configList)
        {
            RoleModelInfo info = new RoleModelInfo();
            info.id = i.Id;
            info.sex = i.sex;
            info.maxHp = i.MaxHp;
            info.maxMp = i.stamina;
            info.name = I18NManager.Instance.GetI18NStringById(i.Name);
            info.modelPath = i.Model;
            info.des = I18NManager.Instance.GetI18NStringById(i.tips);
            info.headIcon = i.icon;
            info.midIcon = i.halfbody;
            info.bigIcon = i.body;
            info.uiModel = i.uimodel;
            roleModelList.Add(info);
        }
        
    }

    public static CreateRoleManager Instance
    {
        get {
            // There is no locking, so the check and the creation assume calls from a single
            // thread.
            if (_instance == null)
            {
                _instance = new CreateRoleManager();
            }
            return _instance; }
    }

    /// <summary>
    /// Linear search that returns the first entry with a matching id. An unknown id logs an error
    /// and returns null, so callers must check for null.
    /// </summary>
    public RoleModelInfo GetRoleModelInfoById(int id)
    {
        for(int i = 0; i < roleModelList.Count; i++)
        {
            if(roleModelList[i].id == id)
            {
                return roleModelList[i];
            }
        }

        GameLogger.ErrorLog("查不到角色id = " + id + "的数据,请检查配表");
        return null;
    }

}

public class RoleModelInfo
{
    public int id;
    public int sex;
    public int maxHp;
    public int maxMp;
    public string name;
    public string modelPath;
    public string des;

    public string headIcon;
    public string midIcon;
    public string bigIcon;
    public string uiModel;

    /// <summary>
    /// Returns the same value for every role, whatever its id.
    /// </summary>
    public int weaponId
    {
        get
        {
            return 19000;
        }
    }

}
public class CreateRoleModelInfo
{
    public int id;
    public int weaponId;
}
public class CreateRoleWindow : UIWindow
{

    #region 属性成员 

    private int _curCheckedRole = 0;
    #endregion

    public CreateRoleWindow() : base() { }

    public override string GetUIResourcePath()
    {
        return "CreateRoleWindow";
    }

    class SelectRolePanel
    {
        public Toggle tgl;
        public GameObject unCheckedBg;
        public GameObject checkedBg;
    }

    private SelectRolePanel manTgl = new SelectRolePanel();

    private SelectRolePanel womanTgl = new SelectRolePanel();

    class CreatePanel
    {
        public GameObject errorTipsObj;

        public Text errorTipsTxt;
        public InputField nameInput;
        public Button createBtn;
    }

    CreatePanel createPanel = new CreatePanel();

    class PhotoModelPanel
    {
        public GameObject obj;
        public RawImage rawImage;
    }

    PhotoModelPanel photoModelPanel = new PhotoModelPanel();

    /// <summary>
    /// Each assignment calls Refresh, even when the value is unchanged, so every set rebuilds the
    /// preview player.
    /// </summary>
    int curCheckedRole
    {
        get { return _curCheckedRole; }
        set
        {
            _curCheckedRole = value;
            Refresh();
        }
    }

    /// <summary>
    /// Child objects are found by fixed paths under TransUIContainer. If a path is renamed in the
    /// prefab, Find returns null and the GetComponent or gameObject call after it throws.
    /// </summary>
    public override void OnInitMenu()
    {
        manTgl.tgl = TransUIContainer.Find("selectPanel/man_toggle").GetComponent<Toggle>();
        manTgl.tgl.onValueChanged.AddListener(OnValueChangedManTgl);
        manTgl.unCheckedBg = TransUIContainer.Find("selectPanel/man_toggle/Background").gameObject;
        manTgl.checkedBg = TransUIContainer.Find("selectPanel/man_toggle/checkedMan").gameObject;

        womanTgl.tgl = TransUIContainer.Find("selectPanel/women_toggle").GetComponent<Toggle>();
        womanTgl.tgl.onValueChanged.AddListener(OnValueChangedWomanTgl);
        womanTgl.unCheckedBg = TransUIContainer.Find("selectPanel/women_toggle/Background").gameObject;
        womanTgl.checkedBg = TransUIContainer.Find("selectPanel/women_toggle/checkedwoman").gameObject;

        createPanel.createBtn = TransUIContainer.Find("createBtn").GetComponent<Button>();
        createPanel.createBtn.onClick.AddListener(OnClickCreateBtn);

        createPanel.errorTipsObj = TransUIContainer.Find("nameInput/errorTips").gameObject;
        createPanel.errorTipsTxt = TransUIContainer.Find("nameInput/errorTips/tips").GetComponent<Text>();
        createPanel.nameInput = TransUIContainer.Find("nameInput/InputField").GetComponent<InputField>();
        createPanel.nameInput.onValueChanged.AddListener(OnValueChangedNameInput);

        photoModelPanel.obj = TransUIContainer.Find("3DModel").gameObject;
        photoModelPanel.rawImage = photoModelPanel.obj.transform.Find("RawImage").GetComponent<RawImage>();
        
        base.OnInitMenu();
    }

    void OnValueChangedNameInput(string str)
    {
        createPanel.errorTipsObj.SetActive(false);
    }

    /// <summary>
    /// Only a null or empty name is rejected; a name made only of spaces is sent as it is.
    /// </summary>
    void OnClickCreateBtn()
    {
        if (!string.IsNullOrEmpty(createPanel.nameInput.text))
        {
            LoginNetWork.Instance.CGCreaePlayer(curCheckedRole, createPanel.nameInput.text);
            UIController.Instance.waitingPage.Open();
        }
        else {
            SetErrorTips(10145);
        }
    }

    /// <summary>
    /// Public, so other code can show a message by its localization id. It stays visible until the
    /// name text changes or the window reopens.
    /// </summary>
    public void SetErrorTips(int i18nId)
    {
        createPanel.errorTipsObj.SetActive(true);
        createPanel.errorTipsTxt.text = I18NManager.Instance.GetI18NStringById(i18nId);
    }

    /// <summary>
    /// Only a true value sets the role. Turning a toggle off just hides its checked background; the
    /// role changes when the other toggle reports true.
    /// </summary>
    void OnValueChangedManTgl(bool ison)
    {
        manTgl.checkedBg.SetActive(ison);
        if (ison)
            curCheckedRole = 1;
    }

    void OnValueChangedWomanTgl(bool ison)
    {
        womanTgl.checkedBg.SetActive(ison);
        if (ison)
            curCheckedRole = 2;
    }

    /// <summary>
    /// 刷新
    /// </summary>
    void Refresh()
    {
        // Replaces the preview with a new player built for the current role number, then points
        // rendering at the window's RawImage and enables it.
        FashionDisplay.GetCurrent().SetPlayer(FashionDisplay.CreatePlayer(curCheckedRole));

        FashionDisplay.GetCurrent().SetTarget(photoModelPanel.rawImage, true);
        FashionDisplay.GetCurrent().SetRenderEnable(true);
    }

    protected override void OnOpened()
    {
        base.OnOpened();
        // Setting isOn raises the toggle's value-changed event only if the toggle was off. The
        // direct call and the assignment below still apply the checked background and role 1 when
        // it was already on, and each of them refreshes the preview.
        manTgl.tgl.isOn = true;
        OnValueChangedManTgl(true);
        curCheckedRole = 1;
        createPanel.errorTipsObj.SetActive(false);
    }

    protected override void OnClosed()
    {
        PhotoModelManager.Instance.DestroyCamera();
        FashionDisplay.GetCurrent().SetRenderEnable(false);
        base.OnClosed();
    }

}
