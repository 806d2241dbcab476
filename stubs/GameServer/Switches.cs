// Stand-in of the game's server (not the real server): the functions the login opens (the offer
// wall 1, ads 4, the random floor 5), the offer wall's rows from the client's Advertise table at the
// partner level of a role that never played the partner app, and the random floor of a battle.
using System.Collections.Generic;
using System.Linq;
using AdvertisementMessage;

public sealed partial class GameServer
{
    const int FunctionRandomFloor = 5;
    readonly Dictionary<long, int> m_randomFloors = new Dictionary<long, int>();

    // The functions the login's answer opens.
    public List<int> OpenFunctions { get; set; } = new List<int> { 1, 4 };

    // An operator's line "open N ...": the functions later logins open.
    string Open(IEnumerable<string> ids)
    {
        var open = new List<int>();
        foreach (string id in ids)
        {
            if (!int.TryParse(id, out int fun) || fun < 0 || fun > 50) return "open N ... takes function ids from 0 to 50";
            open.Add(fun);
        }
        lock (m_lock) OpenFunctions = open;
        return "later logins open " + (open.Count == 0 ? "no function" : string.Join(" ", open));
    }

    sealed partial class Session
    {
        LoginMessage.SwitchFunctionInfo Switches()
        {
            var switches = new LoginMessage.SwitchFunctionInfo();
            switches.openIdList.AddRange(m_server.OpenFunctions);
            return switches;
        }

        // The partner app was never played: level 0, and no row is gained.
        void SendRewardsInfo()
        {
            var rewards = new GCPushRewardsInfo { level = 0 };
            rewards.items.AddRange(m_server.m_config.advertise.Select(a => new RewardItem { id = a.ID }));
            Send(rewards);
        }

        // The random floor, one of the battle's floors picked for the battle, as its players come to
        // the waiting floor (a push on the lobby's connection is lost as the client goes to the battle).
        void SendRandomFloor(long battle)
        {
            if (!m_server.OpenFunctions.Contains(FunctionRandomFloor)) return;
            if (!m_server.m_randomFloors.TryGetValue(battle, out int floor))
            {
                int[] floors = m_server.BattleFloors.ToArray();
                m_server.m_randomFloors[battle] = floor = floors[m_server.m_random.Next(floors.Length)];
            }
            Send(new BattleMessage.GCPushRandomFloor { floorId = floor });
        }

        void AnswerOfferWall(object message)
        {
            switch (message)
            {
                case CGGetRewardInfo _:
                    SendRewardsInfo();
                    break;
                case CGGetReward _:
                    // Below every row's level, nothing can be taken.
                    Send(new GCGetRewardResult { result = 0 });
                    break;
            }
        }
    }
}
