// Stand-in of the game's server (not the real server): each role's mails, what the operator
// sends, and the rewards they hold.
using System;
using System.Collections.Generic;
using System.Linq;
using InnerMessage;
using MailMessage;

public sealed partial class GameServer
{
    // A mail's status: unread and read with rewards to take, then taken.
    const int MailUnread = 1;
    const int MailRead = 2;
    const int MailTaken = 3;
    // The kinds of a reward in a mail's "kind:id:count|..." text (the client's RewardItemType).
    const int RewardDiamond = 7;
    const int RewardGold = 8;
    static readonly TimeSpan MailLifetime = TimeSpan.FromDays(7);
    long m_nextMailId = 1;

    // An operator's line: "mail NAME TITLE; TEXT; REWARDS", REWARDS being "kind:id:count|..."
    // (8 gold, 7 diamonds), and may be left out; "box NAME BOXID"; "code CODE REWARDS", REWARDS being
    // "rewardId:count;..." of the reward table; "notice TEXT"; "drop NAME". Gives what happened, to print.
    public string Command(string line)
    {
        string[] words = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 3 && words[0] == "box")
        {
            return GiveBox(words[1], words[2]);
        }
        if (words.Length == 2 && words[0] == "version" && int.TryParse(words[1], out int version))
        {
            LatestVersion = version;
            return "the newest client version is " + version;
        }
        if (words.Length > 0 && words[0] == "open")
        {
            return Open(line.Split(' ', StringSplitOptions.RemoveEmptyEntries).Skip(1));
        }
        if (words.Length == 2 && words[0] == "drop")
        {
            return DropRole(words[1]);
        }
        if ((words.Length == 3 && words[0] == "code") || (words.Length > 1 && words[0] == "notice"))
        {
            return Operate(words);
        }
        if (words.Length == 0 || words[0] != "mail")
        {
            return "unknown command; mail NAME TITLE; TEXT; REWARDS, box NAME BOXID, code CODE REWARDS, notice TEXT, drop NAME, version N or open N ...";
        }
        if (words.Length < 3)
        {
            return "mail NAME TITLE; TEXT; REWARDS";
        }
        string[] parts = words[2].Split(';').Select(p => p.Trim()).ToArray();
        lock (m_lock)
        {
            Account account = NamedAccount(words[1]);
            if (account == null)
            {
                return "no role is named " + words[1];
            }
            long now = Now();
            var mail = new MailInfo
            {
                id = m_nextMailId++,
                senderName = "System",
                title = parts[0],
                content = parts.Length > 1 ? parts[1] : "",
                rewards = parts.Length > 2 ? parts[2] : "",
                createTime = now,
                expireTime = now + (long)MailLifetime.TotalMilliseconds,
                status = MailUnread,
            };
            account.mails.Add(mail);
            SessionOf(account)?.Send(new GCPushNewMail { mail = mail });
            return "mail " + mail.id + " sent to " + account.role.name;
        }
    }

    sealed partial class Session
    {
        void AnswerMail(object message)
        {
            switch (message)
            {
                case CGReadMails read:
                    List<MailInfo> opened = Mails(read.mailId).ToList();
                    foreach (MailInfo mail in opened.Where(m => m.status == MailUnread)) mail.status = MailRead;
                    Send(new GCReadMailsResult { result = opened.Count > 0 ? 1 : 0 }.With(r => r.mailId, opened));
                    break;
                case CGRewardMails reward:
                    Take(Mails(reward.mailId), false);
                    break;
                case CGRewardAllMails _:
                    Take(m_account.mails, true);
                    break;
                case CGDelMails delete:
                    List<MailInfo> deleted = Mails(delete.mailId).ToList();
                    m_account.mails.RemoveAll(deleted.Contains);
                    Send(new GCDelMailsResult { result = deleted.Count > 0 ? 1 : 0 }.With(r => r.mailId, deleted));
                    break;
                case GCDelAllMails _:
                    // Mails whose rewards are still to be taken stay.
                    List<MailInfo> done = m_account.mails.Where(m => !HasRewards(m) || m.status == MailTaken).ToList();
                    m_account.mails.RemoveAll(done.Contains);
                    Send(new GCDelAllMailsResult { result = 1 }.With(r => r.mailId, done));
                    break;
            }
        }

        IEnumerable<MailInfo> Mails(List<long> ids)
        {
            return m_account.mails.Where(m => ids.Contains(m.id));
        }

        static bool HasRewards(MailInfo mail)
        {
            return !string.IsNullOrEmpty(mail.rewards);
        }

        // Gives the role what the mails hold, once, and tells the client its new money.
        void Take(IEnumerable<MailInfo> mails, bool all)
        {
            List<MailInfo> taken = mails.Where(m => HasRewards(m) && m.status != MailTaken).ToList();
            LoginMessage.RoleInfo role = m_account.role;
            foreach (MailInfo mail in taken)
            {
                mail.status = MailTaken;
                foreach (string reward in mail.rewards.Split('|'))
                {
                    string[] values = reward.Split(':');
                    int count = int.Parse(values[2]);
                    if (int.Parse(values[0]) == RewardGold) role.gold += count;
                    else if (int.Parse(values[0]) == RewardDiamond) role.diamond += count;
                }
            }
            int result = taken.Count > 0 ? 1 : 0;
            if (all) Send(new GCRewardAllMailsResult { result = result }.With(r => r.mailId, taken));
            else Send(new GCRewardMailsResult { result = result }.With(r => r.mailId, taken));
            if (taken.Count > 0)
            {
                Send(new LoginMessage.GCUpdateRoleInfo { roleInfo = role });
            }
        }
    }
}

static class MailResults
{
    // Fills a result's list of mail ids.
    public static T With<T>(this T result, Func<T, List<long>> ids, IEnumerable<InnerMessage.MailInfo> mails)
    {
        ids(result).AddRange(mails.Select(m => m.id));
        return result;
    }
}
