/*
 * A blocking UI window with two panels: a countdown wait panel shown first, and an ad panel
 * reached through the speed-up button. Button handlers and lifecycle hooks forward to the
 * AOWForceADWindowController singleton. That controller is ticked by this window's Update and
 * writes back through UpdateWaitText, UpdateAdTimeText and EnableCloseBtn. Closing the window by
 * either close button calls the controller's CloseAD.
 */
using UnityEngine;
using UnityEngine.UI;

public class AOWForceADWindow : UIWindow
{
    GameObject m_WaitPanel;
    GameObject m_ADPanel;

    Button m_WaitCloseBtn;
    Text m_WaitTimeTxt;
    Text m_ADTimeTxt;
    Button m_SpeedUpBtn;
    Button m_DownloadBtn;
    Button closeBtn;
   
    public override string GetUIResourcePath()
    {
        return "AOWForceWindow";
    }

    public override UISortingLayer UILayer
    {
        get
        {
            return UISortingLayer.AlwaysFirst;
        }
    }

    public override void OnInitMenu()
    {
        closeBtn = TransUIContainer.Find("closeBtn").GetComponent<Button>();
        closeBtn.onClick.AddListener(OnClickCloseBtn);

        m_WaitPanel = TransUIContainer.Find("WaitPanel").gameObject;
        m_ADPanel = TransUIContainer.Find("ADPanel").gameObject;

        m_ADTimeTxt = m_ADPanel.transform.Find("Time").gameObject.GetComponent<Text>();
        m_DownloadBtn = m_ADPanel.transform.Find("Download").gameObject.GetComponent<Button>();

        m_WaitTimeTxt = m_WaitPanel.transform.Find("title/Des2").gameObject.GetComponent<Text>();
        m_WaitCloseBtn = m_WaitPanel.transform.Find("Waitclose").gameObject.GetComponent<Button>();
        m_SpeedUpBtn = m_WaitPanel.transform.Find("title/btnSpeed").gameObject.GetComponent<Button>();

        // Speed-up moves the player to the ad countdown, while download ends the ad early.
        m_SpeedUpBtn.onClick.AddListener(OnClickADBtn);
        m_WaitCloseBtn.onClick.AddListener(OnClickWaitCloseBtn);

        m_DownloadBtn.onClick.AddListener(OnClickADDownloadBtn);

        base.OnInitMenu();
    }

    void OnClickCloseBtn()
    {
        Close();
    }

    public void UpdateWaitText(string text)
    {
        m_WaitTimeTxt.text = text;
    }

    public void UpdateAdTimeText(string text)
    {
        m_ADTimeTxt.text = text;
    }

    /// <summary>
    /// Called by the controller when the ad countdown reaches zero, so the player can leave.
    /// </summary>
    public void EnableCloseBtn()
    {
        m_ADTimeTxt.gameObject.SetActive(false);
        closeBtn.gameObject.SetActive(true);
    }

    void OnClickADBtn()
    {
        // ShowADView sets the controller to state 1, so each later Update runs the ad countdown
        // instead of the wait countdown.
        m_ADPanel.gameObject.SetActive(true);
        m_WaitPanel.SetActive(false);

        AOWForceADWindowController.Instance.ShowADView();

        // Click log entry identifying this window and the speed-up button.
        JSONObject jsonDic = new JSONObject();
        jsonDic.AddField("ui", "AOWForceWindow");
        jsonDic.AddField("button", "speedup");
        LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.click, jsonDic);         
    }

    void OnClickWaitCloseBtn()
    {
        Close();
    }

    void OnClickADDownloadBtn()
    {
        // Same visible change as EnableCloseBtn; DownLoad also sets state 2, which stops both
        // countdowns.
        closeBtn.gameObject.SetActive(true);
        m_ADTimeTxt.gameObject.SetActive(false);

        AOWForceADWindowController.Instance.DownLoad();
    }

    /// <summary>
    /// Unity calls this once per frame, and it is what advances the controller's timers.
    /// </summary>
    void Update()
    {
        AOWForceADWindowController.Instance.Update();
    }

    protected override void OnOpened()
    {       
        base.OnOpened();

        // Resets visibility on every open, since an earlier run may have hidden the wait panel or
        // shown the close button.
        closeBtn.gameObject.SetActive(false);
        m_WaitPanel.gameObject.SetActive(true);
        m_ADPanel.gameObject.SetActive(false);
        m_ADTimeTxt.gameObject.SetActive(true);
    }

    protected override void OnClosed()
    {
        base.OnClosed();

        // The controller invokes the callback given to ShowWait only if its state reached 2, so
        // closing from the wait panel early skips it.
        AOWForceADWindowController.Instance.CloseAD();
    }
}
