/*
 * Drives the head-icon shop page: a grid of icons, either every shop icon or only owned ones
 * depending on a toggle, plus a side area that shows a use panel, a buy panel or an acquisition
 * hint for the icon currently checked. Every assignment to curCheckedShopHeadIcon goes through its
 * setter, which calls RefreshBuyOrUsePanel, so selecting or rebuilding the grid keeps the side
 * area in step. OnInit must run first to look up the UI parts by path. OnShow clears the
 * selection, rebuilds the grid and subscribes to hero head-icon events, and OnHide removes those
 * same subscriptions, so the two calls must stay paired.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Linq;
using UnityEngine.Events;
using config;
using ShopSystem;
using LitJson;
using System;

//头像面板
public class HeadIconPanel : ShopBaseWindow
{
    private Toggle allTgl;
    /// <summary>
    /// Nested holders for the UI references looked up in OnInit; they start empty and are filled
    /// once there.
    /// </summary>
    private ShopItemPanel shopItemPanel = new ShopItemPanel();
    private BuyPanel buyPanel = new BuyPanel();
    private UsePanel usePanel = new UsePanel();
    private ShopHeadIconInfo _curCheckedShopHeadIcon;
    /// <summary>
    /// Any assignment, even of the same value, refreshes the buy/use area through the setter.
    /// </summary>
    private ShopHeadIconInfo curCheckedShopHeadIcon
    {
        get
        {
            return _curCheckedShopHeadIcon;
        }
        set
        {
            _curCheckedShopHeadIcon = value;
            RefreshBuyOrUsePanel();
        }
    }

    public override void OnInit()
    {
        base.OnInit();

        allTgl = panelTransform.Find("left/tglListPanel/Viewport/Content/allFashion").GetComponent<Toggle>();
        allTgl.isOn = true;
        shopItemPanel.haveNumTxt = panelTransform.Find("contentPanel/tittle/num").GetComponent<Text>();
        shopItemPanel.haveTgl = panelTransform.Find("contentPanel/tittle/have").GetComponent<Toggle>();
        // Set before the listener is attached, so initialising the toggle does not trigger a grid
        // rebuild.
        shopItemPanel.haveTgl.isOn = false;
        shopItemPanel.haveTgl.onValueChanged.AddListener(OnValueChangedHaveTgl);
        shopItemPanel.getWayTxt = panelTransform.Find("contentPanel/getWay").GetComponent<Text>();
        shopItemPanel.headIconTglGroup = panelTransform.Find("contentPanel/headIconList/Viewport/Content").GetComponent<ToggleGroup>();
        shopItemPanel.headIconListGrid = panelTransform.Find("contentPanel/headIconList/Viewport/Content").GetComponent<GridLayoutGroup>();
        shopItemPanel.headIconItem = panelTransform.Find("model/headIconItem").gameObject;
        buyPanel.obj = panelTransform.Find("buyPanel").gameObject;
        buyPanel.priceGrid = panelTransform.Find("buyPanel/moneyPanel").GetComponent<GridLayoutGroup>();
        buyPanel.priceItem = panelTransform.Find("model/moneyItem").gameObject;
        buyPanel.buyBtn = panelTransform.Find("buyPanel/buyBtn").GetComponent<Button>();
        usePanel.obj = panelTransform.Find("usePanel").gameObject;
        usePanel.haveTxt = panelTransform.Find("usePanel/have/Text").GetComponent<Text>();
        usePanel.useBtn = panelTransform.Find("usePanel/useBtn").GetComponent<Button>();
    }

    void OnValueChangedHaveTgl(bool ison)
    {
        RefreshShopItemPanel();
    }

    //刷新左侧头像商城列表，包括拥有的数量，头像列表
    void RefreshShopItemPanel()
    {
        //拥有数/全部数
        shopItemPanel.haveNumTxt.text = HeroProperty.Instance.headIconList.Count + "/" + ShopManager.Instance.shopHeadIconList.Count;
        // Allowing switch-off lets the rebuild leave every toggle off when nothing is checked; it
        // is locked again in OnValueChangedHaveHeadTgl once the user picks an icon.
        shopItemPanel.headIconTglGroup.allowSwitchOff = true;
        //头像列表
        List<ShopHeadIconInfo> list;
        if (shopItemPanel.haveTgl.isOn)//检查拥有头像列表
        {
            list = ShopManager.Instance.haveShopHeadIconList;
            // The lambda captures the owned-icon list so each grid item is filled from the same
            // list that supplied the count.
            shopItemPanel.headIconListGrid.SetGridlayoutChildItem(shopItemPanel.headIconItem, list.Count,
                (GameObject a, int b) => { SetHeadIconItem(a, b, list); });
        }
        else
        {
            shopItemPanel.headIconListGrid.SetGridlayoutChildItem(shopItemPanel.headIconItem, ShopManager.Instance.shopHeadIconList.Count,
                (GameObject a, int b) => { SetHeadIconItem(a, b, ShopManager.Instance.shopHeadIconList); });
        }
    }

    void SetHeadIconItem(GameObject obj, int index, List<ShopHeadIconInfo> list)
    {
        // index must be inside list; it comes from the count passed to SetGridlayoutChildItem.
        ShopHeadIconInfo info = list[index];

        Image icon = obj.transform.Find("Background/icon").GetComponent<Image>();
        icon.SetIcon(info.icon);
        GameObject lockObj = obj.transform.Find("Background/lockIcon").gameObject;
        // The lock overlay is shown only for icons the hero does not own.
        lockObj.SetActive(!info.isHave);
        Toggle toggle = obj.GetComponent<Toggle>();
        // Earlier handlers are dropped so the toggle reports only the info it shows now.
        toggle.onValueChanged.RemoveAllListeners();
        toggle.onValueChanged.AddListener((bool ison) => { OnValueChangedHaveHeadTgl(ison, info); });
        // Setting isOn raises onValueChanged only when the value changes; only the checked icon
        // turns on, and it is reassigned so the side panels refresh even if it was already on.
        if (curCheckedShopHeadIcon == info)
        {
            toggle.isOn = true;
            curCheckedShopHeadIcon = info;
        }
        else
        {
            toggle.isOn = false;
        }
    }

    void OnValueChangedHaveHeadTgl(bool ison, ShopHeadIconInfo info)
    {
        // Off events are ignored, because checking one icon in the group turns another off.
        if (ison)
        {
            // From now on the group keeps exactly one icon checked.
            shopItemPanel.headIconTglGroup.allowSwitchOff = false;
            curCheckedShopHeadIcon = info;
        }
    }

    void RefreshBuyOrUsePanel()
    {
        // No selection hides all three side elements.
        if (curCheckedShopHeadIcon != null)
        {
            if (curCheckedShopHeadIcon.isHave)//拥有，显示使用面板
            {
                usePanel.obj.SetActive(true);
                buyPanel.obj.SetActive(false);
                shopItemPanel.getWayTxt.gameObject.SetActive(false);
                RefreshUsePanel();
            }
            else
            {
                usePanel.obj.SetActive(false);
                if (curCheckedShopHeadIcon.isCanBuy)//无，可购买，显示购买面板
                {
                    buyPanel.obj.SetActive(true);
                    shopItemPanel.getWayTxt.gameObject.SetActive(false);
                    RefreshPricePanel();
                }
                else//无，不可购买，显示获取途径
                {
                    buyPanel.obj.SetActive(false);
                    shopItemPanel.getWayTxt.gameObject.SetActive(true);
                    // Text 10390 is used as a format string, and the localized acquisition text
                    // for getWay is its argument.
                    shopItemPanel.getWayTxt.text = I18NManager.Instance.GetI18NStringById(10390, I18NManager.Instance.GetI18NStringById(curCheckedShopHeadIcon.getWay));//获取途径:{0}
                }
            }
        }
        else
        {
            buyPanel.obj.SetActive(false);
            usePanel.obj.SetActive(false);
            shopItemPanel.getWayTxt.gameObject.SetActive(false);
        }
    }

    //刷新购买头像的价格面板
    void RefreshPricePanel()
    {
        List<ShopItemPrice> priceList = curCheckedShopHeadIcon.priceList;
        buyPanel.priceGrid.SetGridlayoutChildItem(buyPanel.priceItem, priceList.Count,
            (GameObject a, int b) => { SetPrice(a, b, priceList); });
        buyPanel.buyBtn.onClick.RemoveAllListeners();
        // The lambda reads the property when clicked, so the buy uses whatever icon is checked at
        // that moment.
        buyPanel.buyBtn.onClick.AddListener(() => { OnClickBuyBtn(curCheckedShopHeadIcon); });
    }

    void SetPrice(GameObject obj, int index, List<ShopItemPrice> list)
    {
        ShopItemPrice priceItem = list[index];
        Image icon = obj.transform.Find("Icon").GetComponent<Image>();
        icon.SetSprite(priceItem.moneyIconPath);
        Text text = obj.transform.Find("Text").GetComponent<Text>();
        text.text = priceItem.num.ToString();
    }

    void OnClickBuyBtn(ShopHeadIconInfo info)
    {
        List<ShopItemPrice> priceList = info.priceList;
        int discount = 0;
        int price = 0;
        // GetPrice fills discount and price from the price list; both are sent with a one-item
        // shop id list.
        ShopManager.Instance.GetPrice(priceList, out discount, out price);
        List<int> list = new List<int>();
        list.Add(info.shopId);
        ShopManager.Instance.BuyItem(list, discount, price);
    }

    void RefreshUsePanel(int headIconId = 0)
    {
        if (curCheckedShopHeadIcon != null)
        {
            if (curCheckedShopHeadIcon.isUsing)
            {
                // An icon already in use cannot be applied again, so the button is disabled.
                usePanel.haveTxt.text = I18NManager.Instance.GetI18NStringById(10395);//已使用
                usePanel.useBtn.SetButtonInteractable(false);
            }
            else
            {
                usePanel.haveTxt.text = I18NManager.Instance.GetI18NStringById(10396);//已拥有
                usePanel.useBtn.SetButtonInteractable(true);
                // The listener is replaced rather than added so repeated refreshes do not stack
                // handlers.
                usePanel.useBtn.onClick.RemoveAllListeners();
                usePanel.useBtn.onClick.AddListener(OnClickUseBtn);
            }
        }
    }

    void OnClickUseBtn()
    {
        // Only owned entries have haveHeadIconInfo; its guid identifies the hero's copy in the
        // request.
        if (curCheckedShopHeadIcon != null && curCheckedShopHeadIcon.haveHeadIconInfo != null)
        {
            LoginNetWork.Instance.CGChangeHeadPhoto(curCheckedShopHeadIcon.haveHeadIconInfo.guid);
        }
    }

    public override void OnShow(ShopMoneyPage page = ShopMoneyPage.none)
    {
        base.OnShow(page);
        // Setting null here hides the side panels before the grid is rebuilt.
        curCheckedShopHeadIcon = null;
        RefreshShopItemPanel();
        HeroProperty.Instance.OnHeadIconChanged += RefreshShopItemPanel;
        // RefreshUsePanel runs again whenever the hero's headId changes, updating the used/owned
        // label and button.
        HeroProperty.Instance.Bind(PropertyType.headId, RefreshUsePanel);
    }

    public override void OnHide()
    {
        base.OnHide();
        HeroProperty.Instance.OnHeadIconChanged -= RefreshShopItemPanel;
        HeroProperty.Instance.RemoveBind(PropertyType.headId, RefreshUsePanel);
    }

    class ShopItemPanel
    {
        public Text haveNumTxt;
        public Toggle haveTgl;
        public Text getWayTxt;
        public ToggleGroup headIconTglGroup;
        public GridLayoutGroup headIconListGrid;
        public GameObject headIconItem;
    }

    class BuyPanel
    {
        public GameObject obj;
        public GridLayoutGroup priceGrid;
        public GameObject priceItem;
        public Button buyBtn;
    }

    class UsePanel
    {
        public GameObject obj;
        public Text haveTxt;
        public Button useBtn;
    }
}
