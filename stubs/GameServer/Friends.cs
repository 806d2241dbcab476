// Stand-in of the game's server (not the real server): friends, requests, the player card and
// private chat between the roles of this server.
using System.Collections.Generic;
using System.Linq;
using InnerMessage;
using MultiplayerMessage;

public sealed partial class GameServer
{
    sealed partial class Session
    {
        // How many players the recommendation lists at most.
        const int Recommended = 10;

        void AnswerFriends(object message)
        {
            LoginMessage.RoleInfo role = m_account.role;
            switch (message)
            {
                case CGGetFriends _:
                    SendFriends(m_account);
                    break;
                case CGGetFriendApplyList _:
                    SendApplicants(m_account);
                    break;
                case CGGetRecommendFriends _:
                    var recommended = new GCPushRecommendFriends();
                    recommended.friendsInfo.AddRange(Roles().Where(a => a != m_account && !m_account.friends.Contains(a.role.playerID) && m_server.SessionOf(a) != null)
                        .Take(Recommended).Select(m_server.Info));
                    Send(recommended);
                    break;
                case CGSearchFriends search:
                    // By a part of the name, or by the whole id.
                    string text = (search.name ?? "").Trim();
                    var found = new GCSearchFriendsResult { result = 1 };
                    found.friendsInfo.AddRange(Roles().Where(a => text.Length > 0 && (a.role.name.Contains(text) || a.role.playerID.ToString() == text)).Select(m_server.Info));
                    Send(found);
                    break;
                case CGGetFriendDetailedInfo detail:
                    Account shown = m_server.RoleAccount(detail.playerId);
                    if (shown != null)
                    {
                        Send(new GCPushFriendDetailedInfo { friendInfo = m_server.Info(shown), battleNum = shown.role.battleNum, chickenNum = shown.role.chickenNum });
                    }
                    break;
                case CGFriendApply apply:
                    Account asked = m_server.RoleAccount(apply.playerId);
                    bool allowed = asked != null && asked != m_account && asked.role.allowFriendApply && !asked.friends.Contains(role.playerID);
                    Send(new GCFriendApplyResult { result = allowed ? 1 : 0, playerId = apply.playerId });
                    if (allowed && !asked.applicants.Contains(role.playerID))
                    {
                        asked.applicants.Add(role.playerID);
                        m_server.SessionOf(asked)?.SendApplicants(asked);
                    }
                    break;
                case CGFriendAccept accept:
                    bool accepted = accept.type == 1 && m_account.applicants.Contains(accept.playerId);
                    m_account.applicants.Remove(accept.playerId);
                    if (accepted)
                    {
                        MakeFriends(m_server.RoleAccount(accept.playerId));
                    }
                    Send(new GCFriendAcceptResult { result = accepted ? 1 : 0, playerId = accept.playerId });
                    break;
                case CGFriendAcceptAll all:
                    List<long> applicants = m_account.applicants.ToList();
                    m_account.applicants.Clear();
                    if (all.type == (int)FriendAcceptAllType.AcceptAll)
                    {
                        foreach (long id in applicants) MakeFriends(m_server.RoleAccount(id));
                    }
                    Send(new GCFriendAcceptAllResult { result = all.type == (int)FriendAcceptAllType.AcceptAll ? (int)FriendAcceptAllType.AcceptAll : (int)FriendAcceptAllType.IgnoreAll });
                    break;
                case CGDelFriend remove:
                    Account former = m_server.RoleAccount(remove.playerId);
                    bool removed = former != null && m_account.friends.Remove(remove.playerId);
                    Send(new GCDelFriendResult { result = removed ? 1 : 0, playerId = remove.playerId });
                    if (removed)
                    {
                        former.friends.Remove(role.playerID);
                        m_server.SessionOf(former)?.Send(new GCPushBeRemoveFriend { playerId = role.playerID });
                        // The lobby's own friend list follows the whole list.
                        SendFriends(m_account);
                        m_server.SessionOf(former)?.SendFriends(former);
                    }
                    break;
                case CGAllowFriendApply allow:
                    role.allowFriendApply = allow.b;
                    Send(new GCAllowFriendApplyResult { result = 1 });
                    break;
                case CGChangePlayerCard card:
                    role.cardContent = card.content ?? "";
                    Send(new GCChangePlayerCardResult { result = 1 });
                    break;
                case CGSendPlayerMessage chat:
                    Account to = m_server.RoleAccount(chat.playerID);
                    Session online = to != null && m_account.friends.Contains(chat.playerID) ? m_server.SessionOf(to) : null;
                    online?.Send(new GCPushPlayerMessage { friendInfo = m_server.Info(m_account), msg = chat.msg });
                    Send(new GCSendPlayerMessageResult { result = online != null ? 1 : 0, playerID = chat.playerID });
                    break;
            }
        }

        IEnumerable<Account> Roles()
        {
            return m_server.m_accountsByDevice.Values.Where(a => a.role != null);
        }

        void MakeFriends(Account other)
        {
            if (other == null || other == m_account) return;
            m_account.friends.Add(other.role.playerID);
            other.friends.Add(m_account.role.playerID);
            other.applicants.Remove(m_account.role.playerID);
            SendFriends(m_account);
            m_server.SessionOf(other)?.SendFriends(other);
        }

        void SendFriends(Account account)
        {
            var friends = new GCPushFriends();
            friends.friendsInfo.AddRange(account.friends.Select(m_server.RoleAccount).Where(a => a != null).Select(m_server.Info));
            Send(friends);
        }

        void SendApplicants(Account account)
        {
            var list = new GCFriendApplyList();
            list.friendsInfo.AddRange(account.applicants.Select(m_server.RoleAccount).Where(a => a != null).Select(m_server.Info));
            Send(list);
        }

        // A role logging in or out tells its friends that are online.
        void TellFriendsOnlineState()
        {
            FriendInfo me = m_server.Info(m_account);
            foreach (long id in m_account.friends)
            {
                Account friend = m_server.RoleAccount(id);
                Session online = friend == null ? null : m_server.SessionOf(friend);
                if (online != null && online != this)
                {
                    online.Send(new GCPushPlayerOnlineStateChange { friendInfo = me });
                }
            }
        }
    }

    // The values of CGFriendAcceptAll's type and of its result.
    enum FriendAcceptAllType { IgnoreAll = 0, AcceptAll = 1 }

    // A role as others see it: online (0) or the time it was last seen.
    FriendInfo Info(Account account)
    {
        LoginMessage.RoleInfo role = account.role;
        return new FriendInfo
        {
            playerId = role.playerID,
            level = role.level,
            name = role.name,
            headPhoto = role.headPhoto,
            sex = role.sex,
            vip = role.vipInfo != null && role.vipInfo.monthCardEndTime > Now(),
            loginTime = SessionOf(account) != null ? 0 : account.lastOnline,
            cardContent = role.cardContent ?? "",
            headPhotoId = role.headPhotoId,
        };
    }
}
