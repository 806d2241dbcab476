// Stand-in of the game's server (not the real server): the battle side on the same ports. A match
// puts the role into a battle of the client's battle table; the client enters its waiting floor,
// chooses a floor, moves between floors and leaves, and the end of the battle counts in its role. A
// match asked for with the tutorial's link is a battle of its own on the tutorial's floor, which the
// client plays by itself; it ends when the client clears the role's guide flag.
using System.Collections.Generic;
using System.Linq;
using BattleMessage;
using InnerMessage;
using PlayerMessage;

public sealed partial class GameServer
{
    // The battle table's row that a match uses, and its waiting floor.
    const int BattleScene = 1;
    const int WaitingFloor = -1;
    // The scene link the client asks for the tutorial with (knockout.EnterType.TUTORIAL), and the
    // battle table's row of the tutorial.
    const int TutorialLink = 0;
    const int TutorialScene = 2;
    long m_nextBattle = 1;

    // Whether matches send the client to the battle over its KCP path (UDP, type 1) or TCP (0).
    public bool BattleOverUdp { get; set; }

    // The lift cards each player gets as a battle starts.
    public int LiftCards { get; set; } = 1;

    // The lift of the waiting floor goes down a floor each floor's time, to 0 (the ground).
    void MoveLifts()
    {
        long now = Now();
        foreach (Account rider in m_accountsByDevice.Values.Where(a => a.battleId != 0 && a.battleFloor == WaitingFloor && a.liftFloor > 0 && a.liftNext <= now).ToList())
        {
            rider.liftFloor--;
            config.FloorAnimation stay = m_config.floorAnimation.FirstOrDefault(f => f.sceneid == BattleScene && f.floor == rider.liftFloor);
            rider.liftNext = now + (stay == null ? 3 : stay.floortime) * 1000L;
            SessionOf(rider)?.Send(new GCPushSelectFloorWindows { beginFloor = rider.liftFloor });
        }
    }

    // The battle table's row of the battle a match uses.
    config.BattleScenes Battle { get { return m_config.battleScenes.First(b => b.ID == BattleScene); } }

    // One in a battle of that kind that started within the battle's waiting time: a player who
    // starts now meets it there.
    Account Waiting(System.Func<Account, bool> kind)
    {
        return m_accountsByDevice.Values.FirstOrDefault(a => a.battleId != 0 && kind(a) && Now() - a.battleStart < Battle.waitTime * 1000L);
    }

    IEnumerable<Account> InBattle(long battleId)
    {
        return m_accountsByDevice.Values.Where(a => a.role != null && a.battleId == battleId && battleId != 0);
    }

    // The battles in progress, each with its players and the milliseconds since its match.
    List<(long battle, List<Account> players, long since)> RunningBattles(long now)
    {
        return m_accountsByDevice.Values.Where(a => a.role != null && a.battleId != 0 && !a.tutorial).GroupBy(a => a.battleId)
            .Select(g => (g.Key, g.ToList(), now - g.Min(a => a.battleStart))).ToList();
    }

    sealed partial class Session
    {
        void Match(bool tutorial)
        {
            // Players who start within the battle's waiting time meet in one battle.
            Account waiting = tutorial ? null : m_server.Waiting(a => a.battleTeam == 0 && !a.tutorial);
            m_account.tutorial = tutorial;
            m_account.battleTeam = 0;
            m_account.NewBattle(m_server.LiftCards);
            m_account.battleId = waiting != null ? waiting.battleId : m_server.m_nextBattle++;
            m_account.battleStart = waiting != null ? waiting.battleStart : Now();
            Send(new GCMatchResult { result = 1, host = "127.0.0.1", port = m_server.BattlePort, battleId = m_account.battleId, battleSceneId = tutorial ? TutorialScene : BattleScene, type = m_server.BattleOverUdp ? 1 : 0 });
        }

        // The battle's connection names its role in its first message.
        void EnterScene(CGEnterScene enter)
        {
            Account account = m_server.RoleAccount(enter.playerID);
            if (account == null || account.battleId == 0 || account.battleId != enter.roomId)
            {
                Send(new GCEnterSceneResult { result = 0 });
                return;
            }
            m_account = account;
            int scene = account.tutorial ? TutorialScene : BattleScene;
            config.BattleScenes battle = m_server.m_config.battleScenes.First(b => b.ID == scene);
            var floors = new BattleSceneConfig { totalFloors = battle.totalfloor };
            foreach (int floor in battle.floorIds)
            {
                floors.floorHasSmoke.Add(false);
                floors.smokeParam.Add("");
                floors.floorType.Add(0);
            }
            Send(new GCEnterSceneResult { result = 1, serverTime = Now(), sceneLinkId = scene, battleSceneConfig = floors });
            // The battle starts on its waiting floor.
            account.battleFloor = WaitingFloor;
            account.floorReady = int.MinValue;
            Send(new GCEnterFloorResult { result = 1, serverTime = Now(), floorId = WaitingFloor });
        }

        void Relogin(CGRequestRelogin relogin)
        {
            Account account = m_server.RoleAccount(relogin.playerId);
            bool back = account != null && account.battleId != 0 && account.battleId == relogin.roomId;
            if (back) m_account = account;
            Send(new GCRequestReloginResult { result = back ? 1 : 0, floorId = back ? account.battleFloor : 0 });
        }

        internal void SendFloor()
        {
            var floor = new GCPushFloorObj { serverTime = Now() };
            floor.players.AddRange(m_server.InBattle(m_account.battleId).Where(a => a.battleFloor == m_account.battleFloor).Select(Player));
            Send(floor);
            Send(new GCPushFloorPlayerNum { floorPlayerNum = floor.players.Count, allPlayerNum = m_server.InBattle(m_account.battleId).Count() });
        }

        PlayerInfo Player(Account account)
        {
            LoginMessage.RoleInfo role = account.role;
            PlayerModelInfo model = m_server.ModelOf(account);
            return new PlayerInfo
            {
                playerID = role.playerID, level = role.level, name = role.name, roleId = role.roleId, floor = account.battleFloor,
                pos = account.battlePos ?? new Vector3Info(), direction = new Vector3Info(),
                attrInfo = new AttrInfo { hp = account.hp, maxHp = 100, stamina = 100, maxStamina = 100, groundHp = 100, maxGroundHp = 100 },
                hat = model.hat, glasses = model.glasses, coat = model.coat, tattoo = model.tattoo, glove = model.glove, belt = model.belt, trousers = model.trousers, shoes = model.shoes,
            };
        }

        void AnswerBattle(object message)
        {
            Account me = m_account;
            switch (message)
            {
                case CGJoinMatch join:
                    // Start pressed again while matched changes nothing.
                    if (me.battleId == 0) Match(join.sceneLinkId == TutorialLink);
                    break;
                case CGSetGuide guide:
                    // Cleared once the tutorial is started; clearing it at the tutorial's end ends
                    // its battle, which pays its first place.
                    me.role.guide = guide.guide;
                    if (!guide.guide && me.tutorial)
                    {
                        me.battleId = 0;
                        m_server.Reward(me, 1, out _, out _, out _);
                        SendRole();
                    }
                    me.tutorial &= guide.guide;
                    Send(new GCSetGuideResult { result = true });
                    break;
                case CGEnterFloorOk _:
                    me.floorReady = me.battleFloor;
                    SendFloor();
                    // The others on the floor, once their own floor is loaded, see the player come.
                    foreach (Account other in m_server.InBattle(me.battleId).Where(a => a != me && a.floorReady == me.battleFloor)) m_server.SessionOf(other)?.SendFloor();
                    Send(new GCPushStartTime { beginTime = me.battleStart });
                    m_server.SendNpcs(me);
                    if (me.battleFloor == WaitingFloor && !me.tutorial)
                    {
                        // The countdown to the start, then the lift opens and starts from above the
                        // top floor.
                        int wait = m_server.Battle.waitTime;
                        Send(new GCPushStartCountdown { time = wait });
                        Send(new GCPushReadyStart { beginTime = me.battleStart + wait * 1000L });
                        SendRandomFloor(me.battleId);
                        Send(new GCPushSelectFloorWindows { beginFloor = WaitingFloor });
                        me.liftFloor = m_server.Battle.totalfloor + 1;
                        me.liftNext = Now() + 1000;
                    }
                    break;
                case CGRequestFloorInfo _:
                    SendFloor();
                    break;
                case CGStartMove move:
                    // The others on the floor see the player go.
                    me.battlePos = move.pos;
                    var moved = new GCBroadPlayerMoveInfo { playerID = me.role.playerID, pos = move.pos, direction = move.direction, moveType = move.moveType };
                    foreach (Account other in m_server.InBattle(me.battleId).Where(a => a != me && a.floorReady == me.battleFloor)) m_server.SessionOf(other)?.Send(moved);
                    break;
                case CGEnterFloor enter:
                    // A floor of the battle, by its number; the stairs lead to the next ones, and an
                    // elevator (an entry point past the stairs' 0 to 3) to any, for a lift card, whose
                    // new count the bag pushed with the new floor carries.
                    bool elevator = enter.liftId > 3;
                    bool known = m_server.m_config.floorConfig.Any(f => f.floor == enter.floorId && f.sceneid == BattleScene) && (!elevator || me.liftCards > 0);
                    if (known)
                    {
                        if (elevator) me.liftCards--;
                        me.battleFloor = enter.floorId;
                        me.floorReady = int.MinValue;
                        me.battlePos = null;
                    }
                    Send(new GCEnterFloorResult { result = known ? 1 : 0, serverTime = Now(), floorId = enter.floorId });
                    break;
                case CGQuitMatch _ when me.battleFloor == WaitingFloor:
                    // Before a floor is chosen, leaving calls the match off.
                    me.battleId = 0;
                    Send(new CGJoinAndQuitMatchResult { result = 1 });
                    break;
                case CGQuitMatch _:
                    m_server.Leave(me, "");
                    break;
            }
        }
    }
}
