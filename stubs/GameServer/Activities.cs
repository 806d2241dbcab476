// Stand-in of the game's server (not the real server): daily tasks, achievements and the sign-in
// from the client's tables, the activities with their redeem codes, the ranking of this server's
// roles, and the operator's notices.
using System;
using System.Collections.Generic;
using System.Linq;
using InnerMessage;
using PlayerMessage;

public sealed partial class GameServer
{
    // A task's or an achievement's state (the client's MissionRewardState).
    const int MissionOpen = 0;
    const int MissionDone = 1;
    const int MissionRewarded = 2;
    // The daily task type that logging in fulfils, and the achievement type of the first login.
    const int TaskLogin = 1;
    // The activity types (the client's ActivityType) and the redeem errors its CD-key page shows.
    const int ActivityPay = 1;
    const int ActivityCode = 2;
    const int CodeUsed = 11000;
    const int CodeUnknown = 11001;
    // Codes the operator gave, with their rewards ("rewardId:count;..."), and who used each.
    readonly Dictionary<string, string> m_codes = new Dictionary<string, string>();
    readonly Dictionary<string, HashSet<long>> m_codesUsed = new Dictionary<string, HashSet<long>>();

    // "code CODE REWARDS" and "notice TEXT".
    string Operate(string[] words)
    {
        lock (m_lock)
        {
            if (words[0] == "code")
            {
                m_codes[words[1]] = words[2];
                return "code " + words[1] + " gives " + words[2];
            }
            string text = words[1] + (words.Length > 2 ? " " + words[2] : "");
            // Each language's text as the client reads it: "KEY": "text", each entry ending in a comma.
            string notice = "{\"EN\": \"" + text + "\", \"ZH-CN\": \"" + text + "\", }";
            foreach (Session session in m_sessions.Where(s => s.m_account != null)) session.Send(new GCPushMsg { msg = notice });
            return "notice sent";
        }
    }

    // What a "rewardId:count;..." text gives, by the client's reward table.
    void Give(LoginMessage.RoleInfo role, string rewards)
    {
        foreach (string entry in (rewards ?? "").Split(';').Where(e => e.Contains(':')))
        {
            string[] pair = entry.Split(':');
            config.Reward reward = m_config.reward.FirstOrDefault(r => r.ID.ToString() == pair[0]);
            int count = int.Parse(pair[1]);
            if (reward == null) continue;
            role.gold += reward.gold * count;
            role.diamond += reward.diamond * count;
        }
    }

    sealed partial class Session
    {
        internal void SendActivities()
        {
            Account account = m_account;
            foreach (config.DailyConfig task in m_server.m_config.dailyConfig.Where(t => !account.tasks.ContainsKey(t.ID)))
                account.tasks[task.ID] = new TaskInfo { taskId = task.ID, schedule = task.type == TaskLogin ? task.missionNum : 0, state = task.type == TaskLogin ? MissionDone : MissionOpen };
            foreach (config.AchievementConfig goal in m_server.m_config.achievementConfig.Where(a => !account.achievements.ContainsKey(a.ID)))
                account.achievements[goal.ID] = new AchievementInfo { achievementId = goal.ID, schedule = goal.missionType == TaskLogin ? goal.missionNum : 0, state = goal.missionType == TaskLogin ? MissionDone : MissionOpen };
            var tasks = new GCPushTaskInfo();
            tasks.taskInfo.AddRange(account.tasks.Values);
            Send(tasks);
            var achievements = new GCPushAchievementInfo();
            achievements.achievementInfo.AddRange(account.achievements.Values);
            Send(achievements);
            Send(new DailySignMessage.GCPushSignInfo { day = account.signedDays, canSign = account.lastSign == DateTime.UtcNow.Date ? 0 : 1 });
            var operations = new OperationMessage.GCPushOperationInfo();
            foreach (config.OperationConfig operation in m_server.m_config.operationConfig)
            {
                config.ActiveConfig active = m_server.m_config.activeConfig.FirstOrDefault(a => a.Id == operation.activeId);
                var message = new OperationMessage.ActiveMessage
                {
                    activeType = active == null ? 0 : active.type,
                    activeId = operation.activeId,
                    buttonDescribe = operation.buttonDescribe,
                    startDate = Date(operation.startDate),
                    endDate = Date(operation.endDate),
                    recieveEndDate = Date(operation.recieveEndDate),
                    icon = operation.icon,
                    iconDescrbe = operation.iconDescrbe,
                };
                if (message.activeType == ActivityPay) message.recharge = new OperationMessage.RechargeActiveMessage();
                operations.activeList.Add(message);
            }
            Send(operations);
        }

        static long Date(string date)
        {
            return DateTimeOffset.TryParse(date, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeUniversal, out DateTimeOffset time) ? time.ToUnixTimeMilliseconds() : 0;
        }

        void AnswerActivities(object message)
        {
            Account account = m_account;
            config.DataMan tables = m_server.m_config;
            switch (message)
            {
                case CGGetTaskReward reward:
                    bool taken = account.tasks.TryGetValue(reward.taskId, out TaskInfo task) && task.state == MissionDone;
                    if (taken)
                    {
                        task.state = MissionRewarded;
                        m_server.Give(account.role, tables.dailyConfig.First(t => t.ID == task.taskId).reward);
                    }
                    Send(new GCGetTaskRewardResult { taskId = reward.taskId, result = taken ? 1 : 0 });
                    SendActivities();
                    SendRole();
                    break;
                case CGGetAchievementReward reward:
                    bool reached = account.achievements.TryGetValue(reward.achievementId, out AchievementInfo goal) && goal.state == MissionDone;
                    if (reached)
                    {
                        goal.state = MissionRewarded;
                        m_server.Give(account.role, tables.achievementConfig.First(a => a.ID == goal.achievementId).reward);
                    }
                    Send(new GCGetAchievementRewardResult { achievementId = reward.achievementId, result = reached ? 1 : 0 });
                    SendActivities();
                    SendRole();
                    break;
                case DailySignMessage.CGSign _:
                    // Once a day, each day of the row after the last.
                    bool signs = account.lastSign != DateTime.UtcNow.Date;
                    if (signs)
                    {
                        account.lastSign = DateTime.UtcNow.Date;
                        account.signedDays++;
                        m_server.Give(account.role, tables.signReward.FirstOrDefault(s => s.ID == account.signedDays)?.reward);
                    }
                    Send(new DailySignMessage.GCSignResult { result = signs ? 1 : 0, day = account.signedDays });
                    SendActivities();
                    SendRole();
                    break;
                case OPMessage.CGRedeem redeem:
                    string code = (redeem.code ?? "").Trim();
                    if (!m_server.m_codes.TryGetValue(code, out string rewards))
                    {
                        Send(new OPMessage.GCRedeem { result = 0, errorCode = CodeUnknown });
                        break;
                    }
                    if (!m_server.m_codesUsed.TryGetValue(code, out HashSet<long> used)) m_server.m_codesUsed[code] = used = new HashSet<long>();
                    if (!used.Add(account.role.playerID))
                    {
                        Send(new OPMessage.GCRedeem { result = 0, errorCode = CodeUsed });
                        break;
                    }
                    m_server.Give(account.role, rewards);
                    Send(new OPMessage.GCRedeem { result = 1, reward = rewards });
                    SendRole();
                    break;
                case OperationMessage.CGRequestRechargeActiveReward _:
                    // Nothing was ever paid here, so no top-up target is reached.
                    Send(new OperationMessage.GCRequestRechargeActiveRewardResult { result = 0 });
                    break;
                case CGGetRank rank:
                    // Rank types 1-3 count battles, 4-6 wins, 7-9 kills (of which nothing is kept).
                    Func<LoginMessage.RoleInfo, int> value = rank.rankType <= 3 ? r => r.battleNum : rank.rankType <= 6 ? r => r.chickenNum : r => 0;
                    List<LoginMessage.RoleInfo> roles = m_server.m_accountsByDevice.Values.Where(a => a.role != null).Select(a => a.role)
                        .OrderByDescending(value).ThenBy(r => r.playerID).ToList();
                    var ranks = new GCPushRankInfo { playerId = account.role.playerID, rankType = rank.rankType, myScore = value(account.role) };
                    ranks.myRank = roles.IndexOf(account.role) + 1;
                    ranks.rankInfo.AddRange(roles.Select((r, i) => new RankInfo { playerId = r.playerID, playerName = r.name, rank = i + 1, score = value(r) }));
                    Send(ranks);
                    break;
            }
        }
    }
}
