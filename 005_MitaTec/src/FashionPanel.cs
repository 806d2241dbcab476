/*
 * Runs the fashion page of the shop window: the player picks a slot category on the left, browses
 * that category's fashions in a grid, tries them on a rendered preview character, and collects
 * them in a shopping cart to buy. OnInit finds every widget by hierarchy path and wires the toggle
 * and button handlers. Choosing a category goes through the curCheckedFashionType setter, which
 * reloads the list from ShopManager and rebuilds the grid. Clicking a fashion updates the try-on
 * and cart dictionaries held on ShopManager.Instance, then redraws the preview, detail panel, cart
 * and grid. Those dictionaries are the state shared across calls: OnShow resets the try-on record,
 * and OnHide clears both.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using FashionSystem;
using ShopSystem;
using System.Linq;

/// <summary>
/// 时装界面
/// </summary>
public class FashionPanel : ShopBaseWindow
{
    /// <summary>
    /// Holds the seven category toggles of the left column. Each pairs a Toggle and its icon with
    /// the FashionType that the matching handler selects.
    /// </summary>
    private class LeftTglListPanel
    {
        //对应ui中已有时装的toggle
        public LeftTglItem allFashionTgl = new LeftTglItem();                     //全部时装的 toggle
        public LeftTglItem headTgl = new LeftTglItem();                           //头部时装的 toggle
        public LeftTglItem faceTgl = new LeftTglItem();                           //面部时装的 toggle
        public LeftTglItem coatTgl = new LeftTglItem();                           //身体时装的 toggle
        public LeftTglItem trousersTgl = new LeftTglItem();                       //腿部时装的 toggle
        public LeftTglItem shoesTgl = new LeftTglItem();                          //足部时装的 toggle
        public LeftTglItem glovesTgl = new LeftTglItem();                         //手部时装的 toggle
    }

    /// <summary>
    /// One left-column category: the Toggle, the icon whose alpha shows whether it is selected, and
    /// the FashionType it stands for.
    /// </summary>
    private class LeftTglItem
    {
        public FashionSystem.FashionType type;                                    //时装类型
        public Toggle tgl;                                                        //toogle
        public Image icon;                                                        //toogle上的图标
    }

    /// <summary>
    /// Widgets of the centre grid: the title icon and name for the current category, plus the grid
    /// and ToggleGroup that the item template is cloned into.
    /// </summary>
    private class ShopFashionListPanel
    {
        public Image typeIcon;                                                    //时装类型的图标
        public Text typeName;                                                     //时装类别的名字
        public ToggleGroup tglGroup;                                              //被生成的时装列表的 toggleGroup
        public GridLayoutGroup gridList;                                          //被生成的时装列表
        public GameObject fashionItem;                                            //时装item
    }

    /// <summary>
    /// Target RawImage that FashionDisplay renders the preview character into.
    /// </summary>
    private class PlayerPhotoPanel
    {
        public RawImage photo;                                                    //玩家的预览图
    }

    /// <summary>
    /// Detail panel for the last clicked fashion. It stays hidden on show and is turned on by
    /// OnValueChangedFashionTgl.
    /// </summary>
    private class FashionInfoPanel   //未拥有时装详情面板
    {
        public GameObject obj;                                                             //未装备时装信息panel
        public Text nameTxt;                                                               //名字
        public GridLayoutGroup propGrid;                                                   //最高等级属性
        public GameObject propItem;                                                        //属性模型item
        public GameObject moneyObj;                                                        //钱panel
        public Image moneyIcon;                                                            //icon
        public Text moneyNum;                                                              //金额数量
        public Text getWayTxt;                                                             //获取方式  
    }

    /// <summary>
    /// Cart widgets: the grid of cart entries, the price grid, and the buy area that is hidden
    /// while nothing in the cart is checked.
    /// </summary>
    private class ShoppingCartPanel //购物车
    {
        public GridLayoutGroup shoppingItemGrid;                                           //购物车列表
        public GameObject shoppingModelItem;                                               //购物车item模型
        public GameObject buyPanel;                                                        //购买区域
        public GridLayoutGroup moneyGrid;                                                  //各种钱
        public GameObject moneyModelItem;                                                  //钱模型item
        public Button buyBtn;                                                              //购买按钮
    }

    private LeftTglListPanel leftTglListPanel = new LeftTglListPanel();                    //左边的tgllist
    private ShopFashionListPanel shopFashionListPanel = new ShopFashionListPanel();        //中间的元素列表
    private PlayerPhotoPanel playerPhotoPanel = new PlayerPhotoPanel();                    //玩家预览图
    private FashionInfoPanel fashionInfoPanel = new FashionInfoPanel();                    //时装详情
    private ShoppingCartPanel shoppingCartPanel = new ShoppingCartPanel();                 //购物车

    /// <summary>
    /// Backing field; always write through curCheckedFashionType so the list and grid are reloaded.
    /// </summary>
    private FashionSystem.FashionType _curCheckedFashionType;                    //当前选择的类型
    /// <summary>
    /// List for the current category as returned by ShopManager. SetFashionItem indexes into it, so
    /// it must match the count passed to the grid.
    /// </summary>
    private List<ShopFashionInfo> curCheckedFashionList;          //当前的MallFashionInfo列表

    public FashionPanel() { }

    /// <summary>
    /// Setting this is the single path that changes category. Every left-toggle handler assigns it,
    /// which reloads the data and rebuilds the grid.
    /// </summary>
    private FashionSystem.FashionType curCheckedFashionType
    {
        get
        {
            return _curCheckedFashionType;
        }
        set
        {
            _curCheckedFashionType = value;
            // UNKNOWN is the type the "all fashions" toggle assigns, so ShopManager is asked for
            // the full list in that case.
            curCheckedFashionList = ShopManager.Instance.GetShopFashionListByType(_curCheckedFashionType);
            //重新刷新时装里，对滚动项（显示得一行四个时装）得位置进行调整
            shopFashionListPanel.gridList.rectTransform().anchoredPosition = new Vector3(3f, 0f);
            // Lets the group have no toggle on, so SetFashionItem can reset every cloned item to
            // off. OnValueChangedFashionTgl turns this back off once an item is picked.
            shopFashionListPanel.tglGroup.allowSwitchOff = true;
            RefreshFashionListPanel();
        }
    }
    /// <summary>
    /// Every Find path below must exist in the panel prefab; a missing node makes GetComponent
    /// throw on a null Transform. Handlers are attached before the default toggle is set, so later
    /// state changes reach them.
    /// </summary>
    public override void OnInit()
    {
        // Runs ShopBaseWindow's own setup first; panelTransform is used right after, so the base
        // setup is expected to provide it.
        base.OnInit();

        //所有时装
        leftTglListPanel.allFashionTgl.type = FashionSystem.FashionType.UNKNOWN;
        leftTglListPanel.allFashionTgl.tgl = panelTransform.Find("left/tglListPanel/Viewport/Content/allFashion").
                                            GetComponent<Toggle>();
        leftTglListPanel.allFashionTgl.tgl.onValueChanged.AddListener(OnValueChangedAllTgl);
        leftTglListPanel.allFashionTgl.icon = panelTransform.Find("left/tglListPanel/Viewport/Content/allFashion/icon").
                                            GetComponent<Image>();

        //头
        leftTglListPanel.headTgl.type = FashionSystem.FashionType.HAT;
        leftTglListPanel.headTgl.tgl = panelTransform.Find("left/tglListPanel/Viewport/Content/head").
                                        GetComponent<Toggle>();
        leftTglListPanel.headTgl.tgl.onValueChanged.AddListener(OnValueChangedHeadTgl);
        leftTglListPanel.headTgl.icon = panelTransform.Find("left/tglListPanel/Viewport/Content/head/icon").
                                        GetComponent<Image>();

        //脸
        leftTglListPanel.faceTgl.type = FashionSystem.FashionType.GLASSES;
        leftTglListPanel.faceTgl.tgl = panelTransform.Find("left/tglListPanel/Viewport/Content/face").
                                        GetComponent<Toggle>();
        leftTglListPanel.faceTgl.tgl.onValueChanged.AddListener(OnValueChangedFaceTgl);
        leftTglListPanel.faceTgl.icon = panelTransform.Find("left/tglListPanel/Viewport/Content/face/icon").
                                        GetComponent<Image>();

        //身体
        leftTglListPanel.coatTgl.type = FashionSystem.FashionType.COAT;
        leftTglListPanel.coatTgl.tgl = panelTransform.Find("left/tglListPanel/Viewport/Content/shangyi").
                                        GetComponent<Toggle>();
        leftTglListPanel.coatTgl.tgl.onValueChanged.AddListener(OnValueChangedCoatTgl);
        leftTglListPanel.coatTgl.icon = panelTransform.Find("left/tglListPanel/Viewport/Content/shangyi/icon").
                                        GetComponent<Image>();

        //裤子
        leftTglListPanel.trousersTgl.type = FashionSystem.FashionType.TROUSERS;
        leftTglListPanel.trousersTgl.tgl = panelTransform.Find("left/tglListPanel/Viewport/Content/kuzi").
                                            GetComponent<Toggle>();
        leftTglListPanel.trousersTgl.tgl.onValueChanged.AddListener(OnValueChangedTrousersTgl);
        leftTglListPanel.trousersTgl.icon = panelTransform.Find("left/tglListPanel/Viewport/Content/kuzi/icon").
                                            GetComponent<Image>();

        //鞋子
        leftTglListPanel.shoesTgl.type = FashionSystem.FashionType.SHOES;
        leftTglListPanel.shoesTgl.tgl = panelTransform.Find("left/tglListPanel/Viewport/Content/xiezi").
                                        GetComponent<Toggle>();
        leftTglListPanel.shoesTgl.tgl.onValueChanged.AddListener(OnValueChangedShoesTgl);
        leftTglListPanel.shoesTgl.icon = panelTransform.Find("left/tglListPanel/Viewport/Content/xiezi/icon").
                                        GetComponent<Image>();

        //手套
        leftTglListPanel.glovesTgl.type = FashionSystem.FashionType.GLOVE;
        leftTglListPanel.glovesTgl.tgl = panelTransform.Find("left/tglListPanel/Viewport/Content/shoutao").
                                        GetComponent<Toggle>();
        leftTglListPanel.glovesTgl.tgl.onValueChanged.AddListener(OnValueChangedGloveTgl);
        leftTglListPanel.glovesTgl.icon = panelTransform.Find("left/tglListPanel/Viewport/Content/shoutao/icon").
                                        GetComponent<Image>();

        //中间时装的element
        shopFashionListPanel.typeIcon = panelTransform.Find("contentPanel/tittle/checkedIcon").    //田字格的icon
                                        GetComponent<Image>();
        shopFashionListPanel.typeName = panelTransform.Find("contentPanel/tittle/checkedName").     //田字格的  “头部时装”这些字
                                        GetComponent<Text>();
        shopFashionListPanel.tglGroup = panelTransform.Find("contentPanel/fashionList/Viewport/Content").  //时装列表的选择   组件
                                        GetComponent<ToggleGroup>();
        shopFashionListPanel.gridList = panelTransform.Find("contentPanel/fashionList/Viewport/Content").  //时装列表的   组件
                                        GetComponent<GridLayoutGroup>();
        // The "model" children are templates that the grid helpers clone; they are not shown
        // directly.
        shopFashionListPanel.fashionItem = panelTransform.Find("model/fashionItem").gameObject; //动态生成的克隆的时装item

        //预览图
        playerPhotoPanel.photo = panelTransform.Find("photoPanel/RawImage").
                                    GetComponent<RawImage>();

        //时装详情的
        fashionInfoPanel.obj = panelTransform.Find("notHaveFashionInfoPanel").gameObject;
        fashionInfoPanel.nameTxt = panelTransform.Find("notHaveFashionInfoPanel/tittle/name").//详情页面的名字
                                           GetComponent<Text>();
        fashionInfoPanel.propGrid = panelTransform.Find("notHaveFashionInfoPanel/content/propList").//功效相关
                                                GetComponent<GridLayoutGroup>();
        fashionInfoPanel.propItem = panelTransform.Find("model/propItem").gameObject;             //属性模型item
        fashionInfoPanel.moneyObj = panelTransform.Find("notHaveFashionInfoPanel/tittle/gold").gameObject;
        fashionInfoPanel.moneyIcon =panelTransform.Find("notHaveFashionInfoPanel/tittle/gold/icon").
                                                GetComponent<Image>();
        fashionInfoPanel.moneyNum = panelTransform.Find("notHaveFashionInfoPanel/tittle/gold/num").
                                                GetComponent<Text>();
        fashionInfoPanel.getWayTxt = panelTransform.Find("notHaveFashionInfoPanel/content/getWay").//获得方式
                                                GetComponent<Text>();
        //购物车
        shoppingCartPanel.shoppingItemGrid = panelTransform.Find("ShoppingCartPanel/shoppingList/Viewport/Content").
                                                GetComponent<GridLayoutGroup>();
        shoppingCartPanel.shoppingModelItem = panelTransform.Find("model/shoppingItem").gameObject;//购物车列表的中的物品item
        shoppingCartPanel.buyPanel = panelTransform.Find("ShoppingCartPanel/buyPanel").gameObject; //购物车的购买按钮区域
        shoppingCartPanel.moneyGrid = panelTransform.Find("ShoppingCartPanel/buyPanel/moneyPanel").//钱的列表
                                                    GetComponent<GridLayoutGroup>();
        shoppingCartPanel.moneyModelItem = panelTransform.Find("model/moneyItem").gameObject; //购物车列表中的金额
        shoppingCartPanel.buyBtn = panelTransform.Find("ShoppingCartPanel/buyPanel/buyBtn").  //购买按钮
                                    GetComponent<Button>();
        // The buy button is the only path from this panel to ShopManager.BuyItem.
        shoppingCartPanel.buyBtn.onClick.AddListener(OnClickBuyBtn);

        // Unity only raises onValueChanged when isOn actually changes, so this may or may not
        // already have called OnValueChangedAllTgl.
        leftTglListPanel.allFashionTgl.tgl.isOn = true;                       //默认选择“全部时装”
        // Dims all seven icons after the isOn change. This undoes any highlight a fired handler
        // applied, so exactly one icon is made bright by the next line.
        SetLeftIconColor();
        // Called explicitly so the icon is brightened and the list is loaded even when the toggle
        // was already on and no change event fired.
        OnValueChangedAllTgl(true);
    }

    /// <summary>
    /// Alpha 0.5 is the "not selected" look; the handlers below switch a single icon between this
    /// and full alpha 1.
    /// </summary>
    private void SetLeftIconColor()
    {
        leftTglListPanel.allFashionTgl.icon.color = new Color(1f, 1f, 1f, 0.5f);
        leftTglListPanel.headTgl.icon.color = new Color(1f, 1f, 1f, 0.5f);
        leftTglListPanel.faceTgl.icon.color = new Color(1f, 1f, 1f, 0.5f);
        leftTglListPanel.coatTgl.icon.color = new Color(1f, 1f, 1f, 0.5f);
        leftTglListPanel.trousersTgl.icon.color = new Color(1f, 1f, 1f, 0.5f);
        leftTglListPanel.shoesTgl.icon.color = new Color(1f, 1f, 1f, 0.5f);
        leftTglListPanel.glovesTgl.icon.color = new Color(1f, 1f, 1f, 0.5f);
    }

    /// <summary>
    /// 当 全部时装toggle 被选中时触发， Toggle自带的委托
    /// </summary>
    /// <param name="ison">Ison.</param>
    private void OnValueChangedAllTgl(bool ison)
    {
        // Each category handler runs for both the newly checked toggle (true) and the one being
        // unchecked (false). Only the true branch changes the category.
        if (ison)
        {
            leftTglListPanel.allFashionTgl.icon.color = new Color(1f, 1f, 1f, 1f);
            // Assigning the property, not the backing field, is what reloads curCheckedFashionList
            // and redraws the grid.
            curCheckedFashionType = FashionSystem.FashionType.UNKNOWN;
        }
        else
        {
            leftTglListPanel.allFashionTgl.icon.color = new Color(1f, 1f, 1f, 0.5f);
        }
    }

    /// <summary>
    /// 当 “头”时装toogle被选中时触发的，Toggle自带的委托
    /// </summary>
    /// <param name="ison">If set to <c>true</c> ison.</param>
    private void OnValueChangedHeadTgl(bool ison)
    {
        if (ison)
        {
            leftTglListPanel.headTgl.icon.color = new Color(1f, 1f, 1f, 1f);
            curCheckedFashionType = FashionSystem.FashionType.HAT;

        }
        else
        {
            leftTglListPanel.headTgl.icon.color = new Color(1f, 1f, 1f, 0.5f);
        }
    }

    private void OnValueChangedFaceTgl(bool ison)
    {
        if (ison)
        {
            leftTglListPanel.faceTgl.icon.color = new Color(1f, 1f, 1f, 1f);
            curCheckedFashionType = FashionSystem.FashionType.GLASSES;

        }
        else
        {
            leftTglListPanel.faceTgl.icon.color = new Color(1f, 1f, 1f, 0.5f);
        }
    }

    private void OnValueChangedCoatTgl(bool ison)
    {
        if (ison)
        {
            leftTglListPanel.coatTgl.icon.color = new Color(1f, 1f, 1f, 1f);
            curCheckedFashionType = FashionSystem.FashionType.COAT;

        }
        else
        {
            leftTglListPanel.coatTgl.icon.color = new Color(1f, 1f, 1f, 0.5f);
        }
    }

    private void OnValueChangedTrousersTgl(bool ison)
    {
        if (ison)
        {
            leftTglListPanel.trousersTgl.icon.color = new Color(1f, 1f, 1f, 1f);
            curCheckedFashionType = FashionSystem.FashionType.TROUSERS;

        }
        else
        {
            leftTglListPanel.trousersTgl.icon.color = new Color(1f, 1f, 1f, 0.5f);
        }
    }

    private void OnValueChangedShoesTgl(bool ison)
    {
        if (ison)
        {
            leftTglListPanel.shoesTgl.icon.color = new Color(1f, 1f, 1f, 1f);
            curCheckedFashionType = FashionSystem.FashionType.SHOES;

        }
        else
        {
            leftTglListPanel.shoesTgl.icon.color = new Color(1f, 1f, 1f, 0.5f);
        }
    }

    private void OnValueChangedGloveTgl(bool ison)
    {
        if (ison)
        {
            leftTglListPanel.glovesTgl.icon.color = new Color(1f, 1f, 1f, 1f);
            curCheckedFashionType = FashionSystem.FashionType.GLOVE;
        }
        else
        {
            leftTglListPanel.glovesTgl.icon.color = new Color(1f, 1f, 1f, 0.5f);
        }
    }

    /// <summary>
    /// Buys every checked cart entry. The price totals are computed here rather than taken from the
    /// displayed money grid.
    /// </summary>
    private void OnClickBuyBtn()
    {
        List<int> checkedList = ShopManager.Instance.GetCheckedShoppingList();
        // Nothing checked: shows message tip 10030 and sends no purchase.
        if (checkedList.Count == 0)
        {
            TipsManager.Instance.ShowMessageTips(10030);
            return;
        }
        List<ShopItemPrice> oldPriceList = ShopManager.Instance.GetShoppingPrice();

        int bindGoldPrice = 0;
        int goldPrice = 0;
        // GetPrice splits the price entries into two totals through its out parameters. Both start
        // at 0, so they stay 0 if GetPrice writes nothing for a currency.
        ShopManager.Instance.GetPrice(oldPriceList, out bindGoldPrice, out goldPrice);

        ShopManager.Instance.BuyItem(checkedList, bindGoldPrice, goldPrice);
    }
        /// <summary>
        /// Each show starts from a fresh try-on record, with no detail panel, and with the grid,
        /// preview and cart redrawn from ShopManager state.
        /// </summary>
        public override void OnShow(ShopMoneyPage page = ShopMoneyPage.none)
        {
            base.OnShow(page);
            // Reset happens before the grid and cart are rebuilt, so they are drawn after the
            // try-on record is cleared.
            ShopManager.Instance.ResetTryOnDic();
            // The detail panel only makes sense after a fashion is clicked, so it starts hidden.
            fashionInfoPanel.obj.SetActive(false);
            RefreshFashionListPanel();
            SetPhoto();
        RefreshShoppingCartPanel();
        }

        /// <summary>
        /// Builds the preview: a player model for the hero's roleId value, dressed in its current
        /// default fashion and rendered into the panel's RawImage. A new player is created on every
        /// show.
        /// </summary>
        private void SetPhoto()
        {

            // The roleId property value is passed to CreatePlayer as the career that picks the
            // model.
            int career = HeroProperty.Instance.GetPropertyItem(PropertyType.roleId).Value;

            FashionDisplay.GetCurrent().SetPlayer(FashionDisplay.CreatePlayer(career));//玩家显示的东西

            // Default fashion is set and applied before the render target is attached, so the
            // first rendered frame already shows it.
            FashionDisplay.GetCurrent().SetCurrentDefaultFashion();
            FashionDisplay.GetCurrent().ApplyCurrentFashion();
            FashionDisplay.GetCurrent().SetTarget(playerPhotoPanel.photo, true);
            FashionDisplay.GetCurrent().SetRenderEnable(true);

    }

        /// <summary>
        /// 刷新时装列表
        /// </summary>
        private void RefreshFashionListPanel()
        {
            //刷新标题
            shopFashionListPanel.typeIcon.SetSprite(ShopManager.Instance.GetShopFashionTypeIconPath(curCheckedFashionType));
            // Both title lookups use the current category, so "all fashions" (UNKNOWN) gets its
            // own icon and name from ShopManager.
            shopFashionListPanel.typeName.text = ShopManager.Instance.GetShopFashionTypeName(curCheckedFashionType);

            // The grid helper is given the item count and a callback. SetFashionItem is then
            // called with each index from the count, so the count must equal
            // curCheckedFashionList.Count.
            shopFashionListPanel.gridList.
                                SetGridlayoutChildItem(shopFashionListPanel.fashionItem, curCheckedFashionList.Count, SetFashionItem);
        }

        /// <summary>
        /// 设置时装item的内容，其中item是遍历curCheckedFashionList的
        /// </summary>
        /// <param name="obj">游戏对象</param>
        /// <param name="index">构建该对象item的索引</param>
        private void SetFashionItem(GameObject obj, int index)
        {
            // The index comes from the grid helper and must be within curCheckedFashionList.
            var info = curCheckedFashionList[index];
            //icon
            Image icon = obj.transform.Find("Background/icon").GetComponent<Image>();
            icon.SetIcon(info.icon);
            //qgradeBackground = quality
            Image gradeBackground = obj.transform.Find("Background/quality").
                                               GetComponent<Image>();
            gradeBackground.SetSprite(info.qualityImgPath);
            //equippedBackground
            GameObject equipedBG = obj.transform.Find("Background/equipedBg").
                                            gameObject;
            // The background and the "equipped" label both follow isTryOn, so a tried-on fashion
            // shows both markers and any other shows neither.
            if (info.isTryOn)
            {
                equipedBG.SetActive(true);
            }
            else
            {
                equipedBG.SetActive(false);
            }
            //equippedIcon(表示已经装备上时装)
            GameObject equippedIcon = obj.transform.Find("Background/equipedTxt").gameObject;
            if (info.isTryOn)
            {
                equippedIcon.SetActive(true);

            }
            else
            {
                equippedIcon.SetActive(false);
            }

            //icon上附下的toggle的点击响应
            Toggle toggle = obj.GetComponent<Toggle>();      //toggle的状态管理该对象的显示
            // Handlers are removed before isOn is reset, so the reset cannot call
            // OnValueChangedFashionTgl and no handler from an earlier call on this object stays
            // attached.
            toggle.onValueChanged.RemoveAllListeners();
            // Every rebuild leaves all items unselected; this relies on allowSwitchOff when the
            // group would otherwise keep one toggle on.
            toggle.isOn = false;                             //默认是未被选中（对toggle）
        // The lambda captures this call's own info, so each cloned item reports its own fashion
        // when clicked.
        toggle.onValueChanged.AddListener((bool ison) =>
            {
                OnValueChangedFashionTgl(ison, info);
            });
        }

        /// <summary>
        /// 选择时装的toggle事件
        /// </summary>
        /// <param name="ison">选择的状态</param>
        /// <param name="info">每一个item所包含的信息</param>
        private void OnValueChangedFashionTgl(bool ison, ShopFashionInfo info) //ison是状态，info指代一个obj的信息体
        {
            // Only a toggle turning on does anything; the matching off event is ignored.
            if (ison)
            {
                // From now on the group keeps one item selected, until the category setter allows
                // switch-off again.
                shopFashionListPanel.tglGroup.allowSwitchOff = false;
               
                CharacterAppearance cha = FashionDisplay.GetCurrent().mainPlayer;//FashionPanel中的，mainPlayer

                // Clicking a fashion that is already tried on takes it off. Clicking any other
                // puts it on and replaces whatever was worn in that slot.
                if (info.isTryOn)//该物体已经被  装备
                {
                    // Empty ids clear the slot of this type on the preview character.
                    cha.SetFashion(info.type, string.Empty, string.Empty); //脱下该类型的时装
                    // Both dictionaries are keyed by FashionType, so removing by type drops this
                    // slot's record whichever fashion it held.
                    ShopManager.Instance.tryItOnFashionDic.Remove(info.type); //试，穿的衣服里，把这件时装的记录删除
                    ShopManager.Instance.shoppinngCartDic.Remove(info.type); //从购物车中移除
                 
                }
                else
                {
                    cha.SetFashion(info.type, info.fashionId); 

                    // Indexer assignment overwrites the slot. For example, trying hat B while hat
                    // A is on stores B under HAT, and A's try-on record is gone.
                    ShopManager.Instance.tryItOnFashionDic[info.type] = info.fashionId;
                    // Non-buyable fashions are still passed to the cart with their isCanBuy flag;
                    // SetShoppingCartItem later shows such entries as non-interactable.
                    ShopManager.Instance.AddFashionByShoppingCart(info.type, info.shopId, info.isCanBuy); //加到商城购物车
                }

                // Apply runs after the slot change so the preview shows the new outfit.
                cha.Apply();
                fashionInfoPanel.obj.SetActive(true);
                RefreshFashionInfoPanel(info);

                // The cart is rebuilt before the grid, and the grid is rebuilt last so every
                // item's tried-on markers are redrawn.
                RefreshShoppingCartPanel();
                RefreshFashionListPanel();
            }
        }

        /// <summary>
        /// Fills the detail panel: name, max-level properties, a price only when the fashion can be
        /// bought, and a localized way to get it only when it cannot.
        /// </summary>
        private void RefreshFashionInfoPanel(ShopFashionInfo info)
        {
            fashionInfoPanel.nameTxt.text = info.name;
            //获得属性

            List<FashionSystem.FashionManager.FashionProperty> propList = FashionSystem.FashionManager.
                                                                           GetMaxLevelProperties(info.fashionId);

            // One property row is cloned per entry of the max-level property list. The lambda
            // captures propList, which is needed because the grid callback only passes object and
            // index.
            fashionInfoPanel.propGrid.
                             SetGridlayoutChildItem(fashionInfoPanel.propItem, propList.Count,
                                (GameObject a, int b) =>
                                {
                                    SetPropItem(a, b, propList);
                                });

            // The money row shows for buyable fashions and is hidden again just below if there is
            // no price entry.
            fashionInfoPanel.moneyObj.SetActive(info.isCanBuy);

            if (info.priceList.Count > 0)
            {
                // Only the first price entry is shown, even if the fashion has several prices.
                fashionInfoPanel.moneyIcon.SetSprite(info.priceList[0].moneyIconPath);
                fashionInfoPanel.moneyNum.text = info.priceList[0].num.ToString();
            }
            else
            {
                fashionInfoPanel.moneyObj.SetActive(false);
            }
            // The get-way text is set every time but shown only when the fashion cannot be bought.
            fashionInfoPanel.getWayTxt.gameObject.SetActive(!info.isCanBuy);
            // info.getWay is itself a string id. It is resolved first, and the result is passed
            // into string 10390 as its argument.
            fashionInfoPanel.getWayTxt.text = I18NManager.Instance.
                                         GetI18NStringById(10390,
                            I18NManager.Instance.GetI18NStringById(info.getWay));
        }

        /// <summary>
        /// Writes one property row as description, colon, value; for example, description "Attack"
        /// with value 15 gives "Attack:15".
        /// </summary>
        private void SetPropItem(GameObject obj, int index, List<FashionSystem.FashionManager.FashionProperty> propList)
        {
            var info = propList[index];
            var text = obj.GetComponent<Text>();
            text.text = info.descript + ":" + info.value;
        }

        /// <summary>
        /// Cart grid rows follow the count of shoppinngCartDic. The price area is then recomputed,
        /// because the cart contents may have changed.
        /// </summary>
        private void RefreshShoppingCartPanel()
        {
            shoppingCartPanel.shoppingItemGrid.
                           SetGridlayoutChildItem(shoppingCartPanel.shoppingModelItem, ShopManager.Instance.shoppinngCartDic.Count, SetShoppingCartItem);
            SetShoppingPrice();
        }

        private void SetShoppingCartItem(GameObject obj, int index)
        {
            // Builds a list from the dictionary's values on each call and takes the entry at
            // index. The order therefore follows dictionary enumeration, which matches the count
            // RefreshShoppingCartPanel passed.
            var info = ShopManager.Instance.shoppinngCartDic.Values.ToList()[index];
            Image icon = obj.transform.Find("fashionBg/icon").
                                       GetComponent<Image>();
            //整个物品的icon
            icon.SetIcon(info.iconPath);

            Toggle toggle = obj.GetComponent<Toggle>();

            // Clears handlers and restores isOn before adding a new one, so restoring the saved
            // isChecked does not trigger OnValueChangedShoppingItemTgl.
            toggle.onValueChanged.RemoveAllListeners();
            toggle.isOn = info.isChecked;

            // Only buyable entries get a handler and can be clicked. A non-buyable entry stays
            // visible with whatever isChecked it already has.
            if (info.isCanBuy)
            {
                toggle.interactable = true;

                toggle.onValueChanged.AddListener((bool ison) =>
                    {
                        OnValueChangedShoppingItemTgl(ison, info);
                    });
            }
            else
            {
                toggle.interactable = false;
            }
        }

        /// <summary>
        /// Stores the check state on the cart entry itself; GetCheckedShoppingList and the buy
        /// button read the entries, not the toggles.
        /// </summary>
        private void OnValueChangedShoppingItemTgl(bool ison, ShoppinngCartItemInfo info)
        {
            info.isChecked = ison;
            SetShoppingPrice();//刷新价格
        }

        /// <summary>
        /// Rebuilds the money rows from GetShoppingPrice and shows the buy area only when at least
        /// one cart entry is checked.
        /// </summary>
        private void SetShoppingPrice()
        {
            List<ShopItemPrice> priceList = ShopManager.Instance.GetShoppingPrice();
            // The lambda captures priceList so SetMoneyItem can read the entry for each cloned
            // row.
            shoppingCartPanel.moneyGrid.
                              SetGridlayoutChildItem(shoppingCartPanel.moneyModelItem, priceList.Count, 
                                                     (GameObject a, int b) =>
                {
                    SetMoneyItem(a, b, priceList);
                });
            List<int> checkedList = ShopManager.Instance.GetCheckedShoppingList();
            if (checkedList.Count == 0)
            {
                shoppingCartPanel.buyPanel.SetActive(false);
            }
            else
            {
                shoppingCartPanel.buyPanel.SetActive(true);
            }
        }

        /// <summary>
        /// Expects each cloned money row to have "Icon" and "Text" children, and fills them from
        /// the price entry at index.
        /// </summary>
        private void SetMoneyItem(GameObject obj, int index, List<ShopItemPrice> list)
        {
            var info = list[index];

            Image icon = obj.transform.Find("Icon").GetComponent<Image>();
            icon.SetSprite(info.moneyIconPath);

            Text text = obj.transform.Find("Text").GetComponent<Text>();
            text.text = info.num.ToString();
        }

        /// <summary>
        /// Leaving the page clears the cart and resets the try-on record, so nothing picked here
        /// carries into the next OnShow.
        /// </summary>
        public override void OnHide()
        {
            base.OnHide();
            ShopManager.Instance.shoppinngCartDic.Clear();
            ShopManager.Instance.ResetTryOnDic();
        }

       
    }
