using UnityEngine;
using Xunit;

// The newbie guide: a new role's first Start, its steps in order, and the way back to the lobby.
public partial class GameTests
{
    // Walks ahead with the move stick until the condition holds.
    void WalkUntil(System.Func<bool> there, string where)
    {
        Program.Run("stick leftJoystick 0 1");
        bool reached = game.RunUntil(there);
        Program.Run("release leftJoystick");
        Assert.True(reached, where);
    }

    string Remind { get { return game.Text("Tutorial_TaskRemindBox/Label"); } }

    [Fact]
    public void StepS1_ANewRolesFirstStartGuidesItThroughTheTutorialBackToTheLobby()
    {
        int exceptions = game.Exceptions.Count;
        BackToTheMainWindow();
        Assert.True(HeroProperty.Instance.tutorial);
        game.Click("MainWindow/heroPanel/startBtn");

        // The other player's cinematic plays and ends; A walks up to it and strikes it down.
        Assert.True(game.RunUntil(() => game.IsOpen("TutorialMoveSceneWindow"), 20f), "the tutorial did not begin");
        Assert.Equal(-1, FloorManager.Instance.curFloorNum);
        MitaTec.UserInfo other = MitaTec.WorldSystem.Instance.UserManager.GetUserInfo(HeroProperty.Instance.id + 1);
        WalkUntil(() => Vector3.Distance(Self.m_Instance.transform.position, other.m_Instance.transform.position) < 1.2f, "A did not reach the other player");
        Program.Run("hold TestPad");
        Assert.True(game.RunUntil(() => other.IsDead()), "the other player did not fall");
        Program.Run("release TestPad");

        // A takes the gun from the trash box beside it and shoots the three monsters.
        Assert.True(game.RunUntil(() => Program.FindElement("BattleMainWindow/pickedBtn") != null), "no pick button by the trash box");
        game.Click("BattleMainWindow/pickedBtn");
        Assert.Equal(19008, Self.nowWeapon.id);
        Assert.Equal("Shoot the monsters!", Remind);
        Assert.True(Shown(Npc("Training monster")));
        Program.Run("hold TestPad");
        Assert.True(game.RunUntil(() => Remind == "Go on to the next zone.", 30f), "the monsters did not all fall");
        Program.Run("release TestPad");

        // On through the opened doors into the elevator, and down to floor 2.
        WalkUntil(() => Remind == "Walk into the elevator.", "A did not reach the next zone");
        WalkUntil(() => game.IsOpen("TransmitWindow"), "A did not walk into the elevator");
        Assert.Equal("Choose floor B1.", Remind);
        game.Click("TransmitWindow/eleFloorPanel/floorList/eleFloorModel(Clone)[2]/bg");

        // The guide's flag is cleared, and A is back in the lobby.
        Assert.True(game.RunUntil(() => game.IsOpen("MainWindow") && !Singleton<DataInstance>.Instance().inBattle, 30f), "not back in the lobby");
        Assert.False(HeroProperty.Instance.tutorial);
        Assert.True(game.Exceptions.Count == exceptions, string.Join("\n", game.Exceptions));
    }

    [Fact]
    public void StepS2_ATutorialLeftUnfinishedIsNotOfferedAgainAndStartMatches()
    {
        // A new player on this server starts the tutorial and quits the game; after the restart its
        // Start goes to a battle's lift, which it leaves.
        string device = "test-guide-" + System.Guid.NewGuid().ToString("N");
        RunPlayer(device, "waitfor LoginWindow\nclick LoginWindow/playBtn\nwaitfor CreateRoleWindow\ntype CreateRoleWindow/nameInput/InputField Nia\nclick CreateRoleWindow/createBtn\nwaitfor MainWindow\nclick MainWindow/heroPanel/startBtn\nwaitfor TutorialMoveSceneWindow 20\nquit\n", game.Server.Address);
        string shown = RunPlayer(device, "waitfor LoginWindow\nclick LoginWindow/playBtn\nwaitfor MainWindow\nwait 1\nclick MainWindow/heroPanel/ModeBtnList/SingleBtn\nwait 1\nclick MainWindow/heroPanel/startBtn\nwaitfor SelectFloorWindow 20\nshow\nclick BattleMainWindow/settingBtn\nclick Settingwindow/quitBtn\nclick ConfirmWindow/SureCancelPanel/sureBtn\nwaitfor MainWindow 20\nquit\n", game.Server.Address);
        Assert.True(shown.Contains("== SelectFloorWindow"), shown);
        Assert.DoesNotContain("Tutorial", shown);
    }
}
