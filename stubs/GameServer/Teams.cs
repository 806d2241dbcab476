// Stand-in of the game's server (not the real server): the lobby's teams, invites between friends,
// ready, the captain's match with each member's confirm, and the match's result for the team.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using InnerMessage;
using MultiplayerMessage;

public sealed partial class GameServer
{
    // How long an invite waits for its answer, in seconds.
    public int InviteSeconds { get; set; } = 15;
    // The code of an answer past its time, which the client's errorMap shows (TEAM_MATCH_OUT_TIME).
    const int ErrorInviteTimedOut = 14004;
    long m_nextTeam = 1;
    // The server's clock (Tick), kept from collection.
    Timer m_clock;

    sealed class Team
    {
        public long id;
        public int type;
        public int autoAdditional = 1;
        public Account captain;
        public readonly List<Account> members = new List<Account>();
        public readonly HashSet<Account> ready = new HashSet<Account>();
        public readonly HashSet<Account> confirmed = new HashSet<Account>();
        public readonly Dictionary<Account, long> invites = new Dictionary<Account, long>();
    }

    readonly List<Team> m_teams = new List<Team>();
    // The type of each team that went to a battle, by its id: the team itself ends when its members
    // leave the lobby for the battle.
    readonly Dictionary<long, int> m_battleTeamTypes = new Dictionary<long, int>();

    Team TeamOf(Account account)
    {
        return m_teams.FirstOrDefault(t => t.members.Contains(account));
    }

    // The server's clock: invites past their time tell the one who invited; lifts move.
    void Tick(object state)
    {
        lock (m_lock)
        {
            MoveLifts();
            SpreadGas();
            Bleed();
            DropFromTheAir();
            MoveNpcs();
            long now = Now();
            foreach (Team team in m_teams.ToArray())
            {
                foreach (KeyValuePair<Account, long> invite in team.invites.Where(i => i.Value <= now).ToArray())
                {
                    team.invites.Remove(invite.Key);
                    SessionOf(team.captain)?.Send(new GCInviteMultiBattleTimeout { playerId = invite.Key.role.playerID });
                }
            }
        }
    }

    PlayerModelInfo ModelOf(Account account)
    {
        LoginMessage.RoleInfo role = account.role;
        Func<long, int> dress = guid => account.fashions.FirstOrDefault(f => f.guid == guid)?.fashionID ?? 0;
        return new PlayerModelInfo
        {
            playerId = role.playerID, roleId = role.roleId, hat = dress(role.hat), glasses = dress(role.glasses), coat = dress(role.coat),
            tattoo = dress(role.tattoo), glove = dress(role.glove), belt = dress(role.belt), trousers = dress(role.trousers), shoes = dress(role.shoes),
        };
    }

    // Each member learns the team as it now is.
    void TellMembers(Team team, bool left)
    {
        var change = new GCPushMemberChange { type = left ? 1 : 0 };
        change.memberInfo.AddRange(team.members.Select(Info));
        change.playerModelInfo.AddRange(team.members.Select(ModelOf));
        foreach (Account member in team.members) SessionOf(member)?.Send(change);
    }

    // A team of one, with this role as its captain.
    Team NewTeam(Account captain, int type)
    {
        var team = new Team { id = m_nextTeam++, type = type, captain = captain };
        team.members.Add(captain);
        m_teams.Add(team);
        return team;
    }

    // The members other than one are told.
    void TellOthers(Team team, Account one, object message)
    {
        foreach (Account member in team.members.Where(m => m != one)) SessionOf(member)?.Send(message);
    }

    void Leave(Account account)
    {
        Team team = TeamOf(account);
        if (team == null) return;
        team.members.Remove(account);
        team.ready.Remove(account);
        if (team.members.Count == 0) m_teams.Remove(team);
    }

    sealed partial class Session
    {
        // A role that goes offline leaves its team, as if it quit.
        void LeaveTeamOnLogout()
        {
            if (m_server.TeamOf(m_account) != null) AnswerTeams(new CGQuitTeam());
        }

        void AnswerTeams(object message)
        {
            Account me = m_account;
            Team team = m_server.TeamOf(me);
            switch (message)
            {
                case CGCreateMultiplayerBattle create:
                    // A team of one, with this role as its captain.
                    m_server.Leave(me);
                    team = m_server.NewTeam(me, create.type);
                    Send(new GCCreateMultiplayerBattleResult { result = 1, type = team.type, autoAdditional = team.autoAdditional });
                    break;
                case CGChangeTeamType change when team != null && team.captain == me:
                    team.type = change.type;
                    Send(new GCChangeTeamTypeResult { result = 1, type = change.type });
                    // Every member is told, the captain too: the client's result handler does nothing.
                    m_server.TellOthers(team, null, new GCPushTeamTypeChange { teamID = team.id, type = change.type });
                    break;
                case CGChangeAutoAdditional auto when team != null:
                    team.autoAdditional = auto.autoAdditional;
                    Send(new GCChangeAutoAdditionalResult { result = 1, autoAdditional = auto.autoAdditional });
                    m_server.TellOthers(team, me, new GCPushChangeAutoAdditional { teamId = team.id, autoAdditional = auto.autoAdditional });
                    break;
                case CGInviteMultiBattle invite:
                    // An online friend who is in no team of more than one; one without a team invites
                    // to a new duo.
                    if (team == null)
                    {
                        team = m_server.NewTeam(me, 1);
                    }
                    Account friend = m_server.RoleAccount(invite.playerId);
                    Session online = friend == null || !me.friends.Contains(invite.playerId) ? null : m_server.SessionOf(friend);
                    Team theirs = friend == null ? null : m_server.TeamOf(friend);
                    bool sent = team != null && online != null && (theirs == null || theirs.members.Count == 1) && team.members.Count < (team.type == 2 ? 4 : 2);
                    Send(new GCInviteMultiBattleResult { result = sent ? 1 : 0, playerId = invite.playerId });
                    if (sent)
                    {
                        team.invites[friend] = Now() + m_server.InviteSeconds * 1000L;
                        online.Send(new GCPushInviteMultiBattle { playerId = me.role.playerID, playerName = me.role.name, time = m_server.InviteSeconds, type = team.type });
                    }
                    break;
                case CGAcceptMultiBattleInvite answer:
                    Account inviter = m_server.RoleAccount(answer.playerId);
                    Team inviting = inviter == null ? null : m_server.TeamOf(inviter);
                    if (inviting == null || !inviting.invites.Remove(me))
                    {
                        Send(new GCAcceptMultiBattleInviteResult { result = 0, playerId = answer.playerId, errorCode = ErrorInviteTimedOut });
                        break;
                    }
                    m_server.SessionOf(inviter)?.Send(new GCPushAcceptMultiBattleInvite { playerId = me.role.playerID, playerName = me.role.name, result = answer.result });
                    if (answer.result)
                    {
                        m_server.Leave(me);
                        inviting.members.Add(me);
                    }
                    Send(new GCAcceptMultiBattleInviteResult { result = 1, playerId = inviting.captain.role.playerID, accept = answer.result, type = inviting.type, autoAdditional = inviting.autoAdditional });
                    if (answer.result) m_server.TellMembers(inviting, false);
                    break;
                case CGMultiBattleReady ready when team != null:
                    if (ready.type == 1) team.ready.Add(me); else team.ready.Remove(me);
                    Send(new GCMultiBattleReadyResult { result = 1, playerId = me.role.playerID, type = ready.type });
                    m_server.TellOthers(team, me, new GCPushMultiBattleReady { playerId = me.role.playerID, type = ready.type });
                    break;
                case CGMultiBattleMatch _ when team != null && team.captain == me:
                    // Every member but the captain must be ready.
                    Account waiting = team.members.FirstOrDefault(m => m != me && !team.ready.Contains(m));
                    if (waiting != null)
                    {
                        Send(new GCPushStartMatchResult { result = 0, playerId = waiting.role.playerID, playerName = waiting.role.name });
                        break;
                    }
                    Send(new GCMultiBattleMatchResult { result = 1 });
                    team.confirmed.Clear();
                    foreach (Account member in team.members) m_server.SessionOf(member)?.Send(new GCPushMultiBattleMatchConfirm());
                    break;
                case CGMultiBattleMatchConfirm confirm when team != null:
                    Send(new GCMultiBattleMatchConfirmResult { result = 1, playerId = confirm.playerId, type = confirm.type });
                    if (confirm.type != 1)
                    {
                        foreach (Account member in team.members) m_server.SessionOf(member)?.Send(new GCPushStartMatchResult { result = 0, playerId = me.role.playerID, playerName = me.role.name });
                        break;
                    }
                    team.confirmed.Add(me);
                    if (team.confirmed.Count < team.members.Count) break;
                    // All joined: the team goes to one battle on this server, that of another team
                    // of its type which matched within the battle's waiting time, else a new one.
                    m_server.m_battleTeamTypes[team.id] = team.type;
                    Account other = m_server.Waiting(a => a.battleTeam != 0 && m_server.m_battleTeamTypes[a.battleTeam] == team.type);
                    long battle = other != null ? other.battleId : m_server.m_nextBattle++;
                    var members = new GCPushTeamMember { teamId = team.id };
                    members.players.AddRange(team.members.Select((m, i) => { PlayerInfo member = Player(m); member.teamIndex = i; return member; }));
                    var result = new BattleMessage.GCMatchResult { result = 1, host = "127.0.0.1", port = m_server.BattlePort, battleId = battle, battleSceneId = BattleScene, type = 0, teamType = team.type, teamId = team.id };
                    foreach (Account member in team.members)
                    {
                        member.battleId = battle;
                        member.battleTeam = team.id;
                        member.battleStart = other != null ? other.battleStart : Now();
                        member.NewBattle(m_server.LiftCards);
                        m_server.SessionOf(member)?.Send(new GCPushStartMatchResult { result = 1, playerId = team.captain.role.playerID, playerName = team.captain.role.name });
                        m_server.SessionOf(member)?.Send(members);
                        m_server.SessionOf(member)?.Send(result);
                    }
                    break;
                case CGRemoveTeamMember remove when team != null && team.captain == me:
                    Account removed = team.members.FirstOrDefault(m => m != me && m.role.playerID == remove.playerId);
                    Send(new GCRemoveTeamMemberResult { result = removed != null ? 1 : 0, playerId = remove.playerId });
                    if (removed == null) break;
                    m_server.Leave(removed);
                    m_server.SessionOf(removed)?.Send(new GCPushRemoveFromTeam { playerId = me.role.playerID, playerName = me.role.name });
                    m_server.TellMembers(team, true);
                    break;
                case CGQuitTeam _ when team != null:
                    m_server.Leave(me);
                    Send(new GCQuitTeamResult { result = 1, playerId = team.captain.role.playerID });
                    if (team.captain == me)
                    {
                        // The captain's leaving breaks the team up.
                        foreach (Account member in team.members.ToArray())
                        {
                            m_server.Leave(member);
                            m_server.SessionOf(member)?.Send(new GCPushTeamDisband { playerId = me.role.playerID, playerName = me.role.name });
                        }
                    }
                    else
                    {
                        m_server.TellMembers(team, true);
                    }
                    break;
            }
        }
    }
}
