// Stand-in of the game's server (not the real server): the gas on the battle's clock, from the
// client's smog table. The lowest floor of a battle is the safe one; the others are warned the
// table's marktime before the gas comes, and then hurt whoever stands on them each second, more at
// each stage (every rate seconds, up to maxrate stages).
using System.Collections.Generic;
using System.Linq;
using InnerMessage;
using PlayerMessage;

public sealed partial class GameServer
{
    // Seconds from a battle's match to the gas on its upper floors (the smog table's refreshtime).
    public int GasSeconds { get; set; }
    // Each battle's gas: when it came, or 0 while it is only announced; no entry before that.
    readonly Dictionary<long, long> m_gas = new Dictionary<long, long>();

    config.SmogConfig Smog { get { return m_config.smogConfig.First(s => s.sceneid == BattleScene); } }

    // The floors of the battle's floor table rows.
    IEnumerable<int> BattleFloors { get { return m_config.floorConfig.Where(f => Battle.floorIds.Contains(f.ID)).Select(f => f.floor); } }

    int SafeFloor { get { return BattleFloors.Min(); } }

    // Runs each second: warns, brings the gas, and hurts those in it.
    void SpreadGas()
    {
        config.SmogConfig smog = Smog;
        int seconds = GasSeconds > 0 ? GasSeconds : smog.refreshtime;
        long now = Now();
        int safe = SafeFloor;
        var floors = BattleFloors.Where(f => f != safe).ToList();
        foreach (var (battle, players, since) in RunningBattles(now))
        {
            if (!m_gas.TryGetValue(battle, out long came) && since >= (seconds - smog.marktime) * 1000L)
            {
                m_gas[battle] = 0;
                var warning = new GCPushSmogWarning { serverTime = now };
                warning.smogInfo.AddRange(floors.Select(f => new SmogInfo { floor = f, time = (int)System.Math.Max(0, seconds - since / 1000) }));
                foreach (Account a in players)
                {
                    SessionOf(a)?.Send(new GCPushCenterSmogFloor { floor = safe });
                    SessionOf(a)?.Send(warning);
                }
            }
            else if (came == 0 && m_gas.ContainsKey(battle) && since >= seconds * 1000L)
            {
                m_gas[battle] = now;
                var gas = new GCPushSmogInfo { type = 1, serverTime = now };
                gas.smogInfo.AddRange(floors.Select(f => new SmogInfo { floor = f }));
                foreach (Account a in players) SessionOf(a)?.Send(gas);
            }
            else if (came > 0)
            {
                int stage = System.Math.Min((int)((now - came) / 1000 / System.Math.Max(1, smog.rate)), smog.maxrate - 1);
                foreach (Account a in players.Where(p => p.hp > 0 && floors.Contains(p.battleFloor) && p.floorReady == p.battleFloor))
                {
                    Hurt(a, null, smog.damage + smog.adddamage * stage, 0);
                }
            }
        }
    }
}
