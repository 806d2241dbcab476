/*
 * Exercises functions the server turns on at login: a box's ad shortening its timer, the offer
 * wall's rows, and the random floor. The first two steps drive the running client. The
 * random-floor step runs two fresh clients through RunPlayer with scripts of commands and reads
 * what the scripts' show commands return.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// The functions the server's login opens: the offer wall, a box's ad and the random floor.
public partial class GameTests
{
    [Fact]
    public void Step9i_AFinishedAdTakesItsMinutesOffACountingBox()
    {
        BackToTheMainWindow();
        // Slots that already hold boxes are noted first, so the new box is the one filled slot
        // that was empty before.
        int[] filled = OpenBoxManager.Instance.boxPosList.Where(b => !b.isEmpty).Select(b => b.index).ToArray();
        game.Server.Command("box " + HeroProperty.Instance.name + " 1");
        Assert.True(game.RunUntil(() => OpenBoxManager.Instance.boxPosList.Any(b => !b.isEmpty && !filled.Contains(b.index))), "no box came");
        BoxPosInfo box = OpenBoxManager.Instance.boxPosList.Single(b => !b.isEmpty && !filled.Contains(b.index));
        string slot = "MainWindow/boxPanel/Grid/boxItem" + box.index + "/boxInfo/boxIcon";
        game.Click(slot);
        game.Click("MainWindow/boxConfimPanel/bg/bottom/open/openBtn");
        // The box must be counting before the ad is played.
        Assert.True(game.RunUntil(() => box.boxState == BoxState.Ready), "the box does not count down");

        // The ad service's report of an ad watched to its end, as the test's own call.
        UnityEngine.Advertisements.Advertisement.FinishNext();
        game.Click(slot);
        game.Click("MainWindow/boxConfimPanel/bg/bottom/Ads/playAdsBtn");
        // The counter of ads watched today must rise to 1.
        Assert.True(game.RunUntil(() => OpenBoxManager.Instance.todayRewardTimesByPlayAds == 1), "the view was not counted");
        // From the box's hour of 3600 s, the ad takes 900 s off, leaving 2700. The lower bound of
        // 2690 allows for up to ten seconds of counting.
        Assert.InRange(box.leftTime, 2690, 2700);
    }

    [Fact]
    public void Step9j_TheOfferWallShowsItsRowsLockedBelowTheirLevels()
    {
        BackToTheMainWindow();
        game.Click("MainWindow/heroPanel/aowBtn");
        Assert.True(game.RunUntil(() => game.IsOpen("AOWWindow")), "no offer wall");
        Assert.Equal("Play AOW to unlock these rewards", game.Text("AOWWindow/DownPanel/bg2/btn_Download/Text"));
        Assert.Equal("50 diamonds", game.Text("AOWWindow/DownPanel/bg2/Box1/Name"));
        Assert.Equal("Reach level 10 in AOW", game.Text("AOWWindow/DownPanel/bg2/Box2/Des"));
        Assert.Equal("Locked", game.Text("AOWWindow/DownPanel/bg2/Box2/Btn/Text"));
        // Box1's button is not interactable and Box2 reads Locked, so no reward row can be claimed
        // before its level is reached.
        Assert.False(Program.FindElement("AOWWindow/DownPanel/bg2/Box1/Btn").GetComponent<UnityEngine.UI.Button>().interactable);
    }

    [Fact]
    public void StepS3_WithTheRandomFloorOpenTheLiftStopsAtThePushedFloor()
    {
        // A new player left its tutorial; logged in again with the random floor open, its lift
        // stops by itself at the floor the match pushed, and it comes out there; then it leaves.
        game.Server.Command("open 1 4 5");
        // A new device id on each run means the first script always meets a new player and the
        // role creation screen.
        string device = "test-random-" + System.Guid.NewGuid().ToString("N");
        // The first run creates the role and starts the tutorial, quitting once the tutorial's
        // move-scene window opens.
        RunPlayer(device, "waitfor LoginWindow\nclick LoginWindow/playBtn\nwaitfor CreateRoleWindow\ntype CreateRoleWindow/nameInput/InputField Rafa\nclick CreateRoleWindow/createBtn\nwaitfor MainWindow\nclick MainWindow/heroPanel/startBtn\nwaitfor TutorialMoveSceneWindow 20\nquit\n", game.Server.Address);
        // The second run logs in again, picks single mode and starts. It shows the screen at floor
        // selection and again in battle, then quits the battle and returns to the lobby.
        string shown = RunPlayer(device, "waitfor LoginWindow\nclick LoginWindow/playBtn\nwaitfor MainWindow\nwait 1\nclick MainWindow/heroPanel/ModeBtnList/SingleBtn\nwait 1\nclick MainWindow/heroPanel/startBtn\nwaitfor SelectFloorWindow 20\nshow\nwaitfor NewMiniMapWindow 30\nshow\nclick BattleMainWindow/settingBtn\nclick Settingwindow/quitBtn\nclick ConfirmWindow/SureCancelPanel/sureBtn\nwaitfor BattleBalanceWindow 20\nclick BattleBalanceWindow/Group/rewardInfoObj/rewardPanel/exitBtn\nwaitfor MainWindow 20\nquit\n", game.Server.Address);
        // This runs before the checks, so the command is issued even when a check fails.
        game.Server.Command("open 1 4");
        // The single digit from the floor selection's tip must match the floor the mini map shows.
        // For example, a tip of floor 3 requires curFloorNum "3F".
        Match floor = Regex.Match(shown, "randomFloorTips: \"The lift stops at floor (\\d)\"");
        Assert.True(floor.Success, shown);
        Assert.Contains("curFloorNum: \"" + floor.Groups[1].Value + "F\"", shown);
    }
}
