/*
 * Drives lobby features of the running client through the shared fixture. Each test clicks or
 * toggles UI paths, or sends a server command, then lets the game run with game.RunUntil until the
 * expected text, state or gold appears; the assert fails with the given message if the wait ends
 * first. Gold is read before each reward so that only the change is checked. BackToTheMainWindow
 * resets the windows, because the fixture and its open windows carry over between tests. RunPlayer
 * starts the player as a separate dotnet process, feeds it script lines on standard input and
 * returns what it printed.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

// The lobby's tasks, sign-in, activities and codes, ranking, settings and notices.
public partial class GameTests
{
    /// <summary>
    /// Closes every window and then opens the main one, so a test starts from the lobby whatever
    /// the earlier test left open.
    /// </summary>
    void BackToTheMainWindow()
    {
        UIController.Instance.CloseAll();
        UIController.Instance.MainWindow.Open();
    }

    [Fact]
    public void StepT1_TasksAchievementsAndTheSignInArriveAndGiveTheirRewards()
    {
        MissionManager missions = MissionManager.Instance;
        // Task 101 and achievement 201 must already be finished but not yet rewarded when this
        // test starts, and today's sign-in must not be done yet.
        Assert.Contains(missions.taskInfo, t => t.id == 101 && t.getReward == MissionRewardState.finished);
        Assert.Contains(missions.achievementInfo, a => a.id == 201 && a.getReward == MissionRewardState.finished);
        Assert.False(Singleton<DailyAttendanceManger>.Instance().todaySigned);

        // Gold is read first so each check compares against the change: task 101 adds 100, and the
        // sign-in adds a further 100, giving gold + 200 at the end.
        int gold = Gold;
        missions.GetRewards(101);
        Assert.True(game.RunUntil(() => missions.taskInfo.Single(t => t.id == 101).getReward == MissionRewardState.rewarded), "the task was not rewarded");
        Assert.True(game.RunUntil(() => Gold == gold + 100), "the task's gold did not come");
        // A task that is not done gives nothing.
        missions.GetRewards(102);
        // No condition can end this wait, so it just runs 0.3 of game time; that gives a reward
        // for task 102 time to arrive if the server sent one.
        game.RunUntil(() => false, 0.3f);
        Assert.Equal(gold + 100, Gold);

        // Signing in with the hero's own id is expected to mark today as signed, set signedDay to
        // 1 for a first sign-in and add 100 gold.
        Singleton<DailyAttendanceManger>.Instance().CGSign(HeroProperty.Instance.id);
        Assert.True(game.RunUntil(() => Singleton<DailyAttendanceManger>.Instance().todaySigned), "the sign-in did not hold");
        Assert.Equal(1, Singleton<DailyAttendanceManger>.Instance().signedDay);
        Assert.True(game.RunUntil(() => Gold == gold + 200), "the sign-in's gold did not come");
    }

    [Fact]
    public void StepT2_ACodeIsRedeemedOnce()
    {
        BackToTheMainWindow();
        // Sends a command about code ABC123 to the test server before the window opens; the rest
        // of the test expects the code to be worth 100 gold, shown as x100, and to work only once.
        game.Server.Command("code ABC123 1:1");
        game.Click("MainWindow/heroPanel/activityBtn");
        const string page = "ActivityWindow/Center/Page2/Panel/";
        // Selects the activity tab at index [2], which shows the redeem page Page2 that the paths
        // below point into.
        Program.Run("toggle ActivityWindow/Left/ScrollView/Viewport/Content/tgl(Clone)[2]");
        int gold = Gold;

        // An empty code, and one the server does not know, are refused.
        game.Click(page + "Confirm");
        // Text1 is the refusal shown for a bad code; Text2, checked further down, is the one for a
        // code already used.
        Assert.True(game.RunUntil(() => Program.FindElement(page + "Text1") != null), "an empty code was not refused");
        Program.Run("type " + page + "InputField XYZ");
        game.Click(page + "Confirm");
        // The unknown code needs the server's answer, so the wait also requires the WaitingPage to
        // have closed before Text1 counts.
        Assert.True(game.RunUntil(() => !game.IsOpen("WaitingPage") && Program.FindElement(page + "Text1") != null));

        Program.Run("type " + page + "InputField ABC123");
        game.Click(page + "Confirm");
        Assert.True(game.RunUntil(() => game.Text("ActivityWindow/ReceivePage/List/Award1/Text") == "x100"), "no reward shown");
        Assert.True(game.RunUntil(() => Gold == gold + 100), "the code's gold did not come");
        // Entering the same code again must bring Text2 and leave gold at gold + 100, so the code
        // pays out only once.
        Program.Run("type " + page + "InputField ABC123");
        game.Click(page + "Confirm");
        Assert.True(game.RunUntil(() => Program.FindElement(page + "Text2") != null), "a used code was not refused");
        Assert.Equal(gold + 100, Gold);
    }

    [Fact]
    public void StepT3_TheRankingShowsEachType()
    {
        BackToTheMainWindow();
        game.Click("MainWindow/heroPanel/rankListBtn");
        const string first = "RankingListWindow/Center/rankList/Viewport/Content/rankModel(Clone)/";
        // A first row ranked "1" shows that ranking data arrived; the self row must carry the
        // hero's name.
        Assert.True(game.RunUntil(() => game.Text(first + "rank") == "1"), "no ranking");
        Assert.Equal(HeroProperty.Instance.name, game.Text("RankingListWindow/Center/self/name"));
        var types = new System.Collections.Generic.List<int>();
        // Records the rankType of every ranking answer from here on, so the toggles below are
        // checked by what they asked the server for.
        RankingListQuery.GetInstance().onReceiveRankInfo += info => types.Add(info.rankType);
        // Choosing the Kill tab and then the week range must ask for type 7 and then type 8, and
        // neither may throw.
        Program.Run("toggle RankingListWindow/left/tglListPanel/Viewport/Content/Kill");
        Program.Run("toggle RankingListWindow/tittle/rangeList/week");
        Assert.True(game.RunUntil(() => types.Contains(8)), "the kills of the week were not asked for");
        Assert.Contains(7, types);
        Assert.Empty(game.Exceptions);
    }

    [Fact]
    public void StepT4_SettingsAndTheLanguageAreKept()
    {
        BackToTheMainWindow();
        game.Click("MainWindow/tittlePanel/settingBtn");
        // Turning the music toggle off must save 0 under the bgMusic key straight away.
        Program.Run("toggle Settingwindow/SettingPage/Region1/Music/Toggle");
        Assert.Equal(0, UnityEngine.PlayerPrefs.GetInt("bgMusic"));
        game.Click("Settingwindow/languageBtn");
        // Picking the first language item must set curLanguageType to 0, and the activity tab's
        // label must then show in that language.
        game.Click("SelectLanguageWindow/languageList/languageItem(Clone)");
        Assert.Equal(0, I18NManager.Instance.curLanguageType);
        BackToTheMainWindow();
        game.Click("MainWindow/heroPanel/activityBtn");
        Assert.Equal("充值奖励", game.Text("ActivityWindow/Left/ScrollView/Viewport/Content/tgl(Clone)/Label"));
        // The choice must also be written to PlayerPrefs.json under persistentDataPath, not only
        // held in memory.
        Assert.Contains("\"languageType\"", File.ReadAllText(Path.Combine(UnityEngine.Application.persistentDataPath, "PlayerPrefs.json")));
        // Sets the language back to 1, because later steps compare texts such as "Please
        // wait...0%" in that language.
        I18NManager.Instance.curLanguageType = 1;
    }

    [Fact]
    public void StepT5_AnOperatorsNoticeRunsInTheBroadcastBar()
    {
        BackToTheMainWindow();
        // The operator notice is sent as a server command, and the broadcast bar must show its
        // text word for word.
        game.Server.Command("notice The server restarts at noon");
        Assert.True(game.RunUntil(() => game.Text("BroadCastWindow/BG/mark/text") == "The server restarts at noon"), "no notice");
        Assert.Empty(game.Exceptions);
    }

    [Fact]
    public void StepT6_TheLanguageChosenHoldsAfterARestart()
    {
        // Two starts of the example player as one device: the first chooses the language, the
        // second opens the lobby in it.
        string device = "test-restart-" + System.Guid.NewGuid().ToString("N");
        // The device name is new on every run, so the first start has no saved settings; both
        // starts share the name, so the second reads what the first saved.
        RunPlayer(device, "waitfor LoginWindow\nclick LoginWindow/languageBtn\nclick SelectLanguageWindow/languageList/languageItem(Clone)\nquit\n");
        // The second start creates a role and prints the lobby with show; the mode button's label
        // in the chosen language shows that the saved setting was loaded at start.
        string shown = RunPlayer(device, "waitfor LoginWindow\nclick LoginWindow/playBtn\nwaitfor CreateRoleWindow\ntype CreateRoleWindow/nameInput/InputField Mei\nclick CreateRoleWindow/createBtn\nwaitfor MainWindow\nshow\nquit\n");
        Assert.Contains("heroPanel/modeBtn/Text: \"双人\"", shown);
    }

    // The example player as a device of its own, on a server of its own ("-") or on the one given.
    string RunPlayer(string device, string lines, string server = "-")
    {
        // Runs this test assembly's own Program under dotnet with the server and device as its two
        // arguments, from the assembly's folder so that relative files resolve beside it.
        var start = new ProcessStartInfo("dotnet", "\"" + typeof(Program).Assembly.Location + "\" " + server + " " + device)
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            WorkingDirectory = Path.GetDirectoryName(typeof(Program).Assembly.Location),
        };
        using (Process player = Process.Start(start))
        {
            // Each line the player writes to standard error goes to game.NoteMissing. Reading it
            // asynchronously keeps a full error pipe from stalling the player while standard
            // output is read below.
            player.ErrorDataReceived += (s, e) => game.NoteMissing(e.Data);
            player.BeginErrorReadLine();
            // Standard input is never closed here, and the scripts passed in all end with quit;
            // that lets the player exit, so ReadToEnd can return.
            player.StandardInput.Write(lines);
            string output = player.StandardOutput.ReadToEnd();
            player.WaitForExit();
            return output;
        }
    }
}
