/*
 * Shows a loading window that waits briefly, then finds or creates a persistent web view, points
 * it at a localized URL and starts loading. When loading completes on a floor below -1 with room
 * id zero, success hands the web view to the notice window and failure just closes. Closing stops
 * the pending delay, and destruction detaches the completion handler.
 */
using UnityEngine;
using System.Collections;
public class WebViewLoadWindow : UIWindow 
{
    UniWebView webView;
    public override string GetUIResourcePath()
    {
        return "WebViewLoadWindow";
    }

    public override bool isShowMoneyPanel
    {
        get
        {
            return false;
        }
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
        base.OnInitMenu();
    }

    /// <summary>
    /// Static, so every instance reuses one 0.3-second wait object.
    /// </summary>
    static WaitForSeconds wft = new WaitForSeconds(0.3f);

    protected override void OnOpened()
    {
        base.OnOpened();
        TransUIContainer.Find("Image").GetComponent<QTweener>().Play(0);
        DelayLoad();
    }
    void LoadWeb()
    {
        // Looking up by name reuses the web view object kept alive across scene loads by
        // DontDestroyOnLoad.
        GameObject webObj = GameObject.Find("WebView");
        if (webObj == null)
        {
            webObj = new GameObject("WebView");
            GameObject.DontDestroyOnLoad(webObj);
        }
        webView = webObj.GetComponent<UniWebView>();
        if (webView == null)
        {
            webView = webObj.AddComponent<UniWebView>();
        }
        webView.insets = new UniWebViewEdgeInsets(120, 220, 120, 220);
        webView.url = I18NManager.Instance.GetI18NStringById(20521);
        webView.Load();
        webView.OnLoadComplete += OnLoadComplete;
    }
    Coroutine mCoroutine = null;
    public void DelayLoad()
    {
        // Stopping the running delay first means repeated calls restart the 0.3 s wait instead of
        // loading twice.
        if (mCoroutine != null)
        {
            StopCoroutine(mCoroutine);
        }
        mCoroutine = StartCoroutine(WaitTLoad());
    }

    IEnumerator WaitTLoad()
    {
        yield return wft;
        LoadWeb();
    }

    protected override bool OnClosing()
    {
        if (mCoroutine != null)
        {
            StopCoroutine(mCoroutine);
            mCoroutine = null;
        }
        return base.OnClosing();
    }

    public void OnLoadComplete(UniWebView webView, bool success, string errorMessage)
    {
        // When any of these checks fails, the window stays open and the web view is not passed on.
        if (HeroProperty.Instance.curFloorNum < -1 && webView != null)
        {
            if (LoginNetWork.Instance.roomId == 0)
            {
                if (success)
                {

                    UIController.Instance.NoticeWebWindow.OpenNoticeWeb(webView);
                    Close();
                }
                else
                {
                    Close();
                }
                
            }
        }
        
        
    }

    public void OnDestroy()
    {
        if (webView != null)
        {
            // Detaching stops the persistent web view from calling back into this destroyed
            // window.
            webView.OnLoadComplete -= OnLoadComplete;
            webView = null;
        }
    }
    
}
