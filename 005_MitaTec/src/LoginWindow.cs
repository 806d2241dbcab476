/*
 * Runs the login screen. At init it finds the scene's LoginManager and wires each button to a
 * handler. The server-select button shows the server panel. The play button opens the loading
 * window, starts the scene download and passes the download progress to the loading window. The
 * notice and language buttons open their own windows. Each time the window opens, the server panel
 * is hidden and the notice window is opened. Two private classes group the UI references for the
 * main panel and the server panel.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using config;
using MitaTec;


public class LoginWindow : UIWindow
{
    private LoginManager loginMG;
     private LoginPanel loginPanel = new LoginPanel();
    private SelectServerPanel selectServerPanel = new SelectServerPanel();

    public LoginWindow()
    {
    }

    public override string GetUIResourcePath()
    {
        return "LoginWindow";
    }

    public override void OnInitMenu()
    {
        // Needs a scene object named LoginManager. If it is missing, the GetComponent call throws.
        loginMG = GameObject.Find("LoginManager").GetComponent<LoginManager>();

        //登录面板
        loginPanel.curSelectServerState = TransUIContainer.Find("curSelectServerPanel/curServerState").GetComponent<Image>();
        loginPanel.curSelectServerName = TransUIContainer.Find("curSelectServerPanel/curSelectServerName").GetComponent<Text>();
        // The whole current-server panel works as the button that opens the server list.
        loginPanel.selectServerBtn = TransUIContainer.Find("curSelectServerPanel").GetComponent<Button>();
        loginPanel.selectServerBtn.onClick.AddListener(OnClickSelectServerBtn);

        loginPanel.playBtn =TransUIContainer.Find("playBtn").GetComponent<Button>();
        loginPanel.playBtn.onClick.AddListener(OnClickPlayBtn);

        loginPanel.notiveBtn =TransUIContainer.Find("noticeBtn").GetComponent<Button>();
        loginPanel.notiveBtn.onClick.AddListener(OnClickNotiveBtn);

        loginPanel.languageBtn = TransUIContainer.Find("languageBtn").GetComponent<Button>();
        loginPanel.languageBtn.onClick.AddListener(OnClickLanguageBtn);

        //选择服务器面板
        selectServerPanel.obj = TransUIContainer.Find("selectServerPanel").gameObject;
        // Only the serverItem entry is wired. Clicking it just closes the server panel.
        selectServerPanel.serverBtn = TransUIContainer.Find("selectServerPanel/bg/serverListPanel/serverItem").GetComponent<Button>();
        selectServerPanel.serverBtn.onClick.AddListener(OnClickServerBtn);
        selectServerPanel.closeBtn = TransUIContainer.Find("selectServerPanel/bg/tittlePanel/closeBtn").GetComponent<Button>();
        selectServerPanel.closeBtn.onClick.AddListener(OnClickSelectServerCloseBtn);

        base.OnInitMenu();
        // Logs the init time through the error channel.
        Debug.LogError("LoginWindow Init  : " + DateTime.Now); 
    }

   

    private void OnClickSelectServerBtn()
    {
        selectServerPanel.obj.SetActive(true);
        RefreshSelectServerPanel();
    }

    private void OnClickPlayBtn()
    {
        {
            // The loading window opens first. The progress is read only after StartDownload has
            // been called.
            UIController.Instance.LoadingWindow.InnerOpen();
            SceneDownloader.Instance.StartDownload();
            UIController.Instance.LoadingWindow._process = SceneDownloader.Instance.GetDownLoadProcess();
        }
    }

    private void OnClickNotiveBtn()
    {
        UIController.Instance.NoticeWebWindow.Open();
    }

    private void OnClickLanguageBtn()
    {
        UIController.Instance.SelectLanguageWindow.Open();
    }

    private void OnClickServerBtn()
    {
        selectServerPanel.obj.SetActive(false);
    }

    private void OnClickSelectServerCloseBtn()
    {
        selectServerPanel.obj.SetActive(false);
    }

    private void RefreshSelectServerPanel()
    {
    }

    protected override void OnOpened()
    {
        base.OnOpened();

        // Hides a server panel left open from the last visit, so it doesn't show up on its own.
        selectServerPanel.obj.SetActive(false);
        UIController.Instance.NoticeWebWindow.Open();
    }

    protected override void OnClosed()
    {
        base.OnClosed();
    }

    /// <summary>
    /// Groups the main login controls that OnInitMenu finds.
    /// </summary>
    private class LoginPanel
    {
        public Image curSelectServerState;
        public Text curSelectServerName;
        public Button selectServerBtn;
        public Button playBtn;
        public Button notiveBtn;
        public Button languageBtn;
    }

    /// <summary>
    /// Groups the server-selection panel and its two buttons.
    /// </summary>
    private class SelectServerPanel
    {
        public GameObject obj;
        public Button serverBtn;
        public Button closeBtn;
    } 

}
