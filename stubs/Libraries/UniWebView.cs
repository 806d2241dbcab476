// Stand-in of UniWebView (not the library): no browser; it holds the url and insets, fetches the url through the engine's
// web request and reports the load as the answer says, drawing nothing.
using System;
using UnityEngine;
using UnityEngine.Networking;

public enum UniWebViewTransitionEdge
{
    None,
}

public class UniWebViewEdgeInsets
{
    public int top;
    public int left;
    public int bottom;
    public int right;

    public UniWebViewEdgeInsets(int aTop, int aLeft, int aBottom, int aRight)
    {
        top = aTop;
        left = aLeft;
        bottom = aBottom;
        right = aRight;
    }
}

public class UniWebView : MonoBehaviour
{
    public delegate void LoadCompleteDelegate(UniWebView webView, bool success, string errorMessage);

    // Raised on the first frame after the page's answer has come, as the native view reports it.
    public event LoadCompleteDelegate OnLoadComplete;

    public string url;
    public UniWebViewEdgeInsets insets;
    UnityWebRequest m_Request;

    public void Load()
    {
        m_Request = UnityWebRequest.Get(url);
        m_Request.SendWebRequest();
    }

    public void Stop()
    {
        m_Request = null;
    }

    public void Show(bool fade, UniWebViewTransitionEdge direction, float duration, Action finishAction)
    {
        finishAction?.Invoke();
    }

    public void Hide(bool fade, UniWebViewTransitionEdge direction, float duration, Action finishAction)
    {
        finishAction?.Invoke();
    }

    public void CleanCache()
    {
    }

    void Update()
    {
        if (m_Request == null || !m_Request.isDone)
        {
            return;
        }
        UnityWebRequest done = m_Request;
        m_Request = null;
        OnLoadComplete?.Invoke(this, done.error == null, done.error);
    }
}
