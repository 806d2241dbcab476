/*
 * Shows a notice web page in a UniWebView inset inside this always-on-top window, with a loading
 * animation until the page loads. Opening triggers LoadWeb, which finds or creates a GameObject
 * named "WebView", sizes its insets from the screen width and loads the URL from text id 20521.
 * OnLoadComplete hides the animation and shows the view, or closes the window on failure. Closing
 * the window, destroying it or pausing the app all reach ReleaseWebView, which stops, hides and
 * destroys the web view object.
 */
using UnityEngine;
using UnityEngine.UI;

public class NoticeWebWindow : UIWindow
{
    private UniWebView curWebView;
    private QTweener loadAnim;
    private GameObject loadAnimObj;
    private Button closeBtn;

    public override string GetUIResourcePath()
    {
        return "NoticeWebWindow";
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
        loadAnim = TransUIContainer.Find("loadAnim/anim").GetComponent<QTweener>();
        loadAnimObj = TransUIContainer.Find("loadAnim").gameObject;

        base.OnInitMenu();
    }

    void OnClickCloseBtn()
    {
        Close();
        if (curWebView != null)
        {
            curWebView.Hide(false, UniWebViewTransitionEdge.None, 0.4f, null);
            curWebView.CleanCache();
        }
    }

    void LoadWeb()
    {
        loadAnimObj.SetActive(true);
        loadAnim.Play(0);

        GameObject webViewObj = GameObject.Find("WebView");
        if (webViewObj == null)
        {
            webViewObj = new GameObject("WebView");
        }

        curWebView = webViewObj.GetComponent<UniWebView>();
        if (curWebView == null)
        {
            curWebView = webViewObj.AddComponent<UniWebView>();
        }

        // Insets scale with screen width against a 1136-wide layout. Width 1136 with s_ScreenScale
        // 1 gives top/bottom 168 and left/right 80; width 2272 doubles them to 336 and 160,
        // truncated to int.
        float scale = Screen.width * SettingWindow.s_ScreenScale / 1136f;
        float top = scale * 168f;
        float left = scale * 80f;
        float bottom = scale * 168f;
        float right = scale * 80f;
        curWebView.insets = new UniWebViewEdgeInsets((int)top, (int)left, (int)bottom, (int)right);
        curWebView.url = I18NManager.Instance.GetI18NStringById(20521);
        curWebView.Load();
        // OnLoadComplete is removed again in ReleaseWebView before the object is destroyed.
        curWebView.OnLoadComplete += OnLoadComplete;
    }

    public void OnLoadComplete(UniWebView webView, bool success, string errorMessage)
    {
        if (success)
        {
            loadAnimObj.SetActive(false);
            webView.Show(false, UniWebViewTransitionEdge.None, 0.4f, null);
        }
        else
        {
            Close();
        }
    }

    /// <summary>
    /// Opens the notice with the web view another window has loaded.
    /// </summary>
    public void OpenNoticeWeb(UniWebView webView)
    {
        // LoadWeb, run from OnOpened, then sets curWebView to the UniWebView on the object named
        // "WebView".
        curWebView = webView;
        Open();
    }

    protected override void OnOpened()
    {
        base.OnOpened();
        LoadWeb();
    }

    protected override void OnClosed()
    {
        base.OnClosed();
        ReleaseWebView();
    }

    /// <summary>
    /// When the app is paused, the web view is released and the window is closed; nothing reopens
    /// it on resume.
    /// </summary>
    private void OnApplicationPause(bool pauseStatus)
    {
        if (pauseStatus)
        {
            ReleaseWebView();
            Close();
        }
    }

    public override void OnDestroyUIContainer()
    {
        base.OnDestroyUIContainer();
        ReleaseWebView();
    }

    /// <summary>
    /// Ends by destroying the GameObject that holds the web view, so the next LoadWeb creates a new
    /// "WebView" object.
    /// </summary>
    private void ReleaseWebView()
    {
        if (curWebView != null)
        {
            curWebView.Stop();
            curWebView.Hide(false, UniWebViewTransitionEdge.None, 0.4f, null);
            curWebView.CleanCache();
            curWebView.OnLoadComplete -= OnLoadComplete;
            GameObject.Destroy(curWebView.gameObject);
        }
    }
}
