/*
 * Drives the client through solo battles and checks what each part leaves behind. StartASoloBattle
 * reaches the lift window, OutOfTheLift leaves the lift at its first stop, LeaveTheBattle quits
 * through the settings window, and BackFromTheBalance returns to the lobby. OnAFloorWithBob adds a
 * second player, Bob, who is driven only by raw messages sent to the server. Counters such as
 * battles, gold, exp and level are read before a step and compared after it, so each step must
 * begin in the lobby.
 */
using Xunit;

// The battle's way through: the match, the waiting floor, a floor, leaving, and the way back.
public partial class GameTests
{
    // Solo from the lobby's Start to a chosen floor.
    void StartASoloBattle()
    {
        BackToTheMainWindow();
        // The mode button is pressed only when the team mode is not already Single, and the wait
        // confirms the change before Start is pressed.
        if (Singleton<TeamManager>.Instance().mTeamMode != E_TeamMode.Single)
        {
            game.Click("MainWindow/heroPanel/ModeBtnList/SingleBtn");
            Assert.True(game.RunUntil(() => Singleton<TeamManager>.Instance().mTeamMode == E_TeamMode.Single), "no solo");
        }
        game.Click("MainWindow/heroPanel/startBtn");
        // Start pressed again while matching changes nothing.
        game.Click("MainWindow/heroPanel/startBtn");
        // Matching takes longer than the default ten seconds of RunUntil, so this wait is given
        // 20.
        Assert.True(game.RunUntil(() => game.IsOpen("SelectFloorWindow"), 20f), "the lift did not open");
    }

    // A solo battle, and out of its lift at the first floor it stops at.
    void OutOfTheLift()
    {
        StartASoloBattle();
        // The exit button exists only once the lift has stopped at a floor, so its presence marks
        // the first stop.
        Assert.True(game.RunUntil(() => Program.FindElement("SelectFloorWindow/FloorInside/Btn_EXIT") != null), "the lift stopped at no floor");
        game.Click("SelectFloorWindow/FloorInside/Btn_EXIT");
    }

    // From the battle's balance back to the lobby.
    void BackFromTheBalance()
    {
        Assert.True(game.RunUntil(() => game.IsOpen("BattleBalanceWindow")), "no balance");
        game.Click("BattleBalanceWindow/Group/rewardInfoObj/rewardPanel/exitBtn");
        // Both checks must hold: the lobby window can be open while the battle flag is still set.
        Assert.True(game.RunUntil(() => game.IsOpen("MainWindow") && !Singleton<DataInstance>.Instance().inBattle, 20f), "not back in the lobby");
    }

    [Fact]
    public void StepV1_ASoloBattleGoesFromStartToTheBalanceAndBack()
    {
        // Read before the battle, this count is expected to rise by exactly one after a battle
        // that reached a floor.
        int battles = HeroProperty.Instance.GetPropertyValue(PropertyType.bettleNum);
        OutOfTheLift();
        Assert.True(game.RunUntil(() => game.Text("NewMiniMapWindow/mapPanel/curFloorNum") == "2F", 20f), "not on the chosen floor");
        Assert.True(game.IsOpen("BattleMainWindow"));
        // Only A has joined this battle, so the floor count and the battle count are both 1.
        Assert.Equal("1/1", FloorManager.Instance.curFloorPlayerNum + "/" + FloorManager.Instance.allPlayerNum);

        LeaveTheBattle();
        Assert.Equal(battles + 1, HeroProperty.Instance.GetPropertyValue(PropertyType.bettleNum));
    }

    [Fact]
    public void StepV2_AMatchLeftBeforeAFloorIsCalledOff()
    {
        int battles = HeroProperty.Instance.GetPropertyValue(PropertyType.bettleNum);
        StartASoloBattle();
        game.Click("BattleMainWindow/settingBtn");
        game.Click("Settingwindow/quitBtn");
        game.Click("ConfirmWindow/SureCancelPanel/sureBtn");
        Assert.True(game.RunUntil(() => game.IsOpen("MainWindow") && !Singleton<DataInstance>.Instance().inBattle, 20f), "not back in the lobby");
        // No balance window is shown, because the match was left before any floor was reached.
        Assert.False(game.IsOpen("BattleBalanceWindow"));
        // The battle count is unchanged, unlike StepV1, because no floor was reached.
        Assert.Equal(battles, HeroProperty.Instance.GetPropertyValue(PropertyType.bettleNum));
    }

    // Out of the lift on floor 2, A walks into the stairs, 8 m to the right.
    void IntoTheStairs()
    {
        OutOfTheLift();
        Assert.True(game.RunUntil(() => game.Text("NewMiniMapWindow/mapPanel/curFloorNum") == "2F", 20f), "not on the chosen floor");
        Assert.True(game.RunUntil(() => MitaTec.WorldSystem.Instance.SelfPlayer != null), "A is not on the floor");
        // The stick is left pushed to the right; each caller releases it or turns it.
        Program.Run("stick leftJoystick 1 0");
        Assert.True(game.RunUntil(() => game.IsOpen("TransmitWindow")), "the stairs did not open");
    }

    [Fact]
    public void StepV3_TheStairsLeadToAnotherFloor()
    {
        // A takes the stairs down.
        IntoTheStairs();
        Program.Run("release leftJoystick");
        // The down entry takes A from 2F to 1F, which the minimap text and curFloorNum both
        // confirm.
        game.Click("TransmitWindow/stairsFloorPanel/floorList/stairsFloorDown/bg");
        Assert.True(game.RunUntil(() => game.Text("NewMiniMapWindow/mapPanel/curFloorNum") == "1F", 20f), "the stairs led nowhere");
        Assert.True(game.RunUntil(() => MitaTec.WorldSystem.Instance.SelfPlayer != null), "the player is not on the new floor");
        Assert.Equal(1, FloorManager.Instance.curFloorNum);
        LeaveTheBattle();
    }

    [Fact]
    public void StepV3a_TheElevatorTakesALiftCardToAnotherFloor()
    {
        // The elevator stands 8 m ahead of the stairs; A walks on into it, with the battle's one card.
        IntoTheStairs();
        // A is still at the stairs, so the stick is turned forward, from right to ahead.
        Program.Run("stick leftJoystick 0 1");
        Assert.True(game.RunUntil(() => game.Text("TransmitWindow/eleFloorPanel/eleCardNum/eleCardNum") == "1"), "the elevator did not open with one card");
        Program.Run("release leftJoystick");
        game.Click("TransmitWindow/eleFloorPanel/floorList/eleFloorModel(Clone)/bg");
        Assert.True(game.RunUntil(() => game.Text("NewMiniMapWindow/mapPanel/curFloorNum") == "1F", 20f), "the elevator led nowhere");
        // The card count falls from 1 to 0 when the ride is taken.
        Assert.True(game.RunUntil(() => BagManager.Instance.eleCardNum == 0), "the card was not spent");
        LeaveTheBattle();
    }

    // A on floor 2, then Bob, who starts within the waiting time and comes to the same floor (or another).
    void OnAFloorWithBob(int bobsFloor = 2)
    {
        OutOfTheLift();
        Assert.True(game.RunUntil(() => MitaTec.WorldSystem.Instance.SelfPlayer != null, 20f), "not on the chosen floor");
        // The previous Bob is disposed and a new connection is made on each call.
        s_bob.Dispose();
        s_bob = new OtherPlayer(game.Server, "test-bob", "Bob");
        s_bob.Send(new BattleMessage.CGJoinMatch { sceneLinkId = knockout.EnterType.RANDOM });
        // The battle id from Bob's match result is sent as the room id when Bob enters the scene.
        long battle = s_bob.Next<BattleMessage.GCMatchResult>().battleId;
        s_bob.Send(new PlayerMessage.CGEnterScene { playerID = s_bob.Id, roomId = battle });
        s_bob.Send(new PlayerMessage.CGEnterFloor { playerID = s_bob.Id, floorId = bobsFloor });
        s_bob.Send(new PlayerMessage.CGEnterFloorOk { playerID = s_bob.Id, floorId = bobsFloor });
        // When Bob goes to another floor, the checks that A and Bob see each other are skipped.
        if (bobsFloor != 2)
        {
            return;
        }
        // Waits for a floor push to Bob that lists both players, A and Bob.
        Assert.Equal(2, s_bob.Next<PlayerMessage.GCPushFloorObj>(f => f.players.Count == 2).players.Count);
        Assert.True(game.RunUntil(() => MitaTec.WorldSystem.Instance.UserManager.GetUserInfo(s_bob.Id) != null), "Bob is not seen");
    }

    void LeaveTheBattle()
    {
        // Once the floor is loaded, as a player sees it.
        Assert.True(game.RunUntil(() => MitaTec.WorldSystem.Instance.SelfPlayer != null, 20f), "A is not on the floor");
        game.Click("BattleMainWindow/settingBtn");
        game.Click("Settingwindow/quitBtn");
        game.Click("ConfirmWindow/SureCancelPanel/sureBtn");
        BackFromTheBalance();
    }

    [Fact]
    public void StepV4_ALostConnectionInBattleComesBackToTheFloor()
    {
        OutOfTheLift();
        Assert.True(game.RunUntil(() => game.Text("NewMiniMapWindow/mapPanel/curFloorNum") == "2F", 20f), "not on the chosen floor");
        // The operator drops A's connections, as a lost network would.
        Assert.EndsWith(" closed", game.Server.Command("drop " + HeroProperty.Instance.name));
        // The heartbeat gives up after its wait; the offline window then logs in again.
        Assert.True(game.RunUntil(() => game.IsOpen("OffLineWindow"), 30f), "no offline window");
        // Both must hold: the offline window has closed, and A's player exists again after the new
        // login.
        Assert.True(game.RunUntil(() => !game.IsOpen("OffLineWindow") && MitaTec.WorldSystem.Instance.SelfPlayer != null, 30f), "not back on the floor");
        // The reconnect puts A back on floor 2, where A was when the connection dropped.
        Assert.Equal(2, FloorManager.Instance.curFloorNum);
        LeaveTheBattle();
    }

    [Fact]
    public void StepV5_TheBattleIsReachedOverTheKcpPathToo()
    {
        // The flag is on only while A reaches the floor and is turned off before leaving. If the
        // assertion on the next check fails, the flag stays on.
        game.Server.BattleOverUdp = true;
        OutOfTheLift();
        Assert.True(game.RunUntil(() => game.Text("NewMiniMapWindow/mapPanel/curFloorNum") == "2F", 20f), "not on the chosen floor");
        game.Server.BattleOverUdp = false;
        LeaveTheBattle();
    }

    [Fact]
    public void StepV6_PlayersOnOneFloorSeeEachOtherMove()
    {
        // Only exceptions logged after this count are held against this step.
        int exceptions = game.Exceptions.Count;
        OnAFloorWithBob();

        // Bob walks, and A's side puts him where he went.
        s_bob.Send(new PlayerMessage.CGStartMove { pos = new InnerMessage.Vector3Info { x = 500, y = 0, z = 300 }, direction = 90, moveType = 1 });
        // Bob's message position (500, 0, 300) is in hundredths of A's world units, so A is
        // expected to place him at (5, 0, 3): 500 / 100 = 5.
        Assert.True(game.RunUntil(() => MitaTec.WorldSystem.Instance.UserManager.GetUserInfo(s_bob.Id).GetMovementStateInfo().GetPosition3D() == new UnityEngine.Vector3(5f, 0f, 3f)), "Bob did not move on A's side");
        // Bob quits the match before A leaves the battle through the settings window.
        s_bob.Send(new BattleMessage.CGQuitMatch());
        LeaveTheBattle();
        Assert.True(game.Exceptions.Count == exceptions, string.Join("\n", game.Exceptions));
    }

    [Fact]
    public void StepV7_ThePlacesRewardsComeInTheBalanceAndTheRole()
    {
        OnAFloorWithBob();
        int gold = HeroProperty.Instance.GetPropertyValue(PropertyType.gold);
        int level = HeroProperty.Instance.GetPropertyValue(PropertyType.level);
        // The expected exp already includes the 55 that the last of two places earns.
        int exp = HeroProperty.Instance.GetPropertyValue(PropertyType.exp) + 55;
        int need = HeroProperty.Instance.levelUpNeedExp;
        // A quits first: the last of two places, 55 exp and 90 gold, no box.
        game.Click("BattleMainWindow/settingBtn");
        game.Click("Settingwindow/quitBtn");
        game.Click("ConfirmWindow/SureCancelPanel/sureBtn");
        Assert.True(game.RunUntil(() => game.IsOpen("BattleBalanceWindow")), "no balance");
        Assert.Equal("+55", game.Text("BattleBalanceWindow/Group/rewardInfoObj/rewardPanel/level/exp/addNum"));
        Assert.Null(Program.FindElement("BattleBalanceWindow/Group/rewardInfoObj/rewardPanel/box/name"));
        BackFromTheBalance();
        Assert.Equal(gold + 90, HeroProperty.Instance.GetPropertyValue(PropertyType.gold));
        // If the new exp reaches the level-up need, one level is gained and the rest carries over.
        // For example, exp 20 + 55 = 75 against a need of 60 gives level + 1 with 15 exp;
        // otherwise the level stays and exp is 75.
        Assert.Equal(exp >= need ? (level + 1, exp - need) : (level, exp), (HeroProperty.Instance.GetPropertyValue(PropertyType.level), HeroProperty.Instance.GetPropertyValue(PropertyType.exp)));
        // Bob, the last one standing, learns the survivors, then wins the first place and its box.
        Assert.Equal(1, s_bob.Next<BattleMessage.GCPushSurvivorNum>(n => n.num == 1).num);
        // Bob's result arrives only after A has left, because Bob is then the last player
        // standing.
        BattleMessage.GCPushGameOver bobs = s_bob.Next<BattleMessage.GCPushGameOver>();
        // Compared as one tuple: rank 1, 60 exp, 150 game money, box id 1, and box status 4.
        Assert.Equal((1, 60, 150, 1, 4), (bobs.rank, bobs.exp, bobs.gameMoney, bobs.toolBoxId, bobs.boxStatus));
    }

    [Fact]
    public void StepV8_ALevelUpOpensLevelUpWindowInTheLobby()
    {
        // The level is read in the lobby, before any battle of this step.
        BackToTheMainWindow();
        int level = HeroProperty.Instance.GetPropertyValue(PropertyType.level);
        // Each battle left alone is a first place, worth 60 exp.
        for (int battle = 0; battle < 8 && HeroProperty.Instance.GetPropertyValue(PropertyType.level) == level; battle++)
        {
            // Checked on each round: the level-up window must not be open while the level is
            // unchanged.
            Assert.False(game.IsOpen("LevelUpWindow"));
            OutOfTheLift();
            Assert.True(game.RunUntil(() => game.Text("NewMiniMapWindow/mapPanel/curFloorNum") == "2F", 20f), "not on the chosen floor");
            LeaveTheBattle();
        }
        // The loop stops as soon as the level changes, after at most eight battles of 60 exp each,
        // or 480 in all. Exactly one level is expected.
        Assert.Equal(level + 1, HeroProperty.Instance.GetPropertyValue(PropertyType.level));
        Assert.True(game.IsOpen("LevelUpWindow"), "no LevelUpWindow");
        // The window shows the new level as "Lv." followed by the number, for example "Lv.3" after
        // level 2.
        Assert.Equal("Lv." + (level + 1), game.Text("LevelUpWindow/Group/level"));
    }
}
