using System.Linq;
using Xunit;

// The fight on a floor: moving with the stick, picking up, firing, and the rules they rest on.
public partial class GameTests
{
    const string Pickable = "NewPickedWindow/pickedPanel/pickedlist/Viewport/Content/pickedItem(Clone)";

    static MitaTec.UserInfo Self { get { return MitaTec.WorldSystem.Instance.SelfPlayer; } }

    // What Bob is sent, while A's game runs.
    T BobGets<T>(System.Func<T, bool> match = null) where T : class
    {
        T got = null;
        Assert.True(game.RunUntil(() => (got = s_bob.Take(match)) != null), "Bob got no " + typeof(T).Name);
        return got;
    }

    // Taps the entry of that name in the list of what lies near, looking through each group (the
    // floor's, each body's) in turn.
    void PickUp(string name)
    {
        string entry = null;
        int group = 0;
        Assert.True(game.RunUntil(() =>
        {
            entry = Enumerable.Range(1, 12).Select(n => Pickable + "[" + n + "]").FirstOrDefault(e => game.Text(e + "/desBg/name") == name);
            string next = "NewPickedWindow/pickedBoxPanel/Viewport/Content/boxItem(Clone)[" + (group++ % 3 + 1) + "]";
            if (entry == null && Program.FindElement(next) != null && !Program.FindElement(next).GetComponent<UnityEngine.UI.Toggle>().isOn)
            {
                Program.Run("toggle " + next);
            }
            return entry != null;
        }), "no " + name + " lies near");
        game.Click(entry);
    }

    [Fact]
    public void StepW1_ARiflePickedFromTheFloorKillsBob()
    {
        int exceptions = game.Exceptions.Count;
        OnAFloorWithBob();
        // Bob stands 6 m ahead of A.
        s_bob.Send(new PlayerMessage.CGStartMove { pos = new InnerMessage.Vector3Info { x = 0, y = 0, z = 600 }, moveType = 110 });

        // The rifle and its ammunition lie beside A; A takes both.
        PickUp("Rifle");
        Assert.True(game.RunUntil(() => Self.nowWeapon.id == 1101), "the rifle is not in A's hands");
        PickUp("Rifle ammunition");
        Assert.True(game.RunUntil(() => BagManager.Instance.getBagItemNumById(2101) == 10), "the ammunition is not in the bag");
        Assert.Equal("<color=#000000FF>5/10</color>", game.Text("BattleMainWindow/weaponChangedPanel/WeaponDown/bulletPanel/bulletNum"));

        // A holds the fire pad: each hit takes the rifle's damage, 40, until Bob falls.
        Program.Run("hold TestPad");
        Assert.Equal(60, BobGets<BattleMessage.GCUpdateHp>(h => h.playerID == s_bob.Id).nowHp);
        Assert.Equal(20, BobGets<BattleMessage.GCUpdateHp>(h => h.playerID == s_bob.Id).nowHp);
        Assert.Equal(2, BobGets<BattleMessage.GCUpdateHp>(h => h.playerID == s_bob.Id).survivalState);
        Program.Run("release TestPad");
        Assert.Equal("Bob," + Self.GetName() + ",1101", BobGets<InnerMessage.GCBroadcastInfo>().parameters);
        Assert.Equal(Self.GetName(), BobGets<BattleMessage.GCPushGameOver>().killerName);
        Assert.True(game.RunUntil(() => game.Text("BattleMainWindow/tittlePanel/killInfo/num") == "1"), "A's kills did not count");
        Assert.True(game.RunUntil(() => TipsManager.Instance.battleKillTipsList.Count > 0 || UIController.Instance.BattleKillInfoTipsWindow.isPlay), "A's kill feed is empty");
        Assert.True(game.Exceptions.Count == exceptions, string.Join("\n", game.Exceptions));
        // The last one standing wins, having dealt Bob's 100 hp.
        Assert.True(game.RunUntil(() => game.Text("BattleBalanceWindow/Group/rewardInfoObj/rewardPanel/battleValue/cause") == "Damage dealt: 100"), "A's damage was not counted");
        BackFromTheBalance();
    }

    [Fact]
    public void StepW2_TheGasHurtsOnlyOffTheSafeFloor()
    {
        // The gas comes a few seconds after the match, to every floor above the lowest.
        game.Server.GasSeconds = 8;
        OnAFloorWithBob(1);
        Assert.True(game.RunUntil(() => FloorManager.Instance.GetFloorInfo(2).curGasState >= GasState.begin, 20f), "no gas warning");
        Assert.True(game.RunUntil(() => Program.FindElement("GasCameraEffWindow/gasCameraEffParent") != null, 20f), "no gas on A's floor");
        int hp = Self.Hp;
        Assert.True(game.RunUntil(() => Self.Hp < hp - 1), "the gas does not hurt A");
        Assert.Null(s_bob.Take<BattleMessage.GCUpdateHp>(h => h.playerID == s_bob.Id));
        game.Server.GasSeconds = 0;
        s_bob.Send(new BattleMessage.CGQuitMatch());
        BackFromTheBalance();
    }

    [Fact]
    public void StepW3_AFullBagTakesNoMoreAndABandageHealsWhatAHitTook()
    {
        int exceptions = game.Exceptions.Count;
        OnAFloorWithBob();
        foreach (string thing in new[] { "Rifle ammunition", "Bandage", "Drink", "Battery", "Cloth" })
        {
            PickUp(thing);
            Assert.True(game.RunUntil(() => BagManager.Instance.bagItemList.Any(i => I18NManager.Instance.GetI18NStringById(i.itemInfo.itemName) == thing)), thing + " is not in the bag");
        }
        Assert.True(game.RunUntil(() => BagManager.Instance.bagItemList.Count == BagManager.Instance.BagMaxCount), "the bag is not full");
        // The bandage and the drink also go to the shortcut bar.
        Assert.Equal("1", game.Text("BagShortCutWindow/shortCutPanel/itemList/item1/num"));
        Assert.Null(Program.FindElement("BagShortCutWindow/shortCutPanel/itemList/item2/itemIcon"));
        // The sixth kind does not go in: it stays on the floor.
        PickUp("Rope");
        game.RunUntil(() => false, 1f);
        Assert.Equal(5, BagManager.Instance.bagItemList.Count);
        Assert.Contains(DropBaseManager.Instance.FindNearDrop(), d => d.itemInfo.itemId == 3105);

        // Bob punches A twice: each takes the fists' damage, 10.
        for (int punch = 0; punch < 2; punch++)
        {
            var attack = new BattleMessage.CGAttack { targetId = HeroProperty.Instance.id, targetType = 1, weaponId = 0, fromPos = new InnerMessage.Vector3Info(), fromDir = new InnerMessage.Vector3Info() };
            attack.bulletInfo.Add(new BattleMessage.BulletInfo { percent = 100, dirPos = new InnerMessage.Vector3Info() });
            s_bob.Send(attack);
        }
        Assert.True(game.RunUntil(() => game.Text("BagShortCutWindow/HeroBloodPanel/blood_ui_bg/blood_text") == "80/100"), "the punches did not hurt A");
        // The bandage, used from the bag, heals 20.
        Program.Run("toggle BagShortCutWindow/shortCutPanel/bagBtn");
        BagItemInfo bandage = BagManager.Instance.bagItemList.First(i => i.itemId == 3101);
        string slot = "BagWindow/bagItemPanel/itemInfoPanel/Viewport/Content/item(Clone)[" + (BagManager.Instance.bagItemList.IndexOf(bandage) + 1) + "]/emptyItem";
        while (Program.FindElement(slot).GetComponent<UnityEngine.UI.Toggle>().isOn)
        {
            Program.Run("toggle " + slot);
        }
        Program.Run("toggle " + slot);
        Assert.Equal("Bandage", game.Text("BagWindow/checkedItemInfo/tittle/name"));
        game.Click("BagWindow/checkedItemInfo/useBtn");
        Assert.True(game.RunUntil(() => game.Text("BagShortCutWindow/HeroBloodPanel/blood_ui_bg/blood_text") == "100/100"), "the bandage did not heal A");
        Assert.Equal(4, BagManager.Instance.bagItemList.Count);
        Assert.True(game.Exceptions.Count == exceptions, string.Join("\n", game.Exceptions));
        s_bob.Send(new BattleMessage.CGQuitMatch());
        BackFromTheBalance();
    }

    [Fact]
    public void StepW4_AnEmptyMagazineReloadsFromTheBagUntilNoAmmunitionIsLeft()
    {
        OutOfTheLift();
        PickUp("Rifle");
        PickUp("Rifle ammunition");
        Assert.True(game.RunUntil(() => BagManager.Instance.getBagItemNumById(2101) == 10), "the ammunition is not in the bag");
        // Firing on empties the magazine, then each reload takes 5 from the bag.
        Program.Run("hold TestPad");
        Assert.True(game.RunUntil(() => BagManager.Instance.getBagItemNumById(2101) == 5, 20f), "no first reload");
        Assert.True(game.RunUntil(() => BagManager.Instance.getBagItemNumById(2101) == 0, 20f), "no second reload");
        Assert.True(game.RunUntil(() => Self.nowWeapon.bulletCount == 0, 20f), "the magazine was not fired empty");
        // With nothing left, firing on does nothing.
        game.RunUntil(() => false, 2f);
        Program.Run("release TestPad");
        Assert.Equal(0, Self.nowWeapon.bulletCount);
        LeaveTheBattle();
    }

    [Fact]
    public void StepW5_AOpensADoorThrowsAGrenadeStepsInATrapAndTakesAnItemFromBobsBody()
    {
        int exceptions = game.Exceptions.Count;
        OnAFloorWithBob();
        // Carol, in the same battle, keeps it going after Bob is out.
        var carol = new OtherPlayer(game.Server, "test-carol", "Carol");
        carol.Send(new BattleMessage.CGJoinMatch { sceneLinkId = knockout.EnterType.RANDOM });
        carol.Send(new PlayerMessage.CGEnterScene { playerID = carol.Id, roomId = carol.Next<BattleMessage.GCMatchResult>().battleId });
        // Bob takes a battery and a beast trap, lays the trap 3 m ahead of A and stands at 6 m.
        var lying = s_bob.Next<BattleMessage.GCPushRefreshItemInfo>().rubbishs;
        foreach (int thing in new[] { 3103, 3201 })
        {
            s_bob.Send(new PlayerMessage.CGPickDrop { guid = lying.First(r => r.itemId == thing).guid, templateID = thing, type = 1 });
        }
        PlayerMessage.BagInfo trap = s_bob.Next<PlayerMessage.GCPushBagInfo>(b => b.bagInfos.Any(i => i.templateId == 3201)).bagInfos.First(i => i.templateId == 3201);
        s_bob.Send(new TrapMessage.CGMakeTrap { guid = trap.guid, templateId = 3201, type = 4, pos = new InnerMessage.Vector3Info { z = 3000 } });
        s_bob.Send(new PlayerMessage.CGStartMove { pos = new InnerMessage.Vector3Info { x = 0, y = 0, z = 600 }, moveType = 110 });
        Assert.True(game.RunUntil(() => Singleton<DataInstance>.Instance().trapsInfo.Count == 1), "A does not know of the trap");
        Assert.True(game.RunUntil(() => MitaTec.WorldSystem.Instance.UserManager.GetUserInfo(s_bob.Id).m_Instance.transform.position.z > 5.9f), "A does not see Bob come");

        // The door behind A opens, and Bob sees it.
        Assert.True(game.RunUntil(() => Program.FindElement("BattleMainWindow/openDoorBtn") != null), "no door near A");
        game.Click("BattleMainWindow/openDoorBtn");
        Assert.NotEqual(1, BobGets<BattleMessage.GCPushDoorChangeState>().toState);
        Assert.True(game.RunUntil(() => DoorManager.Instance.FindDoor(2).doorState.curDoorState.stateId != DoorStateType.DoorCloseIdle), "the door did not open");

        // A takes the grenade and the rifle, changes to the grenade and throws it at Bob.
        PickUp("Fire grenade");
        PickUp("Rifle");
        Assert.True(game.RunUntil(() => Self.nowWeapon.id == 1101), "the rifle is not in A's hands");
        Program.Run("toggle BattleMainWindow/weaponChangedPanel/grenadeWeapon");
        Assert.True(game.RunUntil(() => Self.nowWeapon.id == 1902), "the grenade is not in A's hands");
        Program.Run("press TestPad");
        Assert.Equal(90, BobGets<BattleMessage.GCUpdateHp>(h => h.playerID == s_bob.Id).nowHp);
        BobGets<BattleMessage.GCPushGrenadeFireBufOn>();
        Assert.Equal(85, BobGets<BattleMessage.GCUpdateHp>(h => h.playerID == s_bob.Id).nowHp);
        BobGets<BattleMessage.GCPushGrenadeFireBufOff>();
        Assert.True(game.RunUntil(() => Self.nowWeapon.id == 1101), "the rifle did not come back to A's hands");

        // A walks on with the stick, steps into Bob's trap, and goes on until Bob's side sees A near him.
        Program.Run("stick leftJoystick 0 1");
        Assert.True(game.RunUntil(() => Self.Hp == 70), "the trap did not hurt A");
        Assert.True(game.RunUntil(() => Self.m_Instance.transform.position.z > 4.5f), "A did not walk to Bob");
        Program.Run("release leftJoystick");
        BobGets<PlayerMessage.GCBroadPlayerMoveInfo>(m => m.playerID == HeroProperty.Instance.id && m.pos.z > 450);

        Program.Run("hold TestPad");
        BobGets<BattleMessage.GCPushGameOver>();
        Program.Run("release TestPad");
        // Bob's body holds his battery; A takes it.
        PickUp("Battery");
        Assert.True(game.RunUntil(() => BagManager.Instance.getBagItemNumById(3103) == 1), "the battery is not in A's bag");
        Assert.True(game.Exceptions.Count == exceptions, string.Join("\n", game.Exceptions));
        LeaveTheBattle();
        carol.Send(new BattleMessage.CGQuitMatch());
        carol.Dispose();
    }

    [Fact]
    public void StepW5a_AGrenadeThrownFromTheControlsHurtsThePlayerItLandsBy()
    {
        OnAFloorWithBob();
        // A looks down as far as the camera goes; Bob walks 4 m ahead and stops there.
        Program.Run("stick aimpad 0 -50");
        game.RunUntil(() => false, 3f);
        Program.Run("release aimpad");
        s_bob.Send(new PlayerMessage.CGStartMove { pos = new InnerMessage.Vector3Info { z = 400 }, moveType = 110 });
        Assert.True(game.RunUntil(() => MitaTec.WorldSystem.Instance.UserManager.GetUserInfo(s_bob.Id).m_Instance.transform.position.z > 3.9f), "A does not see Bob come");
        s_bob.Send(new PlayerMessage.CGStartMove { pos = new InnerMessage.Vector3Info { z = 400 }, moveType = 10 });
        PickUp("Grenade");
        Program.Run("toggle BattleMainWindow/weaponChangedPanel/grenadeWeapon");
        Assert.True(game.RunUntil(() => Self.nowWeapon.id == 1901), "the grenade is not in A's hands");
        // A aims a second, as the path is drawn, and throws: the grenade comes down at Bob's feet and
        // bursts by him.
        game.RunUntil(() => false, 1f);
        Program.Run("press TestPad");
        Assert.Equal(70, BobGets<BattleMessage.GCUpdateHp>(h => h.playerID == s_bob.Id).nowHp);
        s_bob.Send(new BattleMessage.CGQuitMatch());
        LeaveTheBattle();
    }

    [Fact]
    public void StepW6_AnAirDropLandsAndAWalkToItsBoxOpensIt()
    {
        int exceptions = game.Exceptions.Count;
        game.Server.AirDropSeconds = 12;
        OutOfTheLift();
        Assert.True(game.RunUntil(() => FloorManager.Instance.curFloorNum > 0 && FloorManager.Instance.curFloorInfo.airDropList.Count == 1, 20f), "no air drop announced");
        Assert.True(game.RunUntil(() => AirDropManager.Instance.airDropBoxDic.Count == 1, 20f), "the air drop did not land");
        game.Server.AirDropSeconds = 90;
        // A turns to the box, 3 m to the right, and walks to it.
        Program.Run("stick aimpad 5 0");
        Assert.True(game.RunUntil(() => Self.m_Instance.transform.forward.x > 0.95f), "A did not turn");
        Program.Run("release aimpad");
        Program.Run("stick leftJoystick 0 1");
        Assert.True(game.RunUntil(() => Program.FindElement("BattleMainWindow/pickedBtn") != null), "no pick button by the box");
        Program.Run("release leftJoystick");
        game.Click("BattleMainWindow/pickedBtn");
        Assert.True(game.RunUntil(() => game.IsOpen("BagPickedWindow")), "the box did not open");
        Assert.Equal("Bandage", game.Text("BagPickedWindow/onlyOneItemPanel/tittle/name"));
        game.Click("BagPickedWindow/onlyOneItemPanel/pickedBtn");
        Assert.True(game.RunUntil(() => BagManager.Instance.getBagItemNumById(3101) == 1), "the bandage is not in the bag");
        Assert.True(game.Exceptions.Count == exceptions, string.Join("\n", game.Exceptions));
        LeaveTheBattle();
    }
}
