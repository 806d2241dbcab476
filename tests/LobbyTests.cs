/*
 * Drives the lobby's features between players through the real UI against the test server. It
 * covers friend search, requests and acceptance, the player card, private chat (including a friend
 * who goes offline), and mail with rewards, taking a reward once and deletion. It also checks that
 * refusing friend requests works. The steps share the game fixture and the static second player,
 * so they rely on each other's state: step 8 starts on the friend window that step 7 left open,
 * with step 7's friend. Each step clicks or types, then polls with RunUntil until the client's
 * state or the second player's inbox shows the effect.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The lobby's jobs between players: friends and the player card, private chat, mail.
public partial class GameTests
{
    // The other player of these steps, who stays from one step to the next.
    static OtherPlayer s_bob;

    /// <summary>
    /// Paths to the cloned row of the search, friend and request lists. Each step expects a single
    /// entry, so the row found under the path is the one checked.
    /// </summary>
    const string SearchRow = "FriendWindow/SearchPage/searchList/Viewport/Content/Item(Clone)";
    const string FriendRow = "FriendWindow/FriendPage/FriendList/Viewport/Content/Item(Clone)";
    const string RequestRow = "FriendWindow/RequestPage/requestList/Viewport/Content/Item(Clone)";

    // Logs in again, as after a lost connection, and shows the lobby alone.
    void BackToTheLobby()
    {
        // The server is reopened and every connection dropped. The client then shows its confirm
        // window for the lost connection, and the wait proves this was noticed before any click.
        game.Server.Closed = false;
        game.Server.DropConnections();
        Assert.True(game.RunUntil(() => game.IsOpen("ConfirmWindow")));
        // The main window is closed before confirming. Without this, the wait below would pass at
        // once on the old MainWindow rather than on the one opened by the new login.
        UIController.Instance.MainWindow.Close();
        game.Click("ConfirmWindow/SurePanel/sureBtn");
        Assert.True(game.RunUntil(() => game.IsOpen("MainWindow")), "the player did not reach the lobby");
        // Every window the login opened is closed and only the main window is reopened, so each
        // step starts from the same screen.
        UIController.Instance.CloseAll();
        UIController.Instance.MainWindow.Open();
    }

    [Fact]
    public void Step7_APlayerFindsAnotherAsksToBeFriendsAndSeesTheirCard()
    {
        // The second player is made only after the reconnect, so its connection is not among those
        // that BackToTheLobby drops.
        BackToTheLobby();
        s_bob = new OtherPlayer(game.Server, "test-bob", "Bob");
        long me = HeroProperty.Instance.id;
        game.Click("MainWindow/tittlePanel/friendBtn");
        Program.Run("toggle FriendWindow/Left/Search");

        // A search with no text sends nothing.
        game.Click("FriendWindow/SearchPage/searchBtn");
        Assert.True(UIController.Instance.friendWindow.GetElement<UnityEngine.UI.Button>("SearchPage/searchBtn").interactable);

        Program.Run("type FriendWindow/SearchPage/searchInput Bob");
        game.Click("FriendWindow/SearchPage/searchBtn");
        Assert.True(game.RunUntil(() => game.Text(SearchRow + "/info/name") == "Bob"), "the search found nobody");
        game.Click(SearchRow + "/addBtn");
        // Adding sends a request that the server pushes to the second player as a request list,
        // and the hero's id must be among its entries.
        Assert.Contains(s_bob.Next<MultiplayerMessage.GCFriendApplyList>().friendsInfo, f => f.playerId == me);

        // The second player accepts with a client message of its own. The hero's friend window,
        // the title panel's friend list and the second player's friend push must all follow from
        // that one acceptance.
        s_bob.Send(new MultiplayerMessage.CGFriendAccept { playerId = me, type = 1 });
        Program.Run("toggle FriendWindow/Left/Friends");
        Assert.True(game.RunUntil(() => game.Text(FriendRow + "/info/name") == "Bob"), "the friend list did not follow");
        // A friend who is connected at this moment shows Online rather than a last-login time.
        Assert.Equal("Online", game.Text(FriendRow + "/info/time"));
        Assert.Equal("Bob", game.Text("MainWindow/tittlePanel/friendList/Viewport/Content/template(Clone)/name"));
        Assert.Contains(s_bob.Next<MultiplayerMessage.GCPushFriends>().friendsInfo, f => f.playerId == me);

        // Tapping the row's info opens the info panel, and its detail button leads to the card.
        game.Click(FriendRow + "/info");
        game.Click("FriendWindow/InfoPanel/detailBtn");
        Assert.True(game.RunUntil(() => game.IsOpen("CardWindow")), "no card");
        Assert.Equal("Bob", game.Text("CardWindow/name"));
        // The card is closed, and any exception the UI logged during the step fails it.
        game.Click("CardWindow/btn");
        Assert.Empty(game.Exceptions);
    }

    [Fact]
    public void Step8_FriendsWriteToEachOther()
    {
        // This relies on the friend window and the friend row left by step 7, with no setup of its
        // own.
        game.Click(FriendRow + "/chatBtn");
        Assert.True(game.IsOpen("ChatWindow"));

        // An empty message is not sent.
        game.Click("ChatWindow/input/sendBtn");
        // The tips are polled because the tip may appear on a later frame than the click.
        Assert.True(game.RunUntil(() => TipsShown().Contains("Please write a message.")), "no tip of an empty message");

        Program.Run("type ChatWindow/input/inputField hello");
        game.Click("ChatWindow/input/sendBtn");
        // The typed text reaches the second player as a push carrying the text and the sender's
        // id. It also appears at once in the hero's own-message template.
        MultiplayerMessage.GCPushPlayerMessage chat = s_bob.Next<MultiplayerMessage.GCPushPlayerMessage>();
        Assert.Equal("hello", chat.msg);
        Assert.Equal(HeroProperty.Instance.id, chat.friendInfo.playerId);
        Assert.Equal("hello", game.Text("ChatWindow/chatList/Viewport/Content/templateMyself(Clone)/content"));

        // The reply names the hero as recipient. The second player's result message is checked
        // only after the hero has shown the reply.
        s_bob.Send(new MultiplayerMessage.CGSendPlayerMessage { playerID = HeroProperty.Instance.id, msg = "hi" });
        Assert.True(game.RunUntil(() => game.Text("ChatWindow/chatList/Viewport/Content/templateOther(Clone)/content") == "hi"), "the answer did not come");
        Assert.Equal(1, s_bob.Next<MultiplayerMessage.GCSendPlayerMessageResult>().result);

        // A friend who leaves shows as offline, and a message to them does not arrive.
        s_bob.Dispose();
        // Offline is judged by FriendManager.IsOnline from the single friend's loginTime, so the
        // wait lasts until the server's update of that friend arrives.
        Assert.True(game.RunUntil(() => !FriendManager.IsOnline(Singleton<FriendManager>.Instance().friends.Single().loginTime)), "still online");
        Program.Run("type ChatWindow/input/inputField still there?");
        game.Click("ChatWindow/input/sendBtn");
        Assert.True(game.RunUntil(() => TipsShown().Contains("消息发送失败")), "no tip of a failed message");
    }

    [Fact]
    public void Step9_AMailWithGoldIsReadTakenAndDeleted()
    {
        BackToTheLobby();
        // Gold is read before the mail comes, so the check after taking the reward measures the
        // reward alone. For example, 250 before means 350 is expected.
        int gold = HeroProperty.Instance.GetPropertyValue(PropertyType.gold);
        // The server command sends the hero a mail made of parts separated by semicolons. The
        // asserts below read the first part as the title, the second as the body, and expect the
        // third to show as X100.
        game.Server.Command("mail Mita Welcome; Here is some gold; 8:0:100");
        game.Click("MainWindow/tittlePanel/eMailBtn");
        const string row = "EMailWindow/EMailListPanel/eMailList/Viewport/Content/eMailItem(Clone)";
        Assert.True(game.RunUntil(() => game.Text(row + "/eMailName") == "Welcome"), "the mail did not come");

        // Opening the mail shows its body and reward and marks it read. The state is polled
        // because it changes on a later frame.
        game.Click(row);
        Assert.Equal("Here is some gold", game.Text("EMailWindow/EMailContentPanel/contentPanel/Content/des"));
        Assert.Equal("X100", game.Text("EMailWindow/EMailContentPanel/contentPanel/Content/RearadPanel/rewardItemList/rewardItem(Clone)/num"));
        Assert.True(game.RunUntil(() => EMailManager.Instance.eMailList.Single().state == EMailState.read));

        // Taking the reward must raise the gold by the amount shown and mark the mail as rewarded.
        game.Click("EMailWindow/EMailContentPanel/rewardBtn");
        Assert.True(game.RunUntil(() => HeroProperty.Instance.GetPropertyValue(PropertyType.gold) == gold + 100), "the gold did not come");
        Assert.Equal(EMailRewardState.rewarded, EMailManager.Instance.eMailList.Single().rewardState);

        game.Click(row);
        game.Click("EMailWindow/EMailContentPanel/deleteBtn");
        // Deletion must empty both the manager's list and the window's rows.
        Assert.True(game.RunUntil(() => EMailManager.Instance.eMailList.Count == 0), "the mail stayed");
        Assert.Null(Program.FindElement(row));
        Assert.Empty(game.Exceptions);

        // A mail with no rewards comes unread too, and is read once opened.
        game.Server.Command("mail Mita Note; Only words");
        // The count and the state are polled together, so the check waits until the note is in the
        // list with its unread state.
        Assert.True(game.RunUntil(() => EMailManager.Instance.eMailList.Count == 1 && EMailManager.Instance.eMailList[0].state == EMailState.unRead), "the note did not come unread");
        game.Click(row);
        Assert.True(game.RunUntil(() => EMailManager.Instance.eMailList.Single().state == EMailState.read), "the note was not read");
        game.Click("EMailWindow/EMailContentPanel/deleteBtn");
        Assert.True(game.RunUntil(() => EMailManager.Instance.eMailList.Count == 0), "the note stayed");
    }

    [Fact]
    public void Step9a_AMailsRewardIsTakenOnce()
    {
        // Gold is read before sending, so the single reward can be measured exactly.
        int gold = HeroProperty.Instance.GetPropertyValue(PropertyType.gold);
        game.Server.Command("mail Mita Once; Only once; 8:0:50");
        Assert.True(game.RunUntil(() => EMailManager.Instance.eMailList.Count == 1), "the mail did not come");
        var mail = new System.Collections.Generic.List<long> { EMailManager.Instance.eMailList[0].id };
        // Two reward requests for the same mail go back to back through the network layer,
        // bypassing the window, so nothing in the UI prevents the second one.
        EMailNetWork.Instance.CGRewardMails(HeroProperty.Instance.id, mail);
        EMailNetWork.Instance.CGRewardMails(HeroProperty.Instance.id, mail);
        Assert.True(game.RunUntil(() => EMailManager.Instance.eMailList[0].rewardState == EMailRewardState.rewarded));
        // This waits half a second with a condition that never holds, giving a second credit time
        // to arrive before the gold is checked.
        game.RunUntil(() => false, 0.5f);
        // With a reward of 50, gold must rise by 50 only once: for example from 1000 to 1050, not
        // to 1100.
        Assert.Equal(gold + 50, HeroProperty.Instance.GetPropertyValue(PropertyType.gold));
    }

    [Fact]
    public void Step9b_WhileThePlayerRefusesRequestsNoneArrive()
    {
        long me = HeroProperty.Instance.id;
        UIController.Instance.CloseAll();
        UIController.Instance.MainWindow.Open();
        game.Click("MainWindow/tittlePanel/friendBtn");
        Program.Run("toggle FriendWindow/Left/AddTo");
        // Refusal is turned on from the request page, and the half-second wait gives the setting
        // time to take effect before anyone applies.
        Program.Run("toggle FriendWindow/RequestPage/refuseToggle");
        game.RunUntil(() => false, 0.5f);
        // A third player lives only inside this block, and disposing it closes its connection.
        using (var cleo = new OtherPlayer(game.Server, "test-cleo", "Cleo"))
        {
            cleo.Send(new MultiplayerMessage.CGFriendApply { playerId = me });
            // While the hero refuses, the applicant's result is 0, and the hero's request list
            // stays empty even after a wait.
            Assert.Equal(0, cleo.Next<MultiplayerMessage.GCFriendApplyResult>().result);
            game.RunUntil(() => false, 0.5f);
            Assert.Empty(Singleton<FriendManager>.Instance().requests);

            // Toggling again turns refusal off. The same request then gets result 1 and shows as a
            // row.
            Program.Run("toggle FriendWindow/RequestPage/refuseToggle");
            game.RunUntil(() => false, 0.5f);
            cleo.Send(new MultiplayerMessage.CGFriendApply { playerId = me });
            Assert.Equal(1, cleo.Next<MultiplayerMessage.GCFriendApplyResult>().result);
            Assert.True(game.RunUntil(() => game.Text(RequestRow + "/info/name") == "Cleo"), "the request did not arrive");
        }
    }
}
