/*
 * Runs the money shop with three pages (treasure boxes, gold and diamonds), each filled once in
 * OnInit from ShopManager lists and switched by one toggle each. Box items can be previewed: the
 * other boxes are hidden, the chosen box tweens to the first box's slot, and when the tween ends
 * the preview panel lists the fashions its box may give. Closing the preview plays the move back
 * and ResetBoxPos then restores every box to its recorded position. Diamond purchases go through
 * ShopManager.BuyDimond and come back in OnBuyDimond, which starts native payment. That response
 * handler is subscribed in OnInit and removed in OnDestroyUIContainer.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Linq;
using UnityEngine.Events;
using config;
using ShopSystem;

public class ShopPanel : ShopBaseWindow
{
    private Toggle boxTgl;
    private Toggle goldTgl;
    private Toggle diamondTgl;

    private GameObject boxPage;
    private GameObject goldPage;
    private GameObject diamondPage;

    /// <summary>
    /// One entry per box child, in child order; used to find, hide and move boxes by shop id.
    /// </summary>
    private List<BoxUIItem> boxUIItemList = new List<BoxUIItem>();
    private BoxPreviewPanel boxPreviewPanel = new BoxPreviewPanel();
    /// <summary>
    /// Target slot for the preview move, taken from the first box's resting position.
    /// </summary>
    private Vector3 boxAnimTweenToPos;

    public override void OnInit()
    {
        base.OnInit();

        List<TreasureBox> boxInfoList = ShopManager.Instance.GetTreasureBoxList();
        boxTgl = panelTransform.Find("left/tglListPanel/Viewport/Content/box").GetComponent<Toggle>();
        boxTgl.onValueChanged.AddListener(OnValueChangedBoxTgl);
        boxPage = panelTransform.Find("boxPage").gameObject;
        Transform boxList = panelTransform.Find("boxPage/GoodsList");
        // The loop index reads both the child and boxInfoList, so the config list must have at
        // least as many entries as there are box children.
        for (int i = 0, iMax = boxList.childCount; i < iMax; i++)
        {
            Transform t = boxList.GetChild(i);
            TreasureBox info = boxInfoList[i];
            // item is declared inside the loop, so each button lambda captures its own box rather
            // than the last one.
            BoxUIItem item = new BoxUIItem();
            item.shopId = info.id;
            item.obj = t.gameObject;
            item.nameTxt = t.Find("tittle/name").GetComponent<Text>();
            item.nameTxt.text = I18NManager.Instance.GetI18NStringById(info.baseCfg.describe);
            item.icon = t.Find("Icon").GetComponent<Image>();
            item.icon.SetIcon(info.baseCfg.icon);
            item.priceTxt = t.Find("buyPanel/moneyItem/Text").GetComponent<Text>();
            item.priceTxt.text = info.baseCfg.diamond.ToString();
            item.buyBtn = t.Find("buyPanel/buyBtn").GetComponent<Button>();
            item.buyBtn.onClick.RemoveAllListeners();
            item.buyBtn.onClick.AddListener(() => { OnClickBuyBtn(item.shopId); });
            item.previewBtn = t.Find("lookBoxBtn").GetComponent<Button>();
            item.previewBtn.onClick.RemoveAllListeners();
            item.previewBtn.onClick.AddListener(() => { OnClickPreviewBtn(item.shopId); });
            // Resting position recorded once; it is the start of the preview move and the place
            // ResetBoxPos restores.
            item.anchoredPos = t.GetComponent<RectTransform>().anchoredPosition3D;
            if (i == 0)//参与预览动画
            {
                boxAnimTweenToPos = item.anchoredPos;
            }
            boxUIItemList.Add(item);
        }

        boxPreviewPanel.obj = panelTransform.Find("boxPage/previewPanel").gameObject;
        boxPreviewPanel.itemListGrid = panelTransform.Find("boxPage/previewPanel/bg/itemList/Viewport/Content").GetComponent<GridLayoutGroup>();
        boxPreviewPanel.itemModel = panelTransform.Find("model/fashionItem").gameObject;
        boxPreviewPanel.closeBtn = panelTransform.Find("boxPage/previewPanel/bg/tittlePanel/closeBtn").GetComponent<Button>();

        List<Gold> goldInfoList = ShopManager.Instance.GetCurrencyGoodsList();
        goldTgl = panelTransform.Find("left/tglListPanel/Viewport/Content/gold").GetComponent<Toggle>();
        goldTgl.onValueChanged.AddListener(OnValueChangedGoldTgl);
        goldPage = panelTransform.Find("goldPage").gameObject;
        Transform goldList = panelTransform.Find("goldPage/GoodsList");
        for (int i = 0, iMax = goldList.childCount; i < iMax; i++)
        {
            Transform t = goldList.GetChild(i);
            Gold info = goldInfoList[i];
            Text nameTxt = t.Find("tittle/name").GetComponent<Text>();
            nameTxt.text = I18NManager.Instance.GetI18NStringById(info.cfg.describe);
            Image icon = t.Find("Icon").GetComponent<Image>();
            icon.SetIcon(info.cfg.icon);
            Text priceTxt = t.Find("buyPanel/moneyItem/Text").GetComponent<Text>();
            priceTxt.text = info.cfg.diamond.ToString();
            Button buyBtn = t.Find("buyPanel/buyBtn").GetComponent<Button>();
            buyBtn.onClick.RemoveAllListeners();
            // info is a per-iteration variable, so each gold button buys its own entry.
            buyBtn.onClick.AddListener(() => { OnClickBuyBtn(info.id); });
        }

        List<Diamond> diamondInfoList = ShopManager.Instance.GetDiamondGoodsList();
        diamondTgl = panelTransform.Find("left/tglListPanel/Viewport/Content/daimond").GetComponent<Toggle>();
        diamondTgl.onValueChanged.AddListener(OnValueChangedDiamondTgl);
        diamondPage = panelTransform.Find("diamondPage").gameObject;
        Transform diamondList = panelTransform.Find("diamondPage/GoodsList");
        for (int i = 0, iMax = diamondList.childCount; i < iMax; i++)
        {
            Transform t = diamondList.GetChild(i);
            Diamond info = diamondInfoList[i];
            Text nameTxt = t.Find("tittle/name").GetComponent<Text>();
            nameTxt.text = I18NManager.Instance.GetI18NStringById(info.cfg.describe);
            Image icon = t.Find("Icon").GetComponent<Image>();
            icon.SetIcon(info.cfg.icon);
            Text priceTxt = t.Find("buyPanel/moneyItem/Text").GetComponent<Text>();
            // The price shows a dollar sign before the localized money text, e.g. "$" + "4.99".
            priceTxt.text = "$" + I18NManager.Instance.GetI18NStringById(info.cfg.money);
            Button buyBtn = t.Find("buyPanel/buyBtn").GetComponent<Button>();
            buyBtn.onClick.RemoveAllListeners();
            buyBtn.onClick.AddListener(() => { OnClickDiamondBtn(info.id); });
        }

        // Must be removed in OnDestroyUIContainer, or a destroyed panel would still receive
        // purchase results.
        ShopManager.Instance.buyDimondRespone += OnBuyDimond;

        // Setting isOn raises onValueChanged only when the value changes, so the handler is also
        // called directly to make sure the box page is shown.
        boxTgl.isOn = true;
        OnValueChangedBoxTgl(true);
    }

    void OnClickBuyBtn(int shopId)
    {
        List<int> list = new List<int>();
        list.Add(shopId);
        config.ShopConfig shopInfo = Singleton<PBConfigReader>.Instance().GetShopConfigDataById(shopId);
        // A shop config entry makes the price its diamond cost with no discount; without one,
        // price and discount are both sent as 0.
        if (shopInfo != null)//购买宝箱需要：钻石+金条
        {
            ShopManager.Instance.BuyItem(list, 0, shopInfo.diamond);
        }
        else//购买金条或者钻石需要：钱
        {
            ShopManager.Instance.BuyItem(list, 0, 0);
        }
    }

    void OnClickDiamondBtn(int shopId)
    {
        ShopManager.Instance.BuyDimond(shopId);
    }

    //刷新预览界面信息，播放预览动画
    void OnClickPreviewBtn(int shopId)
    {
        //刷新预览界面信息
        RefreshBoxPreviewPanel(shopId);
        //播放预览动画
        BoxUIItem item = GetBoxUIItemAndSetVisible(shopId);
        if (item != null)
        {
            // The first box is already at the target slot, so the panel opens at once with no
            // tween.
            if (item.anchoredPos == boxAnimTweenToPos)//点击预览当前箱子，直接刷新预览界面，不播放动画
            {
                OnBoxAnimPlayFinished();
            }
            else
            {
                TweenRectPosition tweenRectPosition = item.obj.CheckOrAddComponent<TweenRectPosition>();
                // Callbacks from an earlier play are cleared so a finish only opens the panel
                // once.
                tweenRectPosition.onFinished.Clear();
                tweenRectPosition.anchoredPosition3DFrom = item.anchoredPos;
                tweenRectPosition.anchoredPosition3DTo = boxAnimTweenToPos;
                // sizeDeltaFrom equals sizeDeltaTo, so the tween only moves the box and keeps its
                // size.
                tweenRectPosition.sizeDeltaFrom = item.obj.transform.rectTransform().sizeDelta;
                tweenRectPosition.sizeDeltaTo = item.obj.transform.rectTransform().sizeDelta;
                tweenRectPosition.duration = 1f;
                tweenRectPosition.PlayForward();
                EventDelegate eventDelegate = new EventDelegate(OnBoxAnimPlayFinished);
                tweenRectPosition.onFinished.Add(eventDelegate);
            }
        }
    }

    void OnBoxAnimPlayFinished()
    {
        boxPreviewPanel.obj.SetActive(true);
    }

    void ResetBoxPos()
    {
        for (int i = 0; i < boxUIItemList.Count; i++)
        {
            boxUIItemList[i].obj.SetActive(true);
            TweenRectPosition tweenRectPosition = boxUIItemList[i].obj.GetComponent<TweenRectPosition>();
            if (tweenRectPosition != null)
            {
                // The tween is removed so the next preview builds a fresh one from the resting
                // position.
                Destroy(tweenRectPosition);
            }
            boxUIItemList[i].obj.transform.rectTransform().anchoredPosition3D = boxUIItemList[i].anchoredPos;
        }
        boxPreviewPanel.obj.SetActive(false);
    }

    BoxUIItem GetBoxUIItemAndSetVisible(int shopId)
    {
        BoxUIItem boxUIItem = null;
        // Every box except the matching one is hidden; with no match all are hidden and null is
        // returned.
        for (int i = 0; i < boxUIItemList.Count; i++)
        {
            if (boxUIItemList[i].shopId == shopId)
            {
                boxUIItemList[i].obj.SetActive(true);
                boxUIItem = boxUIItemList[i];
            }
            else
            {
                boxUIItemList[i].obj.SetActive(false);
            }
        }
        return boxUIItem;
    }

    //刷新预览界面信息
    void RefreshBoxPreviewPanel(int shopId)
    {
        // The fashion list scroll content goes back to the origin so each preview starts from the
        // top.
        boxPreviewPanel.itemListGrid.rectTransform().anchoredPosition = Vector2.zero;
        config.ShopConfig shopConfig = Singleton<PBConfigReader>.Instance().GetShopConfigDataById(shopId);
        if (shopConfig != null)
        {
            int sId = shopConfig.sid;
            List<DressConfig> fashionList = null;
            // Fashions come from the open-box pool keyed by the config's sid; a box with no pool
            // entry shows an empty grid.
            if (ShopSystem.ShopManager.Instance.openBoxRandomFashionPool.ContainsKey(sId))
            {
                fashionList = ShopSystem.ShopManager.Instance.openBoxRandomFashionPool[sId];
            }
            else
            {
                fashionList = new List<DressConfig>();
            }
            boxPreviewPanel.itemListGrid.SetGridlayoutChildItem(boxPreviewPanel.itemModel, fashionList.Count,
                (GameObject a, int b) => { SetBoxPreviewPanelItem(a, b, fashionList); });
            boxPreviewPanel.closeBtn.onClick.RemoveAllListeners();
            // The close button is rebound per preview so it returns the box that is being
            // previewed.
            boxPreviewPanel.closeBtn.onClick.AddListener(() => { OnClickPreviewCloseBtn(shopId); });
        }
    }

    void SetBoxPreviewPanelItem(GameObject obj, int index, List<DressConfig> fashionList)
    {
        DressConfig fashion = fashionList[index];
        Image quality = obj.transform.Find("Background/quality").GetComponent<Image>();
        // The stored quality number is cast to FashionQualityType to pick the frame sprite.
        quality.SetSprite(ShopManager.Instance.GetFashionQualityIconPath((FashionQualityType)fashion.quality));
        Image icon = obj.transform.Find("Background/icon").GetComponent<Image>();
        icon.SetIcon(fashion.icon);
    }

    //点击关闭预览按钮
    void OnClickPreviewCloseBtn(int shopId)
    {
        ClosePreviewPanel(shopId);
    }

    //关闭预览界面，播放收回动画
    void ClosePreviewPanel(int shopId)
    {
        // The panel is hidden first, so only the returning box is visible during the move back.
        boxPreviewPanel.obj.SetActive(false);
        BoxUIItem item = GetBoxUIItemAndSetVisible(shopId);
        if (item != null)
        {
            if (item.anchoredPos == boxAnimTweenToPos)
            {
                OnBoxAnimResetFinished();
            }
            else
            {
                TweenRectPosition tweenRectPosition = item.obj.GetComponent<TweenRectPosition>();
                if (tweenRectPosition != null)
                {
                    tweenRectPosition.onFinished.Clear();
                    // Reversing the preview tween moves the box from the target slot back to its
                    // resting position.
                    tweenRectPosition.PlayReverse();
                    EventDelegate eventDelegate = new EventDelegate(OnBoxAnimResetFinished);
                    tweenRectPosition.onFinished.Add(eventDelegate);
                }
                else//如果没有预览动画，直接回归
                {
                    // Without an earlier tween, a new one moves the box from the target slot to
                    // its resting position.
                    TweenRectPosition twPosition = item.obj.CheckOrAddComponent<TweenRectPosition>();
                    twPosition.onFinished.Clear();
                    twPosition.anchoredPosition3DFrom = boxAnimTweenToPos;
                    twPosition.anchoredPosition3DTo = item.anchoredPos;
                    twPosition.sizeDeltaFrom = item.obj.transform.rectTransform().sizeDelta;
                    twPosition.sizeDeltaTo = item.obj.transform.rectTransform().sizeDelta;
                    twPosition.duration = 1f;
                    twPosition.PlayForward();
                    EventDelegate eventDelegate = new EventDelegate(OnBoxAnimResetFinished);
                    twPosition.onFinished.Add(eventDelegate);
                }
            }
        }
    }

    void OnBoxAnimResetFinished()
    {
        // Once the box is back, every box is shown again and the preview panel stays hidden.
        ResetBoxPos();
    }

    void OnValueChangedBoxTgl(bool ison)
    {
        // Only the toggle turned on acts; the one turned off in the same group raises false and is
        // ignored.
        if (ison)
        {
            // Going to the box page also closes any open preview and puts all boxes back in place.
            ResetBoxPos();
            boxPage.SetActive(true);
            goldPage.SetActive(false);
            diamondPage.SetActive(false);
        }
    }

    void OnValueChangedGoldTgl(bool ison)
    {
        if (ison)
        {
            boxPage.SetActive(false);
            goldPage.SetActive(true);
            diamondPage.SetActive(false);
        }
    }

    void OnValueChangedDiamondTgl(bool ison)
    {
        if (ison)
        {
            boxPage.SetActive(false);
            goldPage.SetActive(false);
            diamondPage.SetActive(true);
        }
    }

    void OnBuyDimond(OrderMessage.GCRequestOrderResult ret, bool cache)
    {
        // Payment starts only for a non-zero result; otherwise nothing happens.
        if(ret.result != 0)
        {
            string googleProductID = ret.googleProductID;
            string productDesc = string.Empty;
            // Hero id and order id joined with an underscore, e.g. hero 42 and order 7 give
            // "42_7".
            string productExtra = string.Format("{0}_{1}", HeroProperty.Instance.id, ret.orderID);
            string bigPicPath = string.Empty;

            if (cache){
                // When cache is true the order is stored in ShopManager before the native payment
                // call.
                ShopManager.Instance.CacheOrder(ret);
            }

            NativeCaller.callPay(googleProductID, productDesc, productExtra, bigPicPath);
        }
    }

    public override void OnShow(ShopMoneyPage page = ShopMoneyPage.none)
    {
        base.OnShow(page);

        // A preview left open from an earlier visit is closed before choosing the page.
        ResetBoxPos();
        switch(page)
        {
            case ShopMoneyPage.none:
                // none keeps whichever page was last shown.
                break;
            case ShopMoneyPage.box:
                // Set and called directly, as in OnInit, since isOn alone raises no event when the
                // toggle is already on.
                boxTgl.isOn = true;
                OnValueChangedBoxTgl(true);
                break;
            case ShopMoneyPage.gold:
                goldTgl.isOn = true;
                OnValueChangedGoldTgl(true);
                break;
            case ShopMoneyPage.diamond:
                diamondTgl.isOn = true;
                OnValueChangedDiamondTgl(true);
                break;
        }
    }

    public override void OnHide()
    {
        base.OnHide();
    }

    public override void OnDestroyUIContainer()
    {
        base.OnDestroyUIContainer();
        // Pairs with the subscription in OnInit.
        ShopManager.Instance.buyDimondRespone -= OnBuyDimond;
    }
    
    class BoxUIItem
    {
        public int shopId;
        public GameObject obj;
        public Text nameTxt;
        public Image icon;
        public Text priceTxt;
        public Button buyBtn;
        public Button previewBtn;
        /// <summary>
        /// Set once in OnInit; tweens and ResetBoxPos treat it as the box's home position.
        /// </summary>
        public Vector3 anchoredPos;
    }

    class BoxPreviewPanel
    {
        /// <summary>
        /// References filled in OnInit; obj is shown only after the preview move ends.
        /// </summary>
        public GameObject obj;
        public GridLayoutGroup itemListGrid;
        public GameObject itemModel;
        public Button closeBtn;
    }
}
