/*
 * Holds the core steps of the client test run and the state that every part of GameTests shares.
 * One GameFixture serves all tests of the class, so the client, the test server and the logged-in
 * player carry over from step to step; the class names the ByName orderer for its tests. Each test
 * records the size of the fixture's Missing list when it is built, and Dispose fails the test if
 * entries were added during it. Frame builds raw network frames so that tests can talk to the
 * client or the server over TCP directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

[TestCaseOrderer("ByName", "Tests")]
public partial class GameTests : IClassFixture<GameFixture>, IDisposable
{
    readonly GameFixture game;
    /// <summary>
    /// Size of game.Missing when this test began; Dispose compares against it, because the list
    /// keeps growing over the whole run.
    /// </summary>
    readonly int missing;

    public GameTests(GameFixture game)
    {
        this.game = game;
        missing = game.Missing.Count;
    }

    // A test fails whose run logged a text, an item or a sound missing from the config.
    public void Dispose()
    {
        // Locks the list while reading it, since entries can be added from other threads, such as
        // the standard-error handler in RunPlayer.
        lock (game.Missing)
        {
            // The failure message lists only the entries added during this test, from index
            // missing onwards.
            Assert.True(game.Missing.Count == missing, string.Join("\n", game.Missing.GetRange(missing, game.Missing.Count - missing)));
        }
    }

    static byte[] Frame(int id, byte[] body)
    {
        // A frame is a 4-byte big-endian length, a 4-byte message id, then the body; the length
        // counts the id and the body but not itself. For a 2-byte body the length is 6 and the
        // frame is 10 bytes.
        var frame = new byte[8 + body.Length];
        int length = 4 + body.Length;
        frame[0] = (byte)(length >> 24);
        frame[1] = (byte)(length >> 16);
        frame[2] = (byte)(length >> 8);
        frame[3] = (byte)length;
        // The id goes through BitConverter, so it is in the machine's byte order (little-endian on
        // common hardware), unlike the big-endian length.
        BitConverter.GetBytes(id).CopyTo(frame, 4);
        body.CopyTo(frame, 8);
        return frame;
    }

    [Fact]
    public void Step1_TheClientStartsAndOpensTheLoginWindow()
    {
        Assert.True(game.RunUntil(() => game.IsOpen("LoginWindow")), "the login window did not open");
        Assert.True(ApplicationManager.s_DataLoaded);
        Assert.NotEmpty(Singleton<PBConfigReader>.Instance().DataMgr.languageType);
        Assert.NotNull(GameObject.Find("LoginManager"));
        Assert.NotNull(Program.FindElement("LoginWindow/playBtn"));
        Assert.Empty(game.Exceptions);
    }

    [Fact]
    public void Step2_FramesAreCutFromTheStreamWhereverTheReadsEnd()
    {
        // Port 0 lets the system pick a free port, which is read back from LocalEndpoint when the
        // client connects.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var received = new List<int>();
        // Records how many weaponLevels each decoded GCPushWeaponLevel holds; the bodies below
        // repeat the same entry once or twice, so the list of counts shows the order in which
        // frames were cut.
        NetworkManager.RegisterProtoHandler<WeaponMessage.GCPushWeaponLevel>(MessageID.GCPushWeaponLevel, (id, msg) => received.Add(msg.weaponLevels.Count));
        bool open = false;
        NetworkManager.Instance.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, false, s => open = true, s => { });
        Assert.True(game.RunUntil(() => open));
        using (TcpClient server = listener.AcceptTcpClient())
        {
            NetworkStream stream = server.GetStream();
            byte[] one = Frame((int)MessageID.GCPushWeaponLevel, new byte[] { 0x0A, 0x00 });
            byte[] two = Frame((int)MessageID.GCPushWeaponLevel, new byte[] { 0x0A, 0x00, 0x0A, 0x00 });
            byte[] unknown = Frame(99999, new byte[] { 1, 2, 3 });
            // A frame split over two reads, then two frames and an unknown id in one read.
            stream.Write(one, 0, 5);
            stream.Flush();
            // Gives the client 0.3 of game time to decode too early; received must still be empty
            // afterwards.
            game.RunUntil(() => false, 0.3f);
            Assert.Empty(received);
            // The rest of frame one, frame two, the unknown id and frame one again go out in a
            // single write. The unknown frame must be skipped by its length without losing the
            // frames after it, giving counts 1, 2, 1.
            var rest = new List<byte>(one[5..]);
            rest.AddRange(two);
            rest.AddRange(unknown);
            rest.AddRange(one);
            stream.Write(rest.ToArray(), 0, rest.Count);
            Assert.True(game.RunUntil(() => received.Count == 3));
            Assert.Equal(new[] { 1, 2, 1 }, received);
        }
        NetworkManager.Instance.Close();
        listener.Stop();
    }

    [Fact]
    public void Step2a_TheNoticePageShownAtLoginStaysUntilItIsClosed()
    {
        // The login window opens the notice page from the content server: its load animation goes, and the window stays.
        Assert.True(game.RunUntil(() => game.IsOpen("NoticeWebWindow") && Program.FindElement("NoticeWebWindow/loadAnim") == null), "the notice page did not load");
        // Another half second must pass with the notice window still open.
        game.RunUntil(() => false, 0.5f);
        Assert.True(game.IsOpen("NoticeWebWindow"), "the notice window closed by itself");
        game.Click("NoticeWebWindow/closeBtn");
        Assert.False(game.IsOpen("NoticeWebWindow"));

        // The notice button opens it again; a page the content server refuses closes it.
        game.Server.NoticeRefused = true;
        game.Click("LoginWindow/noticeBtn");
        Assert.True(game.IsOpen("NoticeWebWindow"));
        Assert.True(game.RunUntil(() => !game.IsOpen("NoticeWebWindow")), "a refused notice page stayed open");
        // Reset so that later notice requests get the page again.
        game.Server.NoticeRefused = false;
    }

    [Fact]
    public void Step3_ANewPlayerCreatesARoleAndReachesTheLobby()
    {
        Assert.True(game.RunUntil(() => game.IsOpen("LoginWindow")));
        game.Click("LoginWindow/playBtn");
        Assert.True(game.RunUntil(() => game.IsOpen("CreateRoleWindow")), "no create-role window for a new player");

        // An empty name is not sent.
        game.Click("CreateRoleWindow/createBtn");
        // The check happens on the client, so no WaitingPage may open for an empty name.
        Assert.Equal("Please enter a name", game.Text("CreateRoleWindow/nameInput/errorTips/tips"));
        Assert.False(game.IsOpen("WaitingPage"));

        game.Click("CreateRoleWindow/selectPanel/women_toggle");
        Program.Run("type CreateRoleWindow/nameInput/InputField Mita");
        game.Click("CreateRoleWindow/createBtn");
        Assert.True(game.RunUntil(() => game.IsOpen("MainWindow")), "the main window did not open");
        Assert.False(game.IsOpen("CreateRoleWindow"));
        Assert.Equal("Mita", game.Text("MainWindow/tittlePanel/name"));
        Assert.Equal("Lv.1", game.Text("MainWindow/tittlePanel/level"));
        // With women_toggle chosen the role id must be 2, and gold and diamonds must match
        // GameServer's amounts for a new role.
        Assert.Equal(2, HeroProperty.Instance.GetPropertyValue(PropertyType.roleId));
        Assert.Equal(GameServer.NewRoleGold, HeroProperty.Instance.GetPropertyValue(PropertyType.gold));
        Assert.Equal(GameServer.NewRoleDiamonds, HeroProperty.Instance.GetPropertyValue(PropertyType.diamond));

        // Online, the heartbeat measures the ping.
        Assert.True(game.RunUntil(() => HeartManager.Instance.PingMillis > 0, 5f), "no heartbeat answer");
        Assert.Empty(game.Exceptions);
    }

    [Fact]
    public void Step4_AfterALostConnectionTheExistingPlayerLogsInAgain()
    {
        // Dropping every connection on the server side must bring up the lost-connection dialog.
        game.Server.DropConnections();
        Assert.True(game.RunUntil(() => game.IsOpen("ConfirmWindow")), "a lost connection showed nothing");
        Assert.Equal("Could not connect to the server.", game.Text("ConfirmWindow/SurePanel/content"));

        // The main window is closed before confirming, so reaching MainWindow again shows that the
        // login ran anew; no CreateRoleWindow shows that the server knew the player.
        UIController.Instance.MainWindow.Close();
        game.Click("ConfirmWindow/SurePanel/sureBtn");
        Assert.True(game.RunUntil(() => game.IsOpen("MainWindow")), "the existing player did not reach the lobby");
        Assert.False(game.IsOpen("CreateRoleWindow"));
        Assert.Equal("Mita", game.Text("MainWindow/tittlePanel/name"));
    }

    [Fact]
    public void Step5_ALoginOnAnotherDeviceLogsThisOneOut()
    {
        // A second TCP login reuses the uid and token the client got at login, as another device
        // would.
        DataInstance.HttpJsonResult login = Singleton<DataInstance>.Instance().LoginInfo;
        using (var other = new TcpClient("127.0.0.1", game.Server.TcpPort))
        {
            var body = new MemoryStream();
            new protoMsgSerializer().Serialize(body, new LoginMessage.CGLogin { uid = login.uid, token = login.token });
            byte[] frame = Frame((int)MessageID.CGLogin, body.ToArray());
            other.GetStream().Write(frame, 0, frame.Length);
            Assert.True(game.RunUntil(() => game.IsOpen("ConfirmWindow")), "no logout dialog");
        }
        Assert.Equal("Your account has logged in on another device.", game.Text("ConfirmWindow/SurePanel/content"));
    }

    [Fact]
    public void Step6_ALoginTheServerRefusesShowsItsTips()
    {
        // Closed makes the server refuse the next login; the connections are dropped so that the
        // client must log in again and meet the refusal.
        game.Server.Closed = true;
        game.Server.DropConnections();
        Assert.True(game.RunUntil(() => game.Text("ConfirmWindow/SurePanel/content") == "Could not connect to the server."));
        game.Click("ConfirmWindow/SurePanel/sureBtn");
        Assert.True(game.RunUntil(() => game.IsOpen("MessageTipsWindow")), "the refusal showed no tips");
        Assert.Contains("The server is closed for maintenance.", TipsShown());
        // Reset so that later steps can log in.
        game.Server.Closed = false;
    }

    static string TipsShown()
    {
        var texts = new List<string>();
        // Gives an empty text when the tips window was never set up, before its container is read.
        if (!UIController.Instance.MessageTipsWindow.IsInited)
        {
            return "";
        }
        // Includes inactive Text objects too (the true argument) and joins them with |, so a
        // single Contains check searches them all.
        foreach (UnityEngine.UI.Text t in UIController.Instance.MessageTipsWindow.TransUIContainer.GetComponentsInChildren<UnityEngine.UI.Text>(true))
        {
            texts.Add(t.text);
        }
        return string.Join("|", texts);
    }
}
