// Stand-in of UniWebView (not the library): no browser; it holds the url and insets, and reports each load as not completed.
using System;
using UnityEngine;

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

    // Raised on the frame after Load, as the native view reports it; here always with success false.
    public event LoadCompleteDelegate OnLoadComplete;

    public string url;
    public UniWebViewEdgeInsets insets;
    bool m_Loading;

    public void Load()
    {
        m_Loading = true;
    }

    public void Stop()
    {
        m_Loading = false;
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
        if (!m_Loading)
        {
            return;
        }
        m_Loading = false;
        OnLoadComplete?.Invoke(this, false, "No web renderer in the stand-in: " + url + " was not loaded.");
    }
}
