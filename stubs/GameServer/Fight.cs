// Stand-in of the game's server (not the real server): the fight on a battle's floors. The items of
// a floor's rubbish rows lie on it, one drop each; players pick them into their hands or their bag,
// fire, lose the weapon's damage for each bullet that hits, and leave the battle at 0 hp. A dead
// player's bag can be taken from the body.
using System;
using System.Collections.Generic;
using System.Linq;
using BattleMessage;
using InnerMessage;
using PlayerMessage;

public sealed partial class GameServer
{
    // The slots of a bag with no bag equipped, as the client counts them (BagManager.BagMaxCount).
    const int BagSlots = 5;
    // Fists: the weapon of a player with none, and its damage.
    const int FistDamage = 10;
    // A downed player's ground hp, what it loses each second, the seconds a help takes, and the hp
    // it gives back.
    const int MaxGroundHp = 100;
    const int GroundBleed = 5;
    public int HelpSeconds { get; set; } = 5;
    const int ReviveHp = 20;
    // The kind of weapon (equipment type1) that is thrown.
    const int Grenade = 9;
    long m_nextDrop = 1;
    readonly Dictionary<(long battle, int floor), List<Drop>> m_drops = new Dictionary<(long, int), List<Drop>>();
    // The doors of each battle that are not closed (the door table's doors start closed, state 1).
    readonly Dictionary<(long battle, int door), int> m_doors = new Dictionary<(long, int), int>();
    const int DoorClosed = 1;
    // The traps laid on each floor of each battle, with who laid them.
    readonly Dictionary<(long battle, int floor), List<(TrapMessage.TrapInfo trap, Account owner)>> m_traps = new Dictionary<(long, int), List<(TrapMessage.TrapInfo, Account)>>();

    List<(TrapMessage.TrapInfo trap, Account owner)> TrapsOn(Account of)
    {
        if (!m_traps.TryGetValue((of.battleId, of.battleFloor), out var traps)) m_traps[(of.battleId, of.battleFloor)] = traps = new List<(TrapMessage.TrapInfo, Account)>();
        return traps;
    }

    sealed class Drop
    {
        public long guid;
        public int templateId;
        public int num;
        public bool equip;
        public Vector3Info pos;
    }

    // How many of an item come in one drop (the item table's dropnumber, at least one).
    int DropCount(int item)
    {
        config.ItemData data = m_config.itemData.FirstOrDefault(i => i.ID == item);
        return data == null ? 1 : Math.Max(1, data.dropnumber);
    }

    // What lies on a floor of a battle, laid out from the floor's rubbish rows the first time.
    List<Drop> DropsOn(long battle, int floor)
    {
        if (!m_drops.TryGetValue((battle, floor), out List<Drop> drops))
        {
            drops = new List<Drop>();
            foreach (config.RubbishInfo spot in m_config.rubbishInfo.Where(r => r.sceneid == BattleScene && r.floor == floor))
            {
                foreach (int item in spot.item)
                {
                    drops.Add(new Drop
                    {
                        guid = m_nextDrop++, templateId = item, num = DropCount(item),
                        equip = m_config.equipment.Any(e => e.ID == item),
                        pos = new Vector3Info { x = (int)(spot.x * 1000), y = (int)(spot.y * 1000), z = (int)(spot.z * 1000) },
                    });
                }
            }
            m_drops[(battle, floor)] = drops;
        }
        return drops;
    }

    // The distance of two positions on the wire, each at its scale (the moves' 100, the rest's 1000).
    static float Distance(Vector3Info a, float aScale, Vector3Info b, float bScale)
    {
        a = a ?? new Vector3Info();
        double x = a.x / aScale - b.x / bScale, y = a.y / aScale - b.y / bScale, z = a.z / aScale - b.z / bScale;
        return (float)Math.Sqrt(x * x + y * y + z * z);
    }

    // Those on the floor whose scene is loaded.
    IEnumerable<Account> OnFloor(Account of)
    {
        return InBattle(of.battleId).Where(a => a.floorReady == of.battleFloor);
    }

    void SendOnFloor(Account of, object message)
    {
        foreach (Account a in OnFloor(of)) SessionOf(a)?.Send(message);
    }

    // A hit: the target loses the damage, and at 0 hp is out of the battle, with the kill told. In a
    // team battle a player with a team member still standing goes down instead, and then loses ground
    // hp, until helped up or out at 0. An NPC's hit names the NPC as the killer.
    void Hurt(Account target, Account by, int damage, int weaponId, Npc npc = null)
    {
        string killer = by != null ? by.role.name : npc != null ? npc.row.Name : null;
        int delta = Math.Min(damage, target.downed ? target.groundHp : target.hp);
        if (target.downed) target.groundHp -= delta;
        else target.hp -= delta;
        // The hp another player's hit takes counts in that player's damage dealt.
        if (!target.downed && by != null && by != target) by.damage += delta;
        bool down = !target.downed && target.hp <= 0 && target.battleTeam != 0 &&
            InBattle(target.battleId).Any(a => a != target && a.battleTeam == target.battleTeam && a.hp > 0 && !a.downed);
        if (down)
        {
            target.downed = true;
            target.downedBy = by;
            target.downedByNpc = npc;
            target.groundHp = MaxGroundHp;
        }
        if (target.downed && target.groundHp <= 0) target.downed = false;
        StopHelp(target);
        int state = target.downed ? 1 : target.hp > 0 ? 0 : 2;
        SendOnFloor(target, new GCUpdateHp
        {
            playerID = target.role.playerID, nowHp = target.hp, deltaHp = target.downed && !down ? 0 : -delta, weaponId = weaponId,
            killId = by != null ? by.role.playerID : npc != null ? npc.id : 0, killName = killer ?? "",
            survivalState = state, nowGroundHp = target.groundHp, deltaGroundHp = target.downed && !down ? -delta : 0,
        });
        if (target.battleTeam != 0)
        {
            var team = new MultiplayerMessage.GCUpdateTeamHp { playerID = target.role.playerID, nowHp = target.hp, deltaHp = -delta, survivalState = state, nowGroundHp = target.groundHp, weaponId = weaponId };
            foreach (Account member in InBattle(target.battleId).Where(a => a.battleTeam == target.battleTeam)) SessionOf(member)?.Send(team);
        }
        if (state != 2) return;
        long battle = target.battleId;
        // The kill feed: who killed whom with what (type 0; an NPC with no weapon, -1), or who died in
        // the gas (type 1).
        var feed = new GCBroadcastInfo { type = killer == null ? 1 : 0, parameters = killer == null ? target.role.name : target.role.name + "," + killer + "," + weaponId };
        foreach (Account a in InBattle(battle)) SessionOf(a)?.Send(feed);
        if (by != null)
        {
            by.kills++;
            SessionOf(by)?.Send(new CGPushKillInfo { killNum = by.kills });
        }
        // The dead keep their bag on the floor for the others to take.
        target.deadBag = new List<BagInfo>(target.bag);
        target.deadFloor = (battle, target.battleFloor);
        Leave(target, killer ?? "");
    }

    // Each second: the burning take the fire's damage until it goes out, the downed lose ground hp,
    // and a help that has taken its time gets its member up.
    void Bleed()
    {
        long now = Now();
        foreach (Account burning in m_accountsByDevice.Values.Where(a => a.burning.fire != null).ToList())
        {
            var (until, fire, by) = burning.burning;
            if (burning.battleId != 0 && now >= burning.burnNext && burning.burnNext <= until)
            {
                burning.burnNext += Math.Max(1, fire.effectTimeInterval);
                Hurt(burning, by, fire.effectdamage, fire.ID);
            }
            if (burning.battleId != 0 && now < until) continue;
            burning.burning = (0, null, null);
            if (burning.battleId != 0) SendOnFloor(burning, new GCPushGrenadeFireBufOff { playerId = burning.role.playerID });
        }
        foreach (Account downed in m_accountsByDevice.Values.Where(a => a.role != null && a.battleId != 0 && a.downed).ToList())
        {
            Account helper = m_accountsByDevice.Values.FirstOrDefault(a => a.helping == downed);
            if (helper == null)
            {
                Hurt(downed, downed.downedBy, GroundBleed, downed.downedByNpc == null ? 0 : -1, downed.downedByNpc);
                continue;
            }
            if (now < helper.helpDone) continue;
            helper.helping = null;
            downed.downed = false;
            downed.hp = ReviveHp;
            SessionOf(helper)?.Send(new MultiplayerMessage.GCHelpTeamMemberResult { result = 1, playerID = downed.role.playerID });
            SessionOf(downed)?.Send(new MultiplayerMessage.GCResurrection { playerID = downed.role.playerID });
            SendOnFloor(downed, new GCUpdateHp { playerID = downed.role.playerID, nowHp = downed.hp, deltaHp = ReviveHp, survivalState = 0 });
        }
    }

    // A help in progress stops: its helper is told it failed, and the member that it breaks.
    void StopHelp(Account either)
    {
        Account helper = either.helping != null ? either : m_accountsByDevice.Values.FirstOrDefault(a => a.helping == either);
        if (helper == null || helper.helping == null) return;
        Account downed = helper.helping;
        helper.helping = null;
        SessionOf(helper)?.Send(new MultiplayerMessage.GCHelpTeamMemberResult { result = 0, playerID = downed.role.playerID });
        SessionOf(downed)?.Send(new MultiplayerMessage.GCBeHelpBreak { playerID = helper.role.playerID });
    }

    // The player's battle ends with its place and that place's rewards; the others still in it learn
    // the survivors, and the last one standing, or the last team, wins.
    void Leave(Account who, string killer)
    {
        long battle = who.battleId;
        List<Account> players = InBattle(battle).ToList();
        who.role.battleNum++;
        GCPushGameOver over = GameOver(who, players.Count, players.Count);
        over.killerName = killer;
        SessionOf(who)?.Send(over);
        SessionOf(who)?.SendRole();
        who.battleId = 0;
        List<Account> left = InBattle(battle).ToList();
        foreach (Account a in left) SessionOf(a)?.Send(new GCPushSurvivorNum { num = left.Count });
        if (left.Count == 0 || left.Any(a => a.battleTeam != left[0].battleTeam) || (left[0].battleTeam == 0 && left.Count > 1)) return;
        foreach (Account winner in left)
        {
            winner.role.battleNum++;
            winner.role.chickenNum++;
            winner.battleId = 0;
            over = GameOver(winner, 1, players.Count);
            if (winner.battleTeam == 0)
            {
                SessionOf(winner)?.Send(over);
                SessionOf(winner)?.SendRole();
                continue;
            }
            // TeamBalanceWindow shows the rewards only with sendReward, reads the role's level and
            // exp as they are by then, and shows the box as got at status 0.
            SessionOf(winner)?.SendRole();
            var teamOver = new MultiplayerMessage.GCTeamPushGameOver
            {
                rank = 1, playerNum = players.Count, killNum = winner.kills, survivalTime = over.survivalTime, sendReward = true,
                exp = over.exp, gameMoney = over.gameMoney, toolBoxId = over.toolBoxId, boxStatus = over.boxStatus == BoxGot ? 0 : 1, makeHurt = over.makeHurt,
            };
            teamOver.teamMember.AddRange(left.Select(a => new TeamMemberInfo { playerId = a.role.playerID, killNum = a.kills }));
            SessionOf(winner)?.Send(teamOver);
        }
    }

    // The balance of a place, whose rewards are paid. BattleBalanceWindow shows a box that went into
    // a slot by the status BoxState_HadOpen.
    const int BoxGot = 4;

    GCPushGameOver GameOver(Account who, int rank, int playerNum)
    {
        bool boxed = Reward(who, rank, out int exp, out int gold, out int box);
        return new GCPushGameOver
        {
            rank = rank, playerNum = playerNum, killNum = who.kills, survivalTime = (int)((Now() - who.battleStart) / 1000),
            exp = exp, gameMoney = gold, toolBoxId = box, boxStatus = boxed ? BoxGot : 0, makeHurt = who.damage,
        };
    }

    // The row of the rank table for the role's battle scene, team type and place is paid: its exp
    // raises the level by the level table, its money the gold, and its box goes into the first free
    // lobby slot (true), if there is one.
    bool Reward(Account who, int place, out int exp, out int gold, out int box)
    {
        int scene = who.tutorial ? TutorialScene : BattleScene;
        int teamType = who.battleTeam == 0 ? 0 : m_battleTeamTypes[who.battleTeam];
        config.TeamBanttlerank row = m_config.teamBanttlerank.FirstOrDefault(r => r.scenesId == scene && r.teamType == teamType && r.rank == place);
        exp = row == null ? 0 : row.exp;
        gold = row == null ? 0 : row.gamemoney + row.gameextramoney;
        box = row == null ? 0 : row.killerboxid;
        LoginMessage.RoleInfo role = who.role;
        role.exp += exp;
        role.gold += gold;
        config.LevelConfig level;
        while ((level = m_config.levelConfig.FirstOrDefault(l => l.level == role.level)) != null && role.exp >= level.exp && m_config.levelConfig.Any(l => l.level == role.level + 1))
        {
            role.exp -= level.exp;
            role.level++;
        }
        return box != 0 && PutBox(who, box);
    }

    sealed partial class Session
    {
        void AnswerFight(object message)
        {
            Account me = m_account;
            if (me.battleId == 0) return;
            switch (message)
            {
                case CGEnterFloorOk _:
                    var doors = new BattleMessage.GCPushDoorInfo();
                    doors.door.AddRange(m_server.m_config.doorConfig.Where(d => d.sceneid == BattleScene && d.floor == me.battleFloor).Select(d => new DoorInfo
                    {
                        doorId = d.ID, floor = d.floor, modelId = d.modelId, rotaY = d.rotaY, position = new Position3D { x = d.x, y = d.y, z = d.z },
                        state = m_server.m_doors.TryGetValue((me.battleId, d.ID), out int state) ? state : DoorClosed,
                    }));
                    Send(doors);
                    var traps = new TrapMessage.GCPushTrapInfos();
                    traps.trapInfos.AddRange(m_server.TrapsOn(me).Select(t => t.trap));
                    Send(traps);
                    SendDrops();
                    Send(new GCPushSurvivorNum { num = m_server.InBattle(me.battleId).Count() });
                    break;
                case CGPickEquip pick:
                    Drop weapon = m_server.DropsOn(me.battleId, me.battleFloor).FirstOrDefault(d => d.guid == pick.guid && d.equip);
                    if (weapon == null) break;
                    m_server.DropsOn(me.battleId, me.battleFloor).Remove(weapon);
                    var gone = new GCPushDropEquip { type = 2 };
                    gone.dropEquips.Add(new DropEquip { guid = weapon.guid, templateId = weapon.templateId });
                    m_server.SendOnFloor(me, gone);
                    // The new weapon is in the hands, with a full magazine.
                    config.Equipment kind = m_server.m_config.equipment.First(e => e.ID == weapon.templateId);
                    foreach (WeaponInfo held in me.weapons) held.isUsed = 0;
                    me.weapons.RemoveAll(w => w.type == kind.type1);
                    me.weapons.Add(new WeaponInfo { templateID = kind.ID, type = kind.type1, isUsed = 1, buttleNum = kind.capacity });
                    SendWeapons();
                    break;
                case CGPickDrop pick when pick.guid != 0:
                    Drop item = m_server.DropsOn(me.battleId, me.battleFloor).FirstOrDefault(d => d.guid == pick.guid && !d.equip);
                    bool taken = item != null && Take(item.templateId, item.num, pick.type);
                    if (taken)
                    {
                        m_server.DropsOn(me.battleId, me.battleFloor).Remove(item);
                        var empty = new GCPushEmptyBox();
                        empty.guid.Add(item.guid);
                        m_server.SendOnFloor(me, empty);
                    }
                    Send(new GCPickDropResult { result = taken ? 1 : 0, guid = pick.guid, templateID = pick.templateID, type = pick.type });
                    break;
                case CGAttack attack:
                    Attack(attack);
                    break;
                case CGFillButtle fill:
                    // Reloading takes what the magazine lacks from the bag's ammunition.
                    WeaponInfo gun = me.weapons.FirstOrDefault(w => w.templateID == fill.weaponId);
                    config.Equipment gunKind = m_server.m_config.equipment.FirstOrDefault(e => e.ID == fill.weaponId);
                    BagInfo ammo = gunKind == null ? null : me.bag.FirstOrDefault(b => b.templateId == gunKind.bullet);
                    if (gun == null || ammo == null) break;
                    int load = Math.Min(gunKind.capacity - gun.buttleNum, ammo.num);
                    gun.buttleNum += load;
                    ammo.num -= load;
                    if (ammo.num <= 0) me.bag.Remove(ammo);
                    Send(new GCPushWeaponButtle { weaponId = gun.templateID, buttleNum = gun.buttleNum });
                    SendBag();
                    break;
                case CGChangeEquip change:
                    // The weapon in the hands changes to the one asked for, if it is held.
                    bool held2 = me.weapons.Any(w => w.templateID == change.templateID) || change.templateID == 0;
                    if (held2) foreach (WeaponInfo w in me.weapons) w.isUsed = w.templateID == change.templateID ? 1 : 0;
                    Send(new GCChangeEquipResult { result = held2 ? 1 : 0 });
                    if (held2) SendWeapons();
                    break;
                case BattleMessage.CGChangeDoorState door:
                    // A door changes only from the state it is in; everyone on its floor sees it.
                    config.DoorConfig doorRow = m_server.m_config.doorConfig.FirstOrDefault(d => d.ID == door.doorId && d.sceneid == BattleScene && d.floor == me.battleFloor);
                    int now = m_server.m_doors.TryGetValue((me.battleId, door.doorId), out int doorState) ? doorState : DoorClosed;
                    if (doorRow == null || now != door.curState) break;
                    m_server.m_doors[(me.battleId, door.doorId)] = door.toState;
                    m_server.SendOnFloor(me, new BattleMessage.GCPushDoorChangeState { doorId = door.doorId, curState = now, toState = door.toState });
                    break;
                case TrapMessage.CGMakeTrap make:
                    // A trap from the bag is laid where the player stands.
                    BagInfo laid = me.bag.FirstOrDefault(b => b.guid == make.guid);
                    if (laid == null || !m_server.m_config.trapConfig.Any(t => t.ID == laid.templateId)) break;
                    if (--laid.num <= 0) me.bag.Remove(laid);
                    SendBag();
                    var trap = new TrapMessage.TrapInfo { guid = m_server.m_nextDrop++, templateId = laid.templateId, pos = make.pos, direction = make.direction, durable = 1, createTime = Now() };
                    m_server.TrapsOn(me).Add((trap, me));
                    m_server.SendOnFloor(me, new TrapMessage.GCUpdateTrap { operate = 1, trapInfo = trap });
                    break;
                case CGStartMove move:
                    // Walking away from the member being helped up stops the help.
                    if (me.helping != null && Distance(move.pos, 100f, me.helping.battlePos ?? new Vector3Info(), 100f) > 2f) m_server.StopHelp(me);
                    // Another's trap goes off under whoever comes within its trigger distance.
                    foreach (var laidTrap in m_server.TrapsOn(me).Where(t => t.owner != me).ToList())
                    {
                        config.TrapConfig trapKind = m_server.m_config.trapConfig.First(t => t.ID == laidTrap.trap.templateId);
                        if (Distance(move.pos, 100f, laidTrap.trap.pos, 1000f) > trapKind.triggerdistance) continue;
                        m_server.TrapsOn(me).Remove(laidTrap);
                        me.caught = (laidTrap.trap.templateId, laidTrap.owner);
                        var bomb = new TrapMessage.GCTrapBomb { trapId = laidTrap.trap.templateId, pos = laidTrap.trap.pos, direction = laidTrap.trap.direction, guid = laidTrap.trap.guid, playerID = laidTrap.owner.role.playerID };
                        bomb.playerIds.Add(me.role.playerID);
                        m_server.SendOnFloor(me, bomb);
                        m_server.SendOnFloor(me, new TrapMessage.GCUpdateTrap { operate = 0, trapInfo = laidTrap.trap });
                    }
                    break;
                case MultiplayerMessage.CGStartHelpTeamMember help:
                    // A member standing beside a downed one of the team helps it up, unless moved or hurt.
                    Account member = m_server.RoleAccount(help.playerID);
                    bool can = member != null && member != me && member.downed && !me.downed && me.hp > 0 && member.battleId == me.battleId && member.battleTeam == me.battleTeam && member.battleFloor == me.battleFloor;
                    Send(new MultiplayerMessage.GCStartHelpTeamMemberResult { result = can ? 1 : 0, playerID = help.playerID, time = m_server.HelpSeconds });
                    if (!can) break;
                    me.helping = member;
                    me.helpDone = Now() + m_server.HelpSeconds * 1000L;
                    m_server.SessionOf(member)?.Send(new MultiplayerMessage.GCBeHelp { playerID = me.role.playerID });
                    break;
                case TrapMessage.CGTrapHurtResult hurt:
                    // The client tells that the trap it stepped on reached it.
                    if (me.caught.by == null || me.caught.trap != hurt.trapId) break;
                    Account layer = me.caught.by;
                    me.caught = (0, null);
                    m_server.Hurt(me, layer, m_server.m_config.trapConfig.First(t => t.ID == hurt.trapId).damage, hurt.trapId);
                    break;
                case CGUseItem use:
                    // One of the stack is used; an item with a buff heals by it.
                    BagInfo used = me.bag.FirstOrDefault(b => b.guid == use.guid);
                    Send(new GCUseItemResult { result = used == null ? 0 : 1, guid = use.guid, templateId = use.templateId });
                    if (used == null) break;
                    if (--used.num <= 0) me.bag.Remove(used);
                    SendBag();
                    config.ItemInfo info = m_server.m_config.itemInfo.FirstOrDefault(i => i.ID == used.templateId);
                    config.BuffConfig buff = info == null ? null : m_server.m_config.buffConfig.FirstOrDefault(b => b.ID == info.effect);
                    if (buff == null) break;
                    int heal = Math.Min(buff.effectTime > 0 ? buff.effect * buff.effectTime / 1000 : buff.effect, 100 - me.hp);
                    me.hp += heal;
                    m_server.SendOnFloor(me, new GCUpdateHp { playerID = me.role.playerID, nowHp = me.hp, deltaHp = heal });
                    break;
                case CGDestoryItem destroy:
                    me.bag.RemoveAll(b => b.guid == destroy.guid);
                    SendBag();
                    break;
                case CGGetDeadItems dead:
                    Account body = m_server.RoleAccount(dead.playerID);
                    var items = new GCPushDeadItems { guid = dead.playerID };
                    if (body != null && body.deadBag != null && body.deadFloor == (me.battleId, me.battleFloor)) items.bagInfos.AddRange(body.deadBag);
                    Send(new GCGetDeadItemsResult());
                    Send(items);
                    break;
                case CGPickDeadItem pickDead:
                    Account from = m_server.RoleAccount(pickDead.playerID);
                    BagInfo wanted = pickDead.pickItems.FirstOrDefault();
                    BagInfo lying = from == null || from.deadBag == null || wanted == null || from.deadFloor != (me.battleId, me.battleFloor) ? null : from.deadBag.FirstOrDefault(b => b.guid == wanted.guid);
                    bool got = lying != null && Take(lying.templateId, lying.num, lying.type);
                    if (got)
                    {
                        from.deadBag.Remove(lying);
                        var left = new GCPushDeadItems { guid = from.role.playerID };
                        left.bagInfos.AddRange(from.deadBag);
                        m_server.SendOnFloor(me, left);
                    }
                    Send(new CGPickDeadItemResult { result = got ? 1 : 0 });
                    break;
            }
        }

        // A stack goes into the bag: onto one of its kind, else into a free slot.
        bool Take(int templateId, int num, int type)
        {
            Account me = m_account;
            BagInfo stack = me.bag.FirstOrDefault(b => b.templateId == templateId);
            if (stack == null && me.bag.Count >= BagSlots) return false;
            if (stack == null) me.bag.Add(stack = new BagInfo { guid = m_server.m_nextDrop++, templateId = templateId, type = type, playerID = me.role.playerID });
            stack.num += num;
            SendBag();
            return true;
        }

        void Attack(CGAttack attack)
        {
            Account me = m_account;
            config.Equipment kind = m_server.m_config.equipment.FirstOrDefault(e => e.ID == attack.weaponId);
            WeaponInfo weapon = me.weapons.FirstOrDefault(w => w.templateID == attack.weaponId);
            if (kind != null && kind.type1 == Grenade)
            {
                Throw(attack, weapon);
                return;
            }
            // A gun fires only a bullet of its magazine; fists need none.
            if (kind != null)
            {
                if (weapon == null || weapon.buttleNum < 1) return;
                weapon.buttleNum--;
                Send(new GCPushWeaponButtle { weaponId = weapon.templateID, buttleNum = weapon.buttleNum });
            }
            Account target = attack.targetType != 1 ? null : m_server.OnFloor(me).FirstOrDefault(a =>
                a != me && a.role.playerID == attack.targetId && a.hp > 0 && (me.battleTeam == 0 || a.battleTeam != me.battleTeam));
            // An NPC standing on the floor (target type 2) can be hit too.
            Npc npc = attack.targetType == 2 ? m_server.StandingNpc(me, attack.targetId) : null;
            GCBroadAttack shot = Shot(attack);
            int hits = 0;
            foreach (BulletInfo bullet in attack.bulletInfo)
            {
                bool hit = (target != null || npc != null) && bullet.percent > 0;
                if (hit) hits++;
                shot.bulletInfo.Add(new BulletInfo { percent = bullet.percent, isHit = hit, hitPos = bullet.hitPos, dirPos = bullet.dirPos });
            }
            m_server.SendOnFloor(me, shot);
            int damage = hits * (kind == null ? FistDamage : kind.damage);
            if (hits > 0 && npc != null) m_server.HurtNpc(me, npc, damage);
            else if (hits > 0) m_server.Hurt(target, me, damage, attack.weaponId);
        }

        // What the others see of an attack.
        GCBroadAttack Shot(CGAttack attack)
        {
            var shot = new GCBroadAttack
            {
                playerID = m_account.role.playerID, targetId = attack.targetId, type = attack.type, clientTime = attack.clientTime, serverTime = Now(),
                fromPos = attack.fromPos, fromDir = attack.fromDir, weaponId = attack.weaponId, attitude = attack.attitude, targetType = attack.targetType,
            };
            shot.grenadeInfo.AddRange(attack.grenadeInfo);
            return shot;
        }

        // A thrown grenade leaves the hands and bursts where its path ends (else at its target, else
        // the weapon's distance ahead), hurting everyone within its range.
        void Throw(CGAttack attack, WeaponInfo grenade)
        {
            Account me = m_account;
            if (grenade == null) return;
            me.weapons.Remove(grenade);
            if (me.weapons.Count > 0 && !me.weapons.Any(w => w.isUsed == 1)) me.weapons[0].isUsed = 1;
            m_server.SendOnFloor(me, Shot(attack));
            SendWeapons();
            GrenadeInfo path = attack.grenadeInfo.FirstOrDefault();
            Vector3Info at = path != null && path.flyPath.Count > 0 ? path.flyPath.Last().pos : attack.targetId != 0 && attack.targetId != me.role.playerID ? attack.targetPos : null;
            config.ThrowingItemConfig blast = m_server.m_config.throwingItemConfig.First(t => t.ID == grenade.templateID);
            if (at == null)
            {
                // Thrown at nobody with no path, it flies the weapon's distance ahead.
                Vector3Info from = attack.fromPos ?? new Vector3Info();
                double yaw = (attack.fromDir == null ? 0 : attack.fromDir.y / 1000.0) * Math.PI / 180.0;
                int reach = m_server.m_config.equipment.First(e => e.ID == grenade.templateID).distance * 1000;
                at = new Vector3Info { x = from.x + (int)(Math.Sin(yaw) * reach), y = from.y, z = from.z + (int)(Math.Cos(yaw) * reach) };
            }
            // It bursts on the ground under its path's end, as the client shows it.
            at = new Vector3Info { x = at.x, z = at.z };
            foreach (Account near in m_server.OnFloor(me).Where(a => a.hp > 0 && Distance(a.battlePos, 100f, at, 1000f) <= blast.boomRange).ToList())
            {
                m_server.Hurt(near, me, blast.boomInitialDamge, grenade.templateID);
                // A fire grenade sets those it caught burning for a while.
                if (blast.effectLastTime <= 0 || near.battleId == 0) continue;
                near.burning = (Now() + blast.effectLastTime, blast, me);
                near.burnNext = Now() + blast.effectTimeInterval;
                m_server.SendOnFloor(near, new GCPushGrenadeFireBufOn { playerId = near.role.playerID });
            }
        }

        // What lies on the player's floor, and the player's bag.
        void SendDrops()
        {
            List<Drop> drops = m_server.DropsOn(m_account.battleId, m_account.battleFloor);
            var equips = new GCPushDropEquip { type = 1 };
            equips.dropEquips.AddRange(drops.Where(d => d.equip).Select(d => new DropEquip { guid = d.guid, templateId = d.templateId, pos = d.pos, type = 1 }));
            Send(equips);
            var items = new GCPushRefreshItemInfo();
            items.rubbishs.AddRange(drops.Where(d => !d.equip).Select(d => new RefreshItemInfo { guid = d.guid, itemId = d.templateId, num = d.num, pos = d.pos, type = 2 }));
            Send(items);
            SendBag();
        }

        void SendBag()
        {
            var bag = new GCPushBagInfo { serverTime = Now(), liftCardNum = m_account.liftCards };
            bag.bagInfos.AddRange(m_account.bag);
            Send(bag);
        }

        // The player's weapons, to everyone on the floor.
        void SendWeapons()
        {
            PlayerInfo info = Player(m_account);
            info.weapons.AddRange(m_account.weapons);
            m_server.SendOnFloor(m_account, new GCPushPlayerInfo { playerInfo = info, serverTime = Now() });
        }
    }
}
