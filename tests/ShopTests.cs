/*
 * Runs the lobby's spending features through the shop and related windows. It buys and uses a head
 * icon, buys and wears a dress piece, renames the hero, and buys boxes and gold with diamonds
 * until they run short. It also checks that a diamond purchase is credited only on the store's
 * report, and opens a lobby box. Balances are read from HeroProperty before an action and compared
 * after it with RunUntil, because the server's answer comes on later frames. The steps build on
 * one another: 9f spends from a new role's diamonds, and 9h's box uses the name set in 9e and
 * lands after the two boxes bought in 9f.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

// The lobby's money and looks: head icons, dress, renaming, diamonds.
public partial class GameTests
{
    void OpenTheShop(string page)
    {
        // Every shop visit starts from the main window and then picks the wanted tab.
        BackToTheMainWindow();
        game.Click("MainWindow/heroPanel/shopBtn");
        Choose("NewShopWindow/tittle/tglList/" + page);
    }

    // Turns a toggle on as a tap does: these are in no group, so one that is on is turned off first.
    static void Choose(string toggle)
    {
        // A toggle that is already on would be turned off by a single toggle. Turning it off and
        // then on again makes it go through the change to on.
        if (Program.FindElement(toggle).GetComponent<UnityEngine.UI.Toggle>().isOn)
        {
            Program.Run("toggle " + toggle);
        }
        Program.Run("toggle " + toggle);
    }

    // Taps the buy button of the first goods of a page of the shop's shop tab, and agrees.
    void BuyFromPage(string page)
    {
        // This always uses the first goods of the page, and the confirm window's sure button
        // completes the purchase.
        game.Click("NewShopWindow/shopPanel/" + page + "/GoodsList/goods0/buyPanel/buyBtn");
        game.Click("ConfirmWindow/SureCancelPanel/sureBtn");
    }

    /// <summary>
    /// These read the value fresh on each call, so RunUntil conditions see the current balance.
    /// </summary>
    int Gold { get { return HeroProperty.Instance.GetPropertyValue(PropertyType.gold); } }
    int Diamonds { get { return HeroProperty.Instance.GetPropertyValue(PropertyType.diamond); } }

    [Fact]
    public void Step9c_AHeadIconIsBoughtForGoldAndUsed()
    {
        const string item = "NewShopWindow/headIconPanel/contentPanel/headIconList/Viewport/Content/headIconItem(Clone)";
        int gold = Gold;
        OpenTheShop("headIcon");
        // Toggling the single cloned icon item selects it and shows its price.
        Program.Run("toggle " + item);
        Assert.Equal("300", game.Text("NewShopWindow/headIconPanel/buyPanel/moneyPanel/moneyItem(Clone)/Text"));
        game.Click("NewShopWindow/headIconPanel/buyPanel/buyBtn");
        game.Click("ConfirmWindow/SureCancelPanel/sureBtn");
        // The shown 300 is the cost paid: a hero starting with 1000 gold ends with 700.
        Assert.True(game.RunUntil(() => Gold == gold - 300), "the gold did not fall");
        Assert.Contains(HeroProperty.Instance.headIconList, h => h.confId == 4);

        // Still checked, the bought icon no longer offers its price.
        Assert.True(game.RunUntil(() => Program.FindElement("NewShopWindow/headIconPanel/buyPanel/buyBtn") == null), "the bought icon is still offered");
        Assert.NotNull(Program.FindElement("NewShopWindow/headIconPanel/usePanel/useBtn"));

        // Chosen again, the owned icon offers its use.
        Program.Run("toggle " + item);
        Program.Run("toggle " + item);
        game.Click("NewShopWindow/headIconPanel/usePanel/useBtn");
        // Using the icon sets the headId property to the same conf id that the purchase added.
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
        // The price shown is 500, and the wait below expects exactly that drop.
        Assert.Equal("500", game.Text("NewShopWindow/fashionPanel/ShoppingCartPanel/buyPanel/moneyPanel/moneyItem(Clone)/Text"));
        game.Click("NewShopWindow/fashionPanel/ShoppingCartPanel/buyPanel/buyBtn");
        game.Click("ConfirmWindow/SureCancelPanel/sureBtn");
        Assert.True(game.RunUntil(() => Gold == gold - 500), "the gold did not fall");
        // Single because this is the only dress piece owned. Its guid is what the worn-slot check
        // compares against.
        FashionSystem.FashionBase coat = FashionSystem.FashionManager.Instance.m_fashionDict.Values.Single();

        game.Click("NewShopWindow/tittle/returnBtn");
        game.Click("MainWindow/heroPanel/fashionBtn");
        // The dress window's cloned piece is the coat just bought, since only one is owned.
        Program.Run("toggle FashionWindow/EquipStore/Equips/Scroll View/Viewport/Content/Eq(Clone)/Toggle");
        game.Click("EquipDetailInfoWnd/BtnList/Equiped");
        Assert.True(game.RunUntil(() => FashionSystem.FashionManager.Instance.m_fashionOnDict[FashionSystem.FashionType.COAT] == coat.m_guId), "the coat is not worn");
        // Waiting for the waiting page to close keeps it from lying over later clicks.
        Assert.True(game.RunUntil(() => !game.IsOpen("WaitingPage")));
        Assert.Empty(game.Exceptions);
    }

    [Fact]
    public void Step9e_APlayerRenames()
    {
        UIController.Instance.CloseAll();
        UIController.Instance.MainWindow.Open();
        // The personal data window is opened by tapping the head icon, starting from the main
        // window alone.
        game.Click("MainWindow/tittlePanel/head/headIcon");
        const string rename = "PersonalDataWindow/personalDataPanel/dataPanel/changeName/changeNameBtn";

        // An empty name is not sent.
        game.Click(rename);
        game.Click("PersonalDataWindow/ModifyNameWindow/OK");
        Assert.True(game.RunUntil(() => TipsShown().Contains("Please enter a name")), "no tip of an empty name");

        game.Click(rename);
        Program.Run("type PersonalDataWindow/ModifyNameWindow/InputField Mita2");
        game.Click("PersonalDataWindow/ModifyNameWindow/OK");
        // The new name must reach both the title panel and the data panel.
        Assert.True(game.RunUntil(() => game.Text("MainWindow/tittlePanel/name") == "Mita2"), "the title panel kept the old name");
        Assert.Equal("Mita2", game.Text("PersonalDataWindow/personalDataPanel/dataPanel/changeName/name"));
    }

    [Fact]
    public void Step9f_BoxesAndGoldAreBoughtWithDiamondsUntilTooFewAreLeft()
    {
        int gold = Gold;
        OpenTheShop("shop");
        BuyFromPage("boxPage");
        // Each box costs 20 diamonds, and the second purchase must leave 10, so the run starts
        // from 50 diamonds: 50, then 30, then 10.
        Assert.True(game.RunUntil(() => Diamonds == GameServer.NewRoleDiamonds - 20), "the diamonds did not fall");
        // The bought box fills the first slot and shows its full hour.
        Assert.Equal("01:00:00", game.Text("MainWindow/boxPanel/Grid/boxItem0/boxInfo/time/timeTxt"));
        BuyFromPage("boxPage");
        Assert.True(game.RunUntil(() => Diamonds == 10), "the diamonds did not fall");

        // Too few for a box: the shop offers its diamond page.
        game.Click("NewShopWindow/shopPanel/boxPage/GoodsList/goods0/buyPanel/buyBtn");
        Assert.Equal("Not enough diamonds. Get more?", game.Text("ConfirmWindow/SureClosePanel/content"));
        game.Click("ConfirmWindow/SureClosePanel/sureBtn");
        Assert.Equal("60 diamonds", game.Text("NewShopWindow/shopPanel/diamondPage/GoodsList/goods0/tittle/name"));

        // The gold goods cost the last 10 diamonds and give 1000 gold.
        Choose("NewShopWindow/shopPanel/left/tglListPanel/Viewport/Content/gold");
        BuyFromPage("goldPage");
        Assert.True(game.RunUntil(() => Gold == gold + 1000), "the gold did not come");
        Assert.Equal(0, Diamonds);
        // The purchases' tips, one each 2 s, run out before a later step loads the tutorial's floor.
        Assert.True(game.RunUntil(() => !UIController.Instance.MessageTipsWindow.isPlay));
    }

    [Fact]
    public void Step9g_DiamondsStayUnpaidUntilAPurchaseIsReported()
    {
        int diamonds = Diamonds;
        OpenTheShop("shop");
        Choose("NewShopWindow/shopPanel/left/tglListPanel/Viewport/Content/daimond");
        OrderMessage.GCRequestOrderResult order = null;
        // The order is caught through the shop's response event, and the handler is removed once
        // the order arrives so it does not outlive the step.
        System.Action<OrderMessage.GCRequestOrderResult, bool> seen = (o, cache) => order = o;
        ShopSystem.ShopManager.Instance.buyDimondRespone += seen;
        game.Click("NewShopWindow/shopPanel/diamondPage/GoodsList/goods0/buyPanel/buyBtn");
        Assert.True(game.RunUntil(() => order != null), "no order");
        ShopSystem.ShopManager.Instance.buyDimondRespone -= seen;
        game.RunUntil(() => false, 0.5f);
        // Asking for an order alone credits nothing, even after half a second.
        Assert.Equal(diamonds, HeroProperty.Instance.GetPropertyValue(PropertyType.diamond));

        // The store's report of a paid purchase, as the test's own call, is checked and credited.
        string purchase = "{\"developerPayload\":\"" + HeroProperty.Instance.id + "_" + order.orderID + "\"}";
        NativeCallback.Instance.onGooglePayMessage("{\"purchaseData\":\"" + purchase.Replace("\"", "\\\"") + "\",\"signData\":\"test\"}");
        Assert.True(game.RunUntil(() => HeroProperty.Instance.GetPropertyValue(PropertyType.diamond) == diamonds + 60), "the diamonds did not come");

        // The same purchase again adds nothing.
        NativeCallback.Instance.onGooglePayMessage("{\"purchaseData\":\"" + purchase.Replace("\"", "\\\"") + "\",\"signData\":\"test\"}");
        game.RunUntil(() => false, 0.5f);
        // A repeated report of the same order leaves the 60 credited only once.
        Assert.Equal(diamonds + 60, HeroProperty.Instance.GetPropertyValue(PropertyType.diamond));
    }

    [Fact]
    public void Step9h_ALobbyBoxCountsDownOrOpensForDiamonds()
    {
        // The two bought boxes fill the first slots.
        const string slot = "MainWindow/boxPanel/Grid/boxItem2/boxInfo/";
        const string open = "MainWindow/boxConfimPanel/bg/bottom/open/";
        int gold = Gold;
        int diamonds = Diamonds;
        BackToTheMainWindow();
        // The server gives the renamed hero one box.
        game.Server.Command("box Mita2 1");
        Assert.True(game.RunUntil(() => game.Text(slot + "time/timeTxt") == "01:00:00"), "no box came");

        // Unlocked, it counts down the box's hour; opened now, it costs the diamonds of that hour.
        game.Click(slot + "boxIcon");
        // Opening unlocks the box and starts its hour, so a second later the timer shows 00:59:59.
        game.Click(open + "openBtn");
        Assert.True(game.RunUntil(() => game.Text(slot + "time/timeTxt") == "00:59:59"), "the box does not count down");
        game.Click(slot + "boxIcon");
        // Opened again while the hour still runs, the box asks 30 diamonds to open at once.
        Assert.Equal("30", game.Text(open + "diamond/num"));
        game.Click(open + "openBtn");
        Assert.True(game.RunUntil(() => game.Text(slot + "time/timeTxt") == null), "the box did not open");
        Assert.Equal(diamonds - 30, Diamonds);
        // The box's gold varies, so only the bounds of 50 to 100 above the start are checked.
        Assert.InRange(Gold, gold + 50, gold + 100);
    }
}
