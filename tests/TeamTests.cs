/*
 * Drives the game client and a scripted second player, Bob, through the lobby's team flows and two
 * team battles. Each step acts in the client UI, reads the messages Bob's connection receives, and
 * waits on client state with RunUntil. The steps share the s_bob field and the server's timing
 * settings, which later steps expect in a given state. BobJoinsTheTeam is the common entry for the
 * team steps, and ATeamMatchesWithBob is the common entry for the battle steps.
 */
using MultiplayerMessage;
using Xunit;

// The lobby's teams of friends: invite, accept, ready, match, and the ways a team comes apart.
public partial class GameTests
{
    /// <summary>
    /// The invite button on a cloned friend-list entry; later steps expect Bob to be the friend in
    /// that entry.
    /// </summary>
    const string InviteBob = "MainWindow/tittlePanel/friendList/Viewport/Content/template(Clone)/inviteBtn";

    // A invites Bob from the title panel's friend list, and Bob accepts.
    void BobJoinsTheTeam()
    {
        BackToTheMainWindow();
        Assert.True(game.RunUntil(() => Program.FindElement(InviteBob) != null), "no invite button for Bob");
        game.Click(InviteBob);
        // The invite Bob receives carries A's id as playerId, so it is known to come from A.
        Assert.Equal(HeroProperty.Instance.id, s_bob.Next<GCPushInviteMultiBattle>().playerId);
        // Here playerId is A's id, which names the invite Bob is answering.
        s_bob.Send(new CGAcceptMultiBattleInvite { playerId = HeroProperty.Instance.id, result = true });
        Assert.True(s_bob.Next<GCAcceptMultiBattleInviteResult>().accept);
        // A count of 2 means Bob's accept reached A's client, not just the server.
        Assert.True(game.RunUntil(() => Singleton<TeamManager>.Instance().hallMemberNum == 2), "Bob did not join");
    }

    [Fact]
    public void StepU1_AFriendIsInvitedJoinsAndLeaves()
    {
        // Bob is created only here; later steps reuse this connection, so this step must run
        // before them.
        s_bob = new OtherPlayer(game.Server, "test-bob", "Bob");
        BobJoinsTheTeam();
        Assert.True(game.RunUntil(() => game.Text("MainWindow/teamPanel/0/name") == "Bob"), "the team panel does not show Bob");

        // The captain's start while Bob is not ready is refused.
        game.Click("MainWindow/heroPanel/startBtn");
        // Bob never sent CGMultiBattleReady, unlike in ATeamMatchesWithBob, so the captain's start
        // is turned down with this tip.
        Assert.True(game.RunUntil(() => TipsShown().Contains("Bob is not ready.")), "no tip of a member not ready");

        s_bob.Send(new CGQuitTeam { playerId = HeroProperty.Instance.id });
        Assert.True(game.RunUntil(() => Singleton<TeamManager>.Instance().hallMemberNum == 1), "Bob is still in the team");
        // Once the team is down to one, slot 0 of the team panel is removed.
        Assert.Null(Program.FindElement("MainWindow/teamPanel/0"));
    }

    [Fact]
    public void StepU2_AnInviteNobodyAnswersTimesOut()
    {
        game.Server.InviteSeconds = 1;
        BackToTheMainWindow();
        game.Click(InviteBob);
        // Bob reads the invite and never answers it, which leaves no invite waiting for a later
        // Next.
        s_bob.Next<GCPushInviteMultiBattle>();
        Assert.True(game.RunUntil(() => TipsShown().Contains("Bob did not join.")), "the invite did not time out");
        game.Server.InviteSeconds = 15;
    }

    [Fact]
    public void StepU3_TheCaptainRemovesAMember()
    {
        BobJoinsTheTeam();
        game.Click("MainWindow/tittlePanel/friendList/Viewport/Content/template(Clone)/removeBtn");
        // Removing a member goes through the confirm dialog, so nothing is sent until sure is
        // clicked.
        game.Click("ConfirmWindow/SureCancelPanel/sureBtn");
        Assert.Equal(HeroProperty.Instance.id, s_bob.Next<GCPushRemoveFromTeam>().playerId);
        Assert.True(game.RunUntil(() => Singleton<TeamManager>.Instance().hallMemberNum == 1), "Bob is still in the team");
    }

    [Fact]
    public void StepU3a_TheCaptainSwitchesToSquadAndBackToDuo()
    {
        BobJoinsTheTeam();
        Choose("MainWindow/heroPanel/ModeBtnList/SquadBtn");
        // As this step shows, squad is pushed to Bob as type 2 and duo as type 1.
        Assert.Equal(2, s_bob.Next<GCPushTeamTypeChange>().type);
        Assert.True(game.RunUntil(() => Singleton<TeamManager>.Instance().mTeamMode == E_TeamMode.Quaternity), "the captain is not in a squad");
        Choose("MainWindow/heroPanel/ModeBtnList/TwosomeBtn");
        Assert.Equal(1, s_bob.Next<GCPushTeamTypeChange>().type);
        Assert.True(game.RunUntil(() => Singleton<TeamManager>.Instance().mTeamMode == E_TeamMode.Twosome), "the captain is not back in a duo");
        Assert.Equal("Duo", game.Text("MainWindow/heroPanel/modeBtn/Text"));
        // Bob leaves so that the next step's BobJoinsTheTeam can again wait for a count of 2.
        s_bob.Send(new CGQuitTeam { playerId = HeroProperty.Instance.id });
        Assert.True(game.RunUntil(() => Singleton<TeamManager>.Instance().hallMemberNum == 1), "Bob is still in the team");
    }

    [Fact]
    public void StepU4_TheTeamBreaksUpWhenTheCaptainQuits()
    {
        BobJoinsTheTeam();
        game.Click("MainWindow/heroPanel/exitBtn");
        Assert.Equal(HeroProperty.Instance.id, s_bob.Next<GCPushTeamDisband>().playerId);
        // Either outcome counts: A's team is gone, or A is alone in it.
        Assert.True(game.RunUntil(() => Singleton<TeamManager>.Instance().MyTeam == null || Singleton<TeamManager>.Instance().hallMemberNum == 1));
    }

    // A and Bob, a ready team of two, match together; Bob's match, for Bob to enter its battle.
    BattleMessage.GCMatchResult ATeamMatchesWithBob()
    {
        // Bob comes back after the battles' dropped connections.
        s_bob.Dispose();
        // A new connection with the same id and name stands in for Bob after the earlier battle.
        s_bob = new OtherPlayer(game.Server, "test-bob", "Bob");
        // After quitting, the player is alone: the duo button makes a team again.
        BackToTheMainWindow();
        Choose("MainWindow/heroPanel/ModeBtnList/TwosomeBtn");
        // A's client must reach the Inviting state before Bob can be invited.
        Assert.True(game.RunUntil(() => Singleton<TeamManager>.Instance().mTeamState == E_TeamState.Inviting), "no duo team");
        BobJoinsTheTeam();
        // Bob is made ready for a duo (type 1), so the captain's start below is accepted.
        s_bob.Send(new CGMultiBattleReady { playerId = HeroProperty.Instance.id, type = 1 });
        s_bob.Next<GCMultiBattleReadyResult>();
        game.Click("MainWindow/heroPanel/startBtn");
        Assert.True(game.RunUntil(() => game.Text("ConfirmWindow/SureCancelPanel/content") == "Join this match?"), "no match to confirm");
        game.Click("ConfirmWindow/SureCancelPanel/sureBtn");
        s_bob.Next<GCPushMultiBattleMatchConfirm>();
        // Bob confirms as well, so the server can send the match result to both players.
        s_bob.Send(new CGMultiBattleMatchConfirm { playerId = HeroProperty.Instance.id, type = 1 });
        BattleMessage.GCMatchResult bobs = s_bob.Next<BattleMessage.GCMatchResult>();
        // A shares Bob's teamId, which proves the two were matched as one team.
        Assert.True(game.RunUntil(() => Singleton<TeamManager>.Instance().mTeamId == bobs.teamId), "the team got no match");
        Assert.Equal(E_TeamMode.Twosome, Singleton<TeamManager>.Instance().mTeamMode);
        return bobs;
    }

    [Fact]
    public void StepY_AMemberDownedBesideAIsHelpedUp()
    {
        // Exceptions thrown before this step are left out of the check at the end.
        int exceptions = game.Exceptions.Count;
        game.Server.HelpSeconds = 1;
        long battle = ATeamMatchesWithBob().battleId;
        // The lift must stop at floor 1 with its exit button shown before it can be left.
        Assert.True(game.RunUntil(() => UIController.Instance.SelectFloorWindow.curFloorNum == 1 && Program.FindElement("SelectFloorWindow/FloorInside/Btn_EXIT") != null, 30f), "the lift did not stop at the first floor");
        game.Click("SelectFloorWindow/FloorInside/Btn_EXIT");
        Assert.True(game.RunUntil(() => Self != null && Self.Floor == 1, 20f), "A is not on the first floor");
        // Bob joins the battle room by its battleId, then enters floor 1 and confirms, the same
        // floor as A.
        s_bob.Send(new PlayerMessage.CGEnterScene { playerID = s_bob.Id, roomId = battle });
        s_bob.Send(new PlayerMessage.CGEnterFloor { playerID = s_bob.Id, floorId = 1 });
        s_bob.Send(new PlayerMessage.CGEnterFloorOk { playerID = s_bob.Id, floorId = 1 });
        // Bob walks up to the zombie, which hits him until he is down, and crawls back beside A.
        s_bob.Send(new PlayerMessage.CGStartMove { pos = new InnerMessage.Vector3Info { z = 1300 }, moveType = 110 });
        MitaTec.UserInfo bob = null;
        // The assignment inside the condition keeps Bob's UserInfo for the checks that follow.
        Assert.True(game.RunUntil(() => (bob = MitaTec.WorldSystem.Instance.UserManager.GetUserInfo(s_bob.Id)) != null && bob.IsDeading(), 30f), "Bob did not go down");
        s_bob.Send(new PlayerMessage.CGStartMove { pos = new InnerMessage.Vector3Info { z = 150 }, moveType = 110 });
        // The aid button appears only once Bob, still down, has moved back near A.
        Assert.True(game.RunUntil(() => Program.FindElement("BattleMainWindow/aidBtn") != null), "no aid button beside Bob");
        game.Click("BattleMainWindow/aidBtn");
        Assert.True(game.RunUntil(() => bob.IsNormal()), "Bob was not helped up");
        game.Server.HelpSeconds = 5;
        // The exception log is joined into the failure message, so a failed check shows what was
        // thrown.
        Assert.True(game.Exceptions.Count == exceptions, string.Join("\n", game.Exceptions));
        // Bob goes back to the zombie, goes down again and, not helped, bleeds out: the zombie killed him.
        s_bob.Send(new PlayerMessage.CGStartMove { pos = new InnerMessage.Vector3Info { z = 1300 }, moveType = 110 });
        InnerMessage.GCBroadcastInfo feed = null;
        // Take is polled until Bob's broadcast arrives; the bleed-out may take up to 40 seconds.
        Assert.True(game.RunUntil(() => (feed = s_bob.Take<InnerMessage.GCBroadcastInfo>()) != null, 40f), "Bob did not bleed out");
        Assert.Equal("Bob,Zombie,-1", feed.parameters);
        Assert.Equal("Zombie", BobGets<BattleMessage.GCPushGameOver>().killerName);
        Assert.True(game.RunUntil(() => game.IsOpen("TeamBalanceWindow")), "no team balance");
        game.Click("TeamBalanceWindow/Group/rewardInfoObj/rewardPanel/exitBtn");
        // Both are checked because the main window alone does not show that the battle state has
        // been cleared.
        Assert.True(game.RunUntil(() => game.IsOpen("MainWindow") && !Singleton<DataInstance>.Instance().inBattle, 20f), "not back in the lobby");
    }

    [Fact]
    public void StepZ_AReadyTeamMatchesTogether()
    {
        int exceptions = game.Exceptions.Count;
        BattleMessage.GCMatchResult bobs = ATeamMatchesWithBob();
        // Both are in the one battle: the lift counts them.
        Assert.True(game.RunUntil(() => game.Text("SelectFloorWindow/FloorInside/SoldierNum/Text_SoldierNum1") == "1/2", 20f), "not in one battle");
        // Carol's duo of one matches into the same battle, and quits it from a floor: A and Bob's
        // team is the last one standing, and both get the win's layout with its rewards.
        var carol = new OtherPlayer(game.Server, "test-carol", "Carol");
        // Carol forms a duo of her own, with no partner, and matches alone.
        carol.Send(new CGCreateMultiplayerBattle { type = 1 });
        carol.Send(new CGMultiBattleMatch());
        carol.Next<GCPushMultiBattleMatchConfirm>();
        carol.Send(new CGMultiBattleMatchConfirm { type = 1 });
        Assert.Equal(bobs.battleId, carol.Next<BattleMessage.GCMatchResult>().battleId);
        carol.Send(new PlayerMessage.CGEnterScene { playerID = carol.Id, roomId = bobs.battleId });
        carol.Send(new PlayerMessage.CGEnterFloor { playerID = carol.Id, floorId = 2 });
        // Carol leaves from floor 2, which leaves A and Bob's team as the only one in the battle.
        carol.Send(new BattleMessage.CGQuitMatch());
        Assert.True(game.RunUntil(() => game.IsOpen("TeamBalanceWindow")), "no team balance");
        // With no lose panel shown, the balance window is in its win layout.
        Assert.Null(Program.FindElement("TeamBalanceWindow/losePanel"));
        Assert.Equal("+60", game.Text("TeamBalanceWindow/Group/rewardInfoObj/rewardPanel/level/exp/addNum"));
        // Bob's game-over push reports the reward, so both members received it.
        Assert.True(s_bob.Next<GCTeamPushGameOver>().sendReward);
        Assert.True(game.Exceptions.Count == exceptions, string.Join("\n", game.Exceptions));
        // Both connections are closed; the next ATeamMatchesWithBob creates Bob again.
        carol.Dispose();
        s_bob.Dispose();
    }
}
