/*
 * Runs the VIP activation screen: the activate button shows a delayed waiting page and asks
 * ShopManager to buy item 19, and the purchase response arrives through buyDimondRespone. While
 * the window is open, OnActiveVipRet handles that response, hands a successful order to the native
 * pay call and then closes both the waiting page and the window.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using ShopSystem;
using OrderMessage;

public class ActiveVIPWindow : UIWindow
{
    public static bool bFromBattleScene = false;

    public override bool onCloseIsNeedRefreshMianUI { get { return true; } }
    public override string GetUIResourcePath()
    {
        return "ActiveVIPWindow";
    }

    public override void OnInitMenu()
    {
        Button BtnClose = TransUIContainer.Find("ReturnBtn").GetComponent<Button>();
        BtnClose.onClick.AddListener(OnClickCloseBtn);

        Button BtnActive = TransUIContainer.Find("ActiveBtn").GetComponent<Button>();
        BtnActive.onClick.AddListener(OnClickActiveBtn);

        base.OnInitMenu();
    }

    protected override void OnOpened()
    {
        // Subscribing on open and unsubscribing on close keeps reopened windows from stacking
        // duplicate handlers.
        ShopManager.Instance.buyDimondRespone += OnActiveVipRet;
        base.OnOpened();
    }

    protected override void OnClosed()
    {
        ShopManager.Instance.buyDimondRespone -= OnActiveVipRet;
        base.OnClosed();
    }

    private void OnClickCloseBtn()
    {
        Close();
    }

    public void OnClickActiveBtn()
    {
        // The waiting page appears after 1 second unless OnActiveVipRet closes it first.
        UIController.Instance.waitingPage.DelayOpen(1.0f);
        ShopManager.Instance.BuyDimond(19);
    }

    public void OnActiveVipRet(GCRequestOrderResult ret, bool cache)
    {
        if (ret != null && ret.result != 0)
        {
            string _itemID = ret.googleProductID;
            string _platformOrderID = string.Empty;
            // For example, hero id 42 and order 7 give "42_7".
            string _serverOrder = string.Concat(HeroProperty.Instance.id, "_", ret.orderID);
            string _userID = string.Empty;
            if (cache) ShopManager.Instance.CacheOrder(ret);
            NativeCaller.callPay(_itemID, _platformOrderID, _serverOrder, _userID);
        }
        // Runs even on a null or zero result, so the waiting page never stays stuck open.
        UIController.Instance.waitingPage.Close();

        if (IsInited)
        {
            Close();
        }
    }
}
