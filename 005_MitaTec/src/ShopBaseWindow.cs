/*
 * Hosts the shop's three tabbed panels: fashion, head icons and the store. ShopUIController shows
 * one at a time. OnInitMenu registers each panel with the controller and links the tab toggles and
 * currency buttons to SwichPanel. While the window is open, the gold and diamond labels are bound
 * to HeroProperty, and the binding is removed on close. Show, Hide and Init switch panelTransform
 * on or off and call empty virtual hooks for subclasses to override.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopBaseWindow : UIWindow
{
    public ShopPanelType panelType;
    public Transform panelTransform;

    public override string GetUIResourcePath()
    {
        return "NewShopWindow";
    }

    private Toggle fashionTgl;
    private Toggle headIconTgl;
    private Toggle shopTgl;
    private Text goldNum;
    private Button goldAddBtn;
    private Text diamondNum;
    private Button diamondAddBtn;
    private Button returnBtn;

    public override void OnInitMenu()
    {
        base.OnInitMenu();
        // Each panel starts hidden and is registered under its type, so SwichPanel can find and
        // show it later.
        var fashionPanel = TransUIContainer.Find("fashionPanel");
        fashionPanel.gameObject.SetActive(false);
        ShopUIController.Instance.AddShopPanel(ShopPanelType.Fashion, fashionPanel);
        var headIconPanel = TransUIContainer.Find("headIconPanel");
        headIconPanel.gameObject.SetActive(false);
        ShopUIController.Instance.AddShopPanel(ShopPanelType.HeadIcon, headIconPanel);
        var shopPanel = TransUIContainer.Find("shopPanel");
        shopPanel.gameObject.SetActive(false);
        ShopUIController.Instance.AddShopPanel(ShopPanelType.Shop, shopPanel);

        fashionTgl = TransUIContainer.Find("tittle/tglList/fashion").GetComponent<Toggle>();
        // Each tab handler reacts only when its toggle turns on.
        fashionTgl.onValueChanged.AddListener((ison) => { OnValueChangedFashionTgl(ison); });
        headIconTgl = TransUIContainer.Find("tittle/tglList/headIcon").GetComponent<Toggle>();
        headIconTgl.onValueChanged.AddListener((ison) => { OnValueChangedHeadIconTgl(ison); });
        shopTgl = TransUIContainer.Find("tittle/tglList/shop").GetComponent<Toggle>();
        shopTgl.onValueChanged.AddListener((ison) => { OnValueChangedShopTgl(ison); });
        goldNum = TransUIContainer.Find("tittle/gold/bg/num").GetComponent<Text>();
        goldAddBtn = TransUIContainer.Find("tittle/gold/addbtn").GetComponent<Button>();
        goldAddBtn.onClick.AddListener(OnClickGoldAddBtn);
        diamondNum = TransUIContainer.Find("tittle/diamond/bg/num").GetComponent<Text>();
        diamondAddBtn = TransUIContainer.Find("tittle/diamond/addbtn").GetComponent<Button>();
        diamondAddBtn.onClick.AddListener(OnClickDiamondAddBtn);
        returnBtn = TransUIContainer.Find("tittle/returnBtn").GetComponent<Button>();
        returnBtn.onClick.AddListener(OnClickReturnBtn);

        fashionTgl.isOn = true;
        // The explicit call matters if the toggle was already on: then setting isOn fires no
        // event, and the fashion panel would not be shown.
        OnValueChangedFashionTgl(true);
    }

    void OnValueChangedFashionTgl(bool ison)
    {
        if(ison) {
            ShopUIController.Instance.SwichPanel(ShopPanelType.Fashion);
        }
    }

    void OnValueChangedHeadIconTgl(bool ison)
    {
        if(ison) {
            ShopUIController.Instance.SwichPanel(ShopPanelType.HeadIcon);
        }
    }

    void OnValueChangedShopTgl(bool ison)
    {
        if(ison) {
            ShopUIController.Instance.SwichPanel(ShopPanelType.Shop);
        }
    }

    void OnClickGoldAddBtn()
    {
        // Setting the toggle can fire OnValueChangedShopTgl, which switches with no page. The next
        // call then switches again and opens the gold page.
        shopTgl.isOn = true;
        ShopUIController.Instance.SwichPanel(ShopPanelType.Shop, ShopMoneyPage.gold);
    }

    void OnClickDiamondAddBtn()
    {
        shopTgl.isOn = true;
        ShopUIController.Instance.SwichPanel(ShopPanelType.Shop, ShopMoneyPage.diamond);
    }

    void OnClickReturnBtn()
    {
        Close();
    }

    public void SetGoldNum(int gold)
    {
        goldNum.text = gold.ToString();
    }

    public void SetDiamondNum(int diamond)
    {
        diamondNum.text = diamond.ToString();
    }

    public void Init()
    {
        OnInit();
    }

    public virtual void OnInit()
    {
    }

    public void OpenShopMoneyPage(ShopMoneyPage page = ShopMoneyPage.none)
    {
        // The window is opened before choosing the tab, so OnOpened runs before the switch.
        Open();
        shopTgl.isOn = true;
        ShopUIController.Instance.SwichPanel(ShopPanelType.Shop, page);
    }

    public void OpenHeadIconPage()
    {
        Open();
        headIconTgl.isOn = true;
        ShopUIController.Instance.SwichPanel(ShopPanelType.HeadIcon);
    }

    protected override void OnOpened()
    {
        base.OnOpened();
        // Re-shows whichever panel was current when the window was closed.
        if(ShopUIController.Instance.curShowShopPanel != null) {
            ShopUIController.Instance.curShowShopPanel.Show();
        }
        // These bindings update the labels while the window is open. OnClosed removes them using
        // the same method references.
        HeroProperty.Instance.Bind(PropertyType.gold, SetGoldNum);
        HeroProperty.Instance.Bind(PropertyType.diamond, SetDiamondNum);
    }

    public void Show(ShopMoneyPage page = ShopMoneyPage.none)
    {
        // panelTransform must be set before Show or Hide is called.
        panelTransform.gameObject.SetActive(true);
        OnShow(page);
    }

    public virtual void OnShow(ShopMoneyPage page = ShopMoneyPage.none)
    {
    }

    protected override void OnClosed()
    {
        base.OnClosed();
        if(ShopUIController.Instance.curShowShopPanel != null) {
            ShopUIController.Instance.curShowShopPanel.Hide();
        }
        HeroProperty.Instance.RemoveBind(PropertyType.gold, SetGoldNum);
        HeroProperty.Instance.RemoveBind(PropertyType.diamond, SetDiamondNum);
    }

    public void Hide()
    {
        panelTransform.gameObject.SetActive(false);
        OnHide();
    }

    public virtual void OnHide()
    {
    }

    public override void OnDestroyUIContainer()
    {
        base.OnDestroyUIContainer();
        // The registered panels are children of this container, so the controller's list is
        // cleared along with it.
        ShopUIController.Instance.ClearPanelList();
    }
}
