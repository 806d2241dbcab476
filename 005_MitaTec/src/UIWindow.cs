using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The layer a window's container is put under, below the UI root.
/// </summary>
public enum UISortingLayer
{
    Normal,
    MapUI,
    AlwaysShow,
    AlwaysFirst,
}

/// <summary>
/// Base of every window. The window object itself is made by UIController before it is opened; the
/// first Open loads the prefab named by GetUIResourcePath, puts an instance of it under the root of
/// the window's layer as TransUIContainer and calls OnInitMenu once. Open and Close show and hide
/// that container; the window's own updates run while it is open.
/// </summary>
public class UIWindow : MonoBehaviour
{
    public Transform TransUIContainer { get; private set; }
    public bool IsInited { get; private set; }
    public bool IsOpen { get; private set; }

    // The money bar and close button that shop-like windows fill in themselves.
    protected Text goldTxt;
    protected Text diamondTxt;
    protected Button addGoldBtn;
    protected Button addDiamondBtn;
    protected Button closeBtn;

    public virtual string GetUIResourcePath()
    {
        return GetType().Name;
    }

    public virtual UISortingLayer UILayer
    {
        get { return UISortingLayer.Normal; }
    }

    public virtual bool onCloseIsNeedRefreshMianUI
    {
        get { return false; }
    }

    public virtual bool isShowMoneyPanel
    {
        get { return false; }
    }

    public virtual void OnInitMenu()
    {
    }

    protected virtual void OnOpened()
    {
    }

    /// <summary>
    /// Returning false keeps the window open. Close asks it of a closed window too, so that a timer
    /// that would open the window is called off.
    /// </summary>
    protected virtual bool OnClosing()
    {
        return true;
    }

    protected virtual void OnClosed()
    {
    }

    public virtual void OnDestroyUIContainer()
    {
    }

    public virtual bool IsDestroyOnChangeMap()
    {
        return true;
    }

    public void Open()
    {
        if (!IsInited)
        {
            InitContainer();
        }
        TransUIContainer.gameObject.SetActive(true);
        TransUIContainer.SetAsLastSibling();
        IsOpen = true;
        enabled = true;
        OnOpened();
    }

    public void Close()
    {
        if (!OnClosing() || !IsOpen)
        {
            return;
        }
        TransUIContainer.gameObject.SetActive(false);
        IsOpen = false;
        enabled = false;
        OnClosed();
    }

    private void InitContainer()
    {
        string path = GetUIResourcePath();
        GameObject prefab = LoadManager.Instance != null ? LoadManager.Instance.LoadWindow(path) : null;
        if (prefab == null)
        {
            prefab = Resources.Load<GameObject>("perfabs/ui/" + path);
        }
        GameObject container = Instantiate(prefab, UIController.Instance.GetLayerRoot(UILayer), false);
        container.name = path;
        container.SetActive(false);
        TransUIContainer = container.transform;
        OnInitMenu();
        IsInited = true;
    }

    /// <summary>
    /// Drops the container, and the window's coroutines that work on it; the next Open loads it
    /// again.
    /// </summary>
    public void clear()
    {
        if (!IsInited)
        {
            return;
        }
        StopAllCoroutines();
        OnDestroyUIContainer();
        Destroy(TransUIContainer.gameObject);
        TransUIContainer = null;
        IsInited = false;
        IsOpen = false;
        enabled = false;
    }

    public Transform GetElement(string resName)
    {
        return GetElement(TransUIContainer, resName);
    }

    public T GetElement<T>(string resName) where T : Component
    {
        return GetElement<T>(TransUIContainer, resName);
    }

    public Transform GetElement(Transform trans, string resName)
    {
        Transform element = trans.Find(resName);
        if (element == null)
        {
            GameLogger.ErrorLog(GetType().Name + " has no element " + resName);
        }
        return element;
    }

    public T GetElement<T>(Transform trans, string resName) where T : Component
    {
        Transform element = GetElement(trans, resName);
        return element == null ? null : element.GetComponent<T>();
    }

    /// <summary>
    /// Moves a panel back inside the screen when it sticks out of an edge.
    /// </summary>
    protected void ReLocateInScreen(RectTransform rect)
    {
        Vector2 half = new Vector2(Screen.width, Screen.height) / (2f * UIController.Scaler);
        Vector2 size = rect.sizeDelta / 2f;
        Vector2 pos = rect.anchoredPosition;
        pos.x = Mathf.Clamp(pos.x, -half.x + size.x, half.x - size.x);
        pos.y = Mathf.Clamp(pos.y, -half.y + size.y, half.y - size.y);
        rect.anchoredPosition = pos;
    }

    protected Sprite GetIconFromResources(string iconName)
    {
        return Resources.Load<Sprite>("icon/" + iconName);
    }
}
