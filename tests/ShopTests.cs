using System.Collections.Generic;
using System.Linq;
using Xunit;

// The lobby's money and looks: head icons, dress, renaming, diamonds.
public partial class GameTests
{
    void OpenTheShop(string page)
    {
        UIController.Instance.CloseAll();
        UIController.Instance.MainWindow.Open();
        game.Click("MainWindow/heroPanel/shopBtn");
        // The page tabs are no group here: a tab that is on is turned off first.
        string tab = "NewShopWindow/tittle/tglList/" + page;
        if (Program.FindElement(tab).GetComponent<UnityEngine.UI.Toggle>().isOn)
        {
            Program.Run("toggle " + tab);
        }
        Program.Run("toggle " + tab);
    }

    int Gold { get { return HeroProperty.Instance.GetPropertyValue(PropertyType.gold); } }

    [Fact]
    public void Step9c_AHeadIconIsBoughtForGoldAndUsed()
    {
        const string item = "NewShopWindow/headIconPanel/contentPanel/headIconList/Viewport/Content/headIconItem(Clone)";
        int gold = Gold;
        OpenTheShop("headIcon");
        Program.Run("toggle " + item);
        Assert.Equal("300", game.Text("NewShopWindow/headIconPanel/buyPanel/moneyPanel/moneyItem(Clone)/Text"));
        game.Click("NewShopWindow/headIconPanel/buyPanel/buyBtn");
        game.Click("ConfirmWindow/SureCancelPanel/sureBtn");
        Assert.True(game.RunUntil(() => Gold == gold - 300), "the gold did not fall");
        Assert.Contains(HeroProperty.Instance.headIconList, h => h.confId == 4);

        // Chosen again, the owned icon offers its use.
        Program.Run("toggle " + item);
        Program.Run("toggle " + item);
        game.Click("NewShopWindow/headIconPanel/usePanel/useBtn");
        Assert.True(game.RunUntil(() => HeroProperty.Instance.GetPropertyValue(PropertyType.headId) == 4), "the icon is not in use");
        Assert.Equal("In use", game.Text("NewShopWindow/headIconPanel/usePanel/have/Text"));
        Assert.Empty(game.Exceptions);
    }

    [Fact]
    public void Step9d_ADressPieceIsBoughtAndWorn()
    {
        int gold = Gold;
        OpenTheShop("fashion");
        Program.Run("toggle NewShopWindow/fashionPanel/contentPanel/fashionList/Viewport/Content/fashionItem(Clone)");
        Assert.Equal("500", game.Text("NewShopWindow/fashionPanel/ShoppingCartPanel/buyPanel/moneyPanel/moneyItem(Clone)/Text"));
        game.Click("NewShopWindow/fashionPanel/ShoppingCartPanel/buyPanel/buyBtn");
        game.Click("ConfirmWindow/SureCancelPanel/sureBtn");
        Assert.True(game.RunUntil(() => Gold == gold - 500), "the gold did not fall");
        FashionSystem.FashionBase coat = FashionSystem.FashionManager.Instance.m_fashionDict.Values.Single();

        game.Click("NewShopWindow/tittle/returnBtn");
        game.Click("MainWindow/heroPanel/fashionBtn");
        Program.Run("toggle FashionWindow/EquipStore/Equips/Scroll View/Viewport/Content/Eq(Clone)/Toggle");
        game.Click("EquipDetailInfoWnd/BtnList/Equiped");
        Assert.True(game.RunUntil(() => FashionSystem.FashionManager.Instance.m_fashionOnDict[FashionSystem.FashionType.COAT] == coat.m_guId), "the coat is not worn");
        Assert.True(game.RunUntil(() => !game.IsOpen("WaitingPage")));
        Assert.Empty(game.Exceptions);
    }

    [Fact]
    public void Step9e_APlayerRenames()
    {
        UIController.Instance.CloseAll();
        UIController.Instance.MainWindow.Open();
        game.Click("MainWindow/tittlePanel/head/headIcon");
        const string rename = "PersonalDataWindow/personalDataPanel/dataPanel/changeName/changeNameBtn";

        // An empty name is not sent.
        game.Click(rename);
        game.Click("PersonalDataWindow/ModifyNameWindow/OK");
        Assert.True(game.RunUntil(() => TipsShown().Contains("Please enter a name")), "no tip of an empty name");

        game.Click(rename);
        Program.Run("type PersonalDataWindow/ModifyNameWindow/InputField Mita2");
        game.Click("PersonalDataWindow/ModifyNameWindow/OK");
        Assert.True(game.RunUntil(() => game.Text("MainWindow/tittlePanel/name") == "Mita2"), "the title panel kept the old name");
        Assert.Equal("Mita2", game.Text("PersonalDataWindow/personalDataPanel/dataPanel/changeName/name"));
    }

    [Fact]
    public void Step9f_ABuyWithTooLittleGoldAsksForMore()
    {
        var bought = new List<int> { 1 };
        ShopSystem.ShopManager.Instance.BuyItem(bought, Gold, 0);
        Assert.Equal("Buy this?", game.Text("ConfirmWindow/SureCancelPanel/content"));
        UIController.Instance.ConfirmWindow.Close();
        ShopSystem.ShopManager.Instance.BuyItem(bought, Gold + 1, 0);
        Assert.Equal("Not enough gold. Get more?", game.Text("ConfirmWindow/SureClosePanel/content"));
        game.Click("ConfirmWindow/SureClosePanel/sureBtn");
        Assert.True(game.IsOpen("NewShopWindow"), "no way to more gold");
    }

    [Fact]
    public void Step9g_DiamondsStayUnpaidUntilAPurchaseIsReported()
    {
        int diamonds = HeroProperty.Instance.GetPropertyValue(PropertyType.diamond);
        OpenTheShop("shop");
        OrderMessage.GCRequestOrderResult order = null;
        System.Action<OrderMessage.GCRequestOrderResult, bool> seen = (o, cache) => order = o;
        ShopSystem.ShopManager.Instance.buyDimondRespone += seen;
        ShopSystem.ShopManager.Instance.BuyDimond(301);
        Assert.True(game.RunUntil(() => order != null), "no order");
        ShopSystem.ShopManager.Instance.buyDimondRespone -= seen;
        game.RunUntil(() => false, 0.5f);
        Assert.Equal(diamonds, HeroProperty.Instance.GetPropertyValue(PropertyType.diamond));

        // The store's report of a paid purchase, as the test's own call, is checked and credited.
        string purchase = "{\"developerPayload\":\"" + HeroProperty.Instance.id + "_" + order.orderID + "\"}";
        NativeCallback.Instance.onGooglePayMessage("{\"purchaseData\":\"" + purchase.Replace("\"", "\\\"") + "\",\"signData\":\"test\"}");
        Assert.True(game.RunUntil(() => HeroProperty.Instance.GetPropertyValue(PropertyType.diamond) == diamonds + 60), "the diamonds did not come");

        // The same purchase again adds nothing.
        NativeCallback.Instance.onGooglePayMessage("{\"purchaseData\":\"" + purchase.Replace("\"", "\\\"") + "\",\"signData\":\"test\"}");
        game.RunUntil(() => false, 0.5f);
        Assert.Equal(diamonds + 60, HeroProperty.Instance.GetPropertyValue(PropertyType.diamond));
    }

    [Fact]
    public void Step9h_ALobbyBoxCountsDownOrOpensForDiamonds()
    {
        int gold = Gold;
        int diamonds = HeroProperty.Instance.GetPropertyValue(PropertyType.diamond);
        game.Server.Command("box Mita2 1");
        Assert.True(game.RunUntil(() => OpenBoxManager.Instance.boxPosList.Any(b => !b.isEmpty)), "no box came");
        BoxPosInfo box = OpenBoxManager.Instance.boxPosList.Single(b => !b.isEmpty);
        Assert.Equal(BoxState.NotOpen, box.boxState);
        Assert.True(OpenBoxManager.Instance.GetIsCanOpen(box.guid));

        // Unlocked, it counts down the box's hour; opened now, it costs the diamonds of that hour.
        OpenBoxNetWork.Instance.CGOpenToolBox(box.guid, PlayerMessage.OpenBoxWay.unlock);
        Assert.True(game.RunUntil(() => box.boxState == BoxState.Ready), "the box does not count down");
        Assert.InRange(box.leftTime, 3590, 3600);
        int price = box.openBoxNeedMoney;
        Assert.Equal(30, price);
        OpenBoxNetWork.Instance.CGOpenToolBox(box.guid, PlayerMessage.OpenBoxWay.userMoney);
        Assert.True(game.RunUntil(() => box.isEmpty), "the box did not open");
        Assert.Equal(diamonds - price, HeroProperty.Instance.GetPropertyValue(PropertyType.diamond));
        Assert.InRange(Gold, gold + 50, gold + 100);
    }
}
