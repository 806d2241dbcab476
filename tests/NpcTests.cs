using System.Linq;
using Xunit;

// The NPCs of a floor: from the server's pushes through AIManager and the entity engine.
public partial class GameTests
{
    static MitaTec.NpcInfo Npc(string name)
    {
        MitaTec.NpcInfo found = null;
        MitaTec.WorldSystem.Instance.NpcManager.Npcs.VisitValues(npc => { if (npc.GetName() == name) found = npc; });
        return found;
    }

    static bool Shown(MitaTec.NpcInfo npc)
    {
        MitaTec.NpcView view = MitaTec.EntityManager.Instance.GetNpcViewById(npc.GetId());
        return view != null && view.Visible;
    }

    [Fact]
    public void StepW7_AZombieComesAtAOnTheFirstFloorHitsAndFallsToARifle()
    {
        int exceptions = game.Exceptions.Count;
        StartASoloBattle();
        // The lift goes on down to the first floor, where a zombie stands 15 m ahead.
        Assert.True(game.RunUntil(() => UIController.Instance.SelectFloorWindow.curFloorNum == 1 && Program.FindElement("SelectFloorWindow/FloorInside/Btn_EXIT") != null, 20f), "the lift did not stop at the first floor");
        game.Click("SelectFloorWindow/FloorInside/Btn_EXIT");
        MitaTec.NpcInfo zombie = null;
        Assert.True(game.RunUntil(() => (zombie = Npc("Zombie")) != null && Shown(zombie), 20f), "no zombie on the first floor");
        Assert.Equal(50, zombie.Hp);
        PickUp("Rifle");
        PickUp("Rifle ammunition");

        // Within its warn range it takes A for its target, comes at A and hits.
        WalkUntil(() => zombie.GetAiStateInfo().Target == Self.GetId(), "the zombie did not take A for its target");
        Assert.True(game.RunUntil(() => zombie.GetMovementStateInfo().IsMoving), "the zombie did not come");
        Assert.True(game.RunUntil(() => Self.Hp < 100, 10f), "the zombie did not hit A");

        // Each shot costs it the rifle's damage, until it dies and its body goes.
        Program.Run("hold TestPad");
        Assert.True(game.RunUntil(() => zombie.Hp == 10), "A's shot did not hurt the zombie");
        Assert.True(Shown(zombie));
        Assert.True(game.RunUntil(() => zombie.IsDead() && !Shown(zombie)), "the zombie did not die");
        Program.Run("release TestPad");
        Assert.True(game.RunUntil(() => MitaTec.WorldSystem.Instance.NpcManager.GetNpcInfo(zombie.GetId()) == null, 10f), "the zombie's body stayed");
        Assert.True(game.Exceptions.Count == exceptions, string.Join("\n", game.Exceptions));
    }

    [Fact]
    public void StepW8_AGhostWhoseTimeIsUpDisappearsWithoutDying()
    {
        // Still on the first floor: the ghost's time is up 20 s into the battle.
        MitaTec.NpcInfo ghost = Npc("Ghost");
        Assert.NotNull(ghost);
        Assert.True(game.RunUntil(() => !Shown(ghost), 30f), "the ghost did not disappear");
        Assert.False(ghost.IsDead());
        Assert.Equal(100, ghost.Hp);
        // It stays in the world, hidden.
        Assert.Same(ghost, MitaTec.WorldSystem.Instance.GetCharacterById(ghost.GetId()));
        LeaveTheBattle();
    }
}
