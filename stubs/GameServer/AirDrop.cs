// Stand-in of the game's server (not the real server): the air drops of the client's vending machine
// table on the battle's clock. Each is announced on the minimap, lands AirDropSeconds after the match,
// and then its box holds the row's items until they are taken.
using System.Collections.Generic;
using System.Linq;
using BattleMessage;
using InnerMessage;
using PlayerMessage;

public sealed partial class GameServer
{
    // Seconds from a battle's match to its air drops, and how long before they are announced.
    public int AirDropSeconds { get; set; } = 90;
    const int AirDropWarning = 10;
    const int AirDropAnnounced = 0, AirDropOpen = 2, AirDropEmpty = 3;
    // What is left in each battle's boxes once they have landed; announced ones have no entry yet.
    readonly Dictionary<(long battle, int box), List<DropInfo>> m_airDrops = new Dictionary<(long, int), List<DropInfo>>();
    readonly HashSet<long> m_airDropsAnnounced = new HashSet<long>();

    IEnumerable<config.VendingMachineInfo> AirDrops { get { return m_config.vendingMachineInfo.Where(v => v.sceneid == BattleScene); } }

    int AirDropState(long battle, config.VendingMachineInfo drop)
    {
        if (!m_airDrops.TryGetValue((battle, drop.ID), out List<DropInfo> left)) return AirDropAnnounced;
        return left.Count > 0 ? AirDropOpen : AirDropEmpty;
    }

    // Runs each second: announces, then lands, each battle's air drops.
    void DropFromTheAir()
    {
        long now = Now();
        foreach (var (battle, players, since) in RunningBattles(now))
        {
            bool lands = since >= AirDropSeconds * 1000L && !m_airDrops.Keys.Any(k => k.battle == battle);
            if (lands)
            {
                foreach (config.VendingMachineInfo drop in AirDrops)
                {
                    m_airDrops[(battle, drop.ID)] = drop.item.Select(i => new DropInfo { templateID = i, num = DropCount(i), type = 2 }).ToList();
                }
            }
            else if (m_airDropsAnnounced.Contains(battle) || since < (AirDropSeconds - AirDropWarning) * 1000L)
            {
                continue;
            }
            m_airDropsAnnounced.Add(battle);
            foreach (Account a in players) SendAirDrops(a, (int)System.Math.Max(0, AirDropSeconds - since / 1000));
        }
    }

    // The minimap's news of the battle's air drops, and those of the player's floor.
    void SendAirDrops(Account to, int seconds)
    {
        var news = new GCPushAirdropMsg();
        foreach (var floor in AirDrops.GroupBy(d => d.floor))
        {
            var msg = new AirBoxMsg { floor = floor.Key };
            msg.airBoxInfo.AddRange(floor.Select(d => new AirBoxInfo { aidDropId = d.ID, state = AirDropState(to.battleId, d), time = seconds }));
            news.airBox.Add(msg);
        }
        SessionOf(to)?.Send(news);
        var here = new GCPushAirdropInfo();
        here.airBox.AddRange(AirDrops.Where(d => d.floor == to.battleFloor).Select(d => new AirBoxInfo { aidDropId = d.ID, state = AirDropState(to.battleId, d), time = seconds }));
        SessionOf(to)?.Send(here);
        var open = new GCPushVendingMachineInfo { serverTime = Now() };
        open.machineId.AddRange(AirDrops.Where(d => AirDropState(to.battleId, d) == AirDropOpen).Select(d => d.ID));
        SessionOf(to)?.Send(open);
    }

    sealed partial class Session
    {
        void AnswerAirDrop(object message)
        {
            Account me = m_account;
            if (me.battleId == 0) return;
            switch (message)
            {
                case CGEnterFloorOk _ when m_server.m_airDropsAnnounced.Contains(me.battleId):
                    m_server.SendAirDrops(me, 0);
                    break;
                case CGDecvice open:
                    // A landed box on the player's floor shows what is left in it.
                    config.VendingMachineInfo drop = m_server.AirDrops.FirstOrDefault(d => d.ID == open.templateID && d.floor == me.battleFloor);
                    var inside = new GCDeviceResult { templateID = open.templateID, type = open.type };
                    if (drop != null && m_server.m_airDrops.TryGetValue((me.battleId, drop.ID), out List<DropInfo> left)) inside.dropInfos.AddRange(left);
                    Send(inside);
                    break;
                case CGPickDrop pick when pick.guid == 0:
                    // An item taken out of a box.
                    DropInfo wanted = pick.picks.FirstOrDefault();
                    List<DropInfo> box = m_server.m_airDrops.TryGetValue((me.battleId, pick.templateID), out List<DropInfo> items) ? items : null;
                    DropInfo item = box == null || wanted == null ? null : box.FirstOrDefault(i => i.templateID == wanted.templateID);
                    bool taken = item != null && Take(item.templateID, item.num, item.type);
                    if (taken) box.Remove(item);
                    Send(new GCPickDropResult { result = taken ? 1 : 0, templateID = pick.templateID, type = pick.type });
                    if (taken && box.Count == 0) foreach (Account a in m_server.OnFloor(me)) m_server.SendAirDrops(a, 0);
                    break;
            }
        }
    }
}
