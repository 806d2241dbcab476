/*
 * Shows one confirmation dialog at a time, on the AlwaysFirst layer, out of four panels found
 * under the window's container: a sure-only panel, a sure/cancel panel, a buy panel and a
 * sure/close panel. OnInitMenu must run first, since it finds every panel's child objects and
 * fills the shared panel list. Each public Show method opens the window and calls BasePanel.Show
 * so that only its own panel is active. It then fills the texts and rebinds the buttons so that
 * each ends in Close. Closing the window posts UI_CONFIRMWINDOW_ONCLOSED.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;

public class ConfirmWindow: UIWindow
{
    /// <summary>
    /// Static, so one list serves every ConfirmWindow instance, and the nested BasePanel.Show reads
    /// it directly. OnInitMenu refills it in the order Sure, SureCancel, Buy, SureClose.
    /// </summary>
    private static List<BasePanel> panelList = new List<BasePanel>();

    private SurePanel surePanel = new SurePanel();
    private SureCancelPanel sureCancelPanel = new SureCancelPanel();
    private BuyPanel buyPanel = new BuyPanel();
    private SureClosePanel sureClosePanel = new SureClosePanel();

    public override string GetUIResourcePath()
    {
        return "ConfirmWindow";
    }

    public override UISortingLayer UILayer
    {
        get
        {
            // Puts the dialog on the AlwaysFirst sorting layer rather than the layer of the window
            // that called it.
            return UISortingLayer.AlwaysFirst;
        }
    }

    /// <summary>
    /// Scans in list order and returns the first panel whose root is active, or null if none is
    /// active.
    /// </summary>
    private BasePanel GetCurIsShowPanel()
    {
        for (int i = 0; i < panelList.Count; i++)
        {
            // Reads activeSelf, not activeInHierarchy, so a panel counts as shown even while the
            // window itself is inactive.
            if (panelList[i].obj.activeSelf)
            {
                return panelList[i];
            }
        }
        return null;
    }

    public override void OnInitMenu()
    {
        // The list is static, so it is cleared first; otherwise each new init would add a second
        // set of panels after the earlier ones.
        panelList.Clear();
        
        panelList.Add(surePanel);
        panelList.Add(sureCancelPanel);
        panelList.Add(buyPanel);
        panelList.Add(sureClosePanel);

        // Paths are relative to TransUIContainer, and if a child is missing, Find returns null and
        // this init throws.
        surePanel.obj = TransUIContainer.Find("SurePanel").gameObject;
        surePanel.tittleTxt = surePanel.obj.transform.Find("tittlebg/tittleTxt").GetComponent<Text>();
        surePanel.contentTxt = surePanel.obj.transform.Find("content").GetComponent<Text>();
        surePanel.sureBtn = surePanel.obj.transform.Find("sureBtn").GetComponent<Button>();
        surePanel.sureTxt = surePanel.obj.transform.Find("sureBtn/Text").GetComponent<Text>();

        sureCancelPanel.obj = TransUIContainer.Find("SureCancelPanel").gameObject;
        sureCancelPanel.tittleTxt = sureCancelPanel.obj.transform.Find("tittlebg/tittleTxt").GetComponent<Text>();
        sureCancelPanel.contentTxt = sureCancelPanel.obj.transform.Find("content").GetComponent<Text>();
        sureCancelPanel.sureBtn = sureCancelPanel.obj.transform.Find("sureBtn").GetComponent<Button>();
        sureCancelPanel.sureTxt = sureCancelPanel.obj.transform.Find("sureBtn/Text").GetComponent<Text>();
        sureCancelPanel.cancelBtn = sureCancelPanel.obj.transform.Find("cancelBtn").GetComponent<Button>();
        sureCancelPanel.cancelTxt = sureCancelPanel.obj.transform.Find("cancelBtn/Text").GetComponent<Text>();
        sureCancelPanel.closeBtn = sureCancelPanel.obj.transform.Find("closeBtn").GetComponent<Button>();
        // Close buttons are wired once, here, and only close the window; no caller callback runs
        // on them.
        sureCancelPanel.closeBtn.onClick.AddListener(() => { OnClickCloseBtn(); });

        buyPanel.obj = TransUIContainer.Find("BuySureCancelPanel").gameObject;
        buyPanel.tittleTxt = buyPanel.obj.transform.Find("tittlebg/tittleTxt").GetComponent<Text>();
        buyPanel.contentTxt = buyPanel.obj.transform.Find("ContentPanel/content").GetComponent<Text>();
        buyPanel.icon = buyPanel.obj.transform.Find("ContentPanel/roleModel/roleIcon").GetComponent<Image>();
        buyPanel.sureBtn = buyPanel.obj.transform.Find("sureBtn").GetComponent<Button>();
        buyPanel.sureTxt = buyPanel.obj.transform.Find("sureBtn/Text").GetComponent<Text>();
        buyPanel.closeBtn = buyPanel.obj.transform.Find("closeBtn").GetComponent<Button>();
        buyPanel.closeBtn.onClick.AddListener(() => { OnClickCloseBtn(); });
        buyPanel.priceGroup = buyPanel.obj.transform.Find("ContentPanel/money").GetComponent<GridLayoutGroup>();
        // Looked up under the window container, not under buyPanel.obj like the panel's other
        // parts.
        buyPanel.model = TransUIContainer.Find("model/money").gameObject;

        sureClosePanel.obj = TransUIContainer.Find("SureClosePanel").gameObject;
        sureClosePanel.tittleTxt = sureClosePanel.obj.transform.Find("tittlebg/tittleTxt").GetComponent<Text>();
        sureClosePanel.contentTxt = sureClosePanel.obj.transform.Find("content").GetComponent<Text>();
        sureClosePanel.sureBtn = sureClosePanel.obj.transform.Find("sureBtn").GetComponent<Button>();
        sureClosePanel.sureTxt = sureClosePanel.obj.transform.Find("sureBtn/Text").GetComponent<Text>();
        sureClosePanel.closeBtn = sureClosePanel.obj.transform.Find("closeBtn").GetComponent<Button>();
        sureClosePanel.closeBtn.onClick.AddListener(() => { OnClickCloseBtn(); });
        // Runs after every panel field is assigned.
        base.OnInitMenu();
    }

    private void OnClickCloseBtn()
    {
        this.Close();
    }

    /// <summary>
    /// Holds a panel's root object and an optional refresh action. RefreshPanel does nothing while
    /// refreshPanel is null.
    /// </summary>
    class BasePanel
    {
        public GameObject obj;
        public Action refreshPanel;

        /// <summary>
        /// Hides every registered panel, then shows this one, so only one of the four is ever
        /// active.
        /// </summary>
        public void Show()
        {
            for (int i = 0; i < panelList.Count; i++)
            {
                panelList[i].obj.SetActive(false);
            }
            this.obj.SetActive(true);
        }

        public void RefreshPanel()
        {
            if (refreshPanel != null)
            {
                refreshPanel();
            }
        }
    }

    class SurePanel : BasePanel
    {
        public Text tittleTxt;
        public Text contentTxt;
        public Button sureBtn;
        public Text sureTxt;
    }

    class SureCancelPanel : BasePanel
    {
        public Text tittleTxt;
        public Text contentTxt;
        public Button sureBtn;
        public Text sureTxt;
        public Button cancelBtn;
        public Text cancelTxt;
        public Button closeBtn;
    }

    class BuyPanel : BasePanel
    {
        public Text tittleTxt;
        public Text contentTxt;
        public Image icon;
        public Button sureBtn;
        public Text sureTxt;
        public Button closeBtn;
        public GridLayoutGroup priceGroup;
        public GameObject model;
    }

    class SureClosePanel : BasePanel
    {
        public Text tittleTxt;
        public Text contentTxt;
        public Button sureBtn;
        public Text sureTxt;
        public Button closeBtn;
    }

    /// <summary>
    /// Takes I18N ids rather than strings. Before any UI change, it sends a confirmTips log to the
    /// server with the content id as text. A negative sureTxtId picks the default label.
    /// </summary>
    public void ShowSurePanel(int tittleTxtId, int contentTxtId, UnityAction OnClickSureBtn = null, int sureTxtId = -1)
    {
        
        JSONObject jsonObject = new JSONObject();
        jsonObject.AddField("content", contentTxtId.ToString());
        LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.confirmTips, jsonObject);

        string tittleTxt = I18NManager.Instance.GetI18NStringById(tittleTxtId);
        string contentTxt = I18NManager.Instance.GetI18NStringById(contentTxtId);
        string sureTxt;
        if (sureTxtId < 0)
        {
            sureTxt = "sure";
        }
        else
        {
            sureTxt = I18NManager.Instance.GetI18NStringById(sureTxtId);
        }
        this.Open();
        surePanel.Show();

        surePanel.tittleTxt.text = tittleTxt;
        surePanel.contentTxt.text = contentTxt;

        // Listeners are cleared first so that callbacks from an earlier call don't also fire. The
        // caller's action is added before Close, so it runs first.
        surePanel.sureBtn.onClick.RemoveAllListeners();
        if (OnClickSureBtn != null)
        {
            surePanel.sureBtn.onClick.AddListener(OnClickSureBtn);
            surePanel.sureBtn.onClick.AddListener(() =>
            {
                this.Close();
            });
        }
        else
        {
            surePanel.sureBtn.onClick.AddListener(() =>
            {
                this.Close();
            });
        }

        // The marker "sure" is replaced by I18N string 10012. Any other text is shown as it is.
        if (sureTxt == "sure")
        {
            sureTxt = I18NManager.Instance.GetI18NStringById(10012);
            surePanel.sureTxt.text = sureTxt;
        }
        else
        {
            surePanel.sureTxt.text = sureTxt;
        }
    }

    /// <summary>
    /// Takes strings that are already resolved. The default labels "sure" and "cancel" become I18N
    /// strings 10012 and 10013, and other values are shown as passed.
    /// </summary>
    public void ShowSureCancelPanel(string tittleTxt, string contentTxt, UnityAction OnClickCancelBtn = null, UnityAction OnClickSureBtn = null, string cancelTxt = "cancel", string sureTxt = "sure", bool showCloseBtn = true)
    {
        this.Open();
        sureCancelPanel.Show();

        // With showCloseBtn false, the close button is hidden, so the user must pick sure or
        // cancel.
        sureCancelPanel.closeBtn.gameObject.SetActive(showCloseBtn);

        sureCancelPanel.tittleTxt.text = tittleTxt;
        sureCancelPanel.contentTxt.text = contentTxt;

        sureCancelPanel.cancelBtn.onClick.RemoveAllListeners();
        // Close is added before the caller's action, so on this panel the window is closed by the
        // time the action runs.
        sureCancelPanel.cancelBtn.onClick.AddListener(() =>
        {
            this.Close();
        });

        if (OnClickCancelBtn != null)
        {
            sureCancelPanel.cancelBtn.onClick.AddListener(OnClickCancelBtn);
        }

        sureCancelPanel.sureBtn.onClick.RemoveAllListeners();
        // Same order as cancel: Close first, then OnClickSureBtn if given.
        sureCancelPanel.sureBtn.onClick.AddListener(() =>
        {
            this.Close();
        });
        if (OnClickSureBtn != null)
        {
            sureCancelPanel.sureBtn.onClick.AddListener(OnClickSureBtn);
        }

        if (sureTxt == "sure")
        {
            sureTxt = I18NManager.Instance.GetI18NStringById(10012);
            sureCancelPanel.sureTxt.text = sureTxt;
        }
        else
        {
            sureCancelPanel.sureTxt.text = sureTxt;
        }
        if (cancelTxt == "cancel")
        {
            cancelTxt = I18NManager.Instance.GetI18NStringById(10013);
            sureCancelPanel.cancelTxt.text = cancelTxt;
        }
        else
        {
            sureCancelPanel.cancelTxt.text = cancelTxt;
        }
    }

    /// <summary>
    /// Here the caller's action is added before Close, so it runs while the window is still open.
    /// </summary>
    public void ShowSureClosePanel(string tittleTxt, string contentTxt, UnityAction OnClickSureBtn = null, string sureTxt = "sure")
    {
        this.Open();
        sureClosePanel.Show();

        sureClosePanel.tittleTxt.text = tittleTxt;
        sureClosePanel.contentTxt.text = contentTxt;

        sureClosePanel.sureBtn.onClick.RemoveAllListeners();
        if (OnClickSureBtn != null)
        {
            sureClosePanel.sureBtn.onClick.AddListener(OnClickSureBtn);
        }
        sureClosePanel.sureBtn.onClick.AddListener(() =>
        {
            this.Close();
        });

        if (sureTxt == "sure")
        {
            sureTxt = I18NManager.Instance.GetI18NStringById(10012);
            sureClosePanel.sureTxt.text = sureTxt;
        }
        else
        {
            sureClosePanel.sureTxt.text = sureTxt;
        }
    }


    protected override void OnOpened()
    {
        base.OnOpened();
    }

    protected override void OnClosed()
    {
        // Posted before base.OnClosed, so observers hear about it before the base close logic
        // runs.
        NotificationCenter.Instance.postNotification("UI_CONFIRMWINDOW_ONCLOSED");
        base.OnClosed();
    }
}
