/*
 * Runs the promotion window. On init it binds the close and download buttons and four reward box
 * views, and subscribes to the controller's per-box refresh event. Opening it fills the texts and
 * boxes from AOWWindowController, switches the UI camera mode and hides the battle joystick
 * canvas; closing undoes both. Box and download clicks go to the controller, whose network replies
 * later redraw single boxes through RefreshBox.
 */
using UnityEngine;
using UnityEngine.UI;

public class AOWWindow : UIWindow
{
    public AOWWindow() { }

    private const int MAX_BOX = 4;

    private Button downLoadBtn;
    private Text downLoadtxt;
    private Text activityTimeTxt;

    private Button closeBtn;

    /// <summary>
    /// One view per child Box1..Box4 of DownPanel/bg2; view i is paired with the controller's box
    /// data at index i.
    /// </summary>
    private AOWBox[] m_AOWBoxs = new AOWBox[MAX_BOX];

    private GameObject BattleCanvas;

    public override string GetUIResourcePath()
    {
        return "AOWWindow";
    }

    public override UISortingLayer UILayer
    {
        get { return UISortingLayer.AlwaysFirst; }
    }

    public override void OnInitMenu()
    {
        // close
        closeBtn = TransUIContainer.Find("closeBtn").GetComponent<Button>();
        closeBtn.onClick.AddListener(OnClickCloseBtn);

        // downpanel
        var downPanelTrans = TransUIContainer.Find("DownPanel/bg2");
        downLoadBtn = downPanelTrans.Find("btn_Download").GetComponent<Button>();
        downLoadtxt = downPanelTrans.Find("btn_Download/Text").GetComponent<Text>();
        activityTimeTxt = downPanelTrans.Find("Icon/time").GetComponent<Text>();
        // box
        for (int i = 0; i < MAX_BOX; i++)
        {
            Transform box = downPanelTrans.Find("Box" + (i + 1));
            // The nested AOWBox is added at runtime, and Init hands it the zero-based index it
            // later sends with GetAward.
            m_AOWBoxs[i] = box.gameObject.AddComponent<AOWBox>();
            m_AOWBoxs[i].Init(box, i);
        }
        downLoadBtn.onClick.AddListener(onClickDownLoadBtn);

        // Lets a reward result for one box redraw only that box instead of the whole window.
        AOWWindowController.Instance.OnBoxMessageRefresh += RefreshBox;
        base.OnInitMenu();
    }

    void OnClickCloseBtn()
    {
        Close();
    }

    protected override void OnOpened()
    {
        base.OnOpened();

        Refresh();
        UIController.Instance.ChangeUICameraMode();

        // 隐藏战斗界面的摇杆
        BattleCanvas = GameObject.Find("EasyTouchControlsCanvas");
        if (BattleCanvas != null)
        {
            BattleCanvas.SetActive(false);
        }
    }

    protected override void OnClosed()
    {
        base.OnClosed();
        UIController.Instance.ResetUIMode();
        // 恢复战斗界面的摇杆
        if (BattleCanvas != null)
        {
            BattleCanvas.SetActive(true);
            BattleCanvas = null;
        }
    }

    public void Refresh()
    {
        // downLoadtxt is only set in OnInitMenu, so a call before the window is built does
        // nothing.
        if (downLoadtxt == null)
            return;
        downLoadtxt.text = AOWWindowController.Instance.GetDowloadBtnText();
        activityTimeTxt.text = AOWWindowController.Instance.GetTimeStr();

        // Only the first MAX_BOX boxes are shown. With a controller box count of 2, boxes 0 and 1
        // show and 2 and 3 are hidden; before any server push the count is 0 and all four are
        // hidden.
        for (int i = 0; i < MAX_BOX; i++)
        {
            if (AOWWindowController.Instance.IsBoxActive(i))
            {
                m_AOWBoxs[i].gameObject.SetActive(true);
                m_AOWBoxs[i].Refresh(AOWWindowController.Instance.GetBoxData(i));
            }
            else
            {
                m_AOWBoxs[i].gameObject.SetActive(false);
            }
        }
    }

    private void RefreshBox(int index)
    {
        m_AOWBoxs[index].Refresh(AOWWindowController.Instance.GetBoxData(index));
    }
    private void onClickDownLoadBtn()
    {
        // Logs the click to the server before the controller launches the app or its page.
        JSONObject jsb = new JSONObject();
        jsb.AddField("ui", "AOWWindow");
        jsb.AddField("button", "download");
        LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.click, jsb);
        AOWWindowController.Instance.DownloadOROpenURL();
    }

    public class AOWBox : MonoBehaviour
    {

        private Button boxBtn;
        private Text boxBtnText;
        private Text boxTitle;
        private Image boxIcon;
        private Text boxLimit;

        private Transform effect;
        private int index;

        public AOWBox() { }

        public void Init(Transform box, int boxIndex)
        {
            index = boxIndex;
            boxTitle = box.Find("Name").GetComponent<Text>();
            boxIcon = box.Find("Icon").GetComponent<Image>();
            boxLimit = box.Find("Des").GetComponent<Text>();

            boxBtn = box.Find("Btn").GetComponent<Button>();
            boxBtnText = box.Find("Btn/Text").GetComponent<Text>();

            // Find returns null when the box has no Effect child, so Refresh checks before
            // toggling it.
            effect = box.Find("Effect");
            boxBtn.onClick.AddListener(OnBoxClick);
        }

        public void OnBoxClick()
        {
            // The controller ignores indexes at or past its box count.
            AOWWindowController.Instance.GetAward(index);
        }

        public void Refresh(AOWBOXDATA boxData)
        {
            boxTitle.text = boxData.title;
            boxIcon.SetIcon(boxData.icon, true);
            boxLimit.text = boxData.limitstr;
            boxBtnText.text = boxData.btnText;
            boxBtn.interactable = boxData.btnAviable;
            if(effect != null)
                effect.gameObject.SetActive(boxData.showEffect);
        }
    }
}
