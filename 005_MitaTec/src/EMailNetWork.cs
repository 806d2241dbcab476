/*
 * Builds and sends mail requests to the server and applies the server's mail messages to
 * EMailManager. Requests only send. Local state changes when the matching reply arrives with
 * result 1, after which the handler fires OnEmailListChanged so the window redraws. GCPushMails
 * replaces the whole list without sorting or notifying, while GCPushNewMail appends one mail,
 * re-sorts and notifies.
 */
using System.Collections.Generic;

public class EMailNetWork
{
    static EMailNetWork _instance;
    public static EMailNetWork Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new EMailNetWork();
            }
            return _instance;
        }
    }

    //读取邮件
    public void CGReadMails(long playerID,List<long> mailIdList)
    {
        MailMessage.CGReadMails msg = new MailMessage.CGReadMails();
        msg.playerID = playerID;
        // All given ids go into one message. The read state is set locally only by
        // GCReadMailsResult.
        msg.mailId.AddRange(mailIdList);
        NetworkManager.Instance.Send(msg);
    }
    //领取邮件奖励
    public void CGRewardMails(long playerID,List<long> mailIdList)
    {
        MailMessage.CGRewardMails msg = new MailMessage.CGRewardMails();
        msg.playerID = playerID;
        msg.mailId.AddRange(mailIdList);
        NetworkManager.Instance.Send(msg); 
    }
    //删除邮件
    public void CGDelMails(List<long> mailIdList)
    {
        MailMessage.CGDelMails msg = new MailMessage.CGDelMails();
        // Unlike the read and reward requests, this message carries no player id.
        msg.mailId.AddRange(mailIdList);
        NetworkManager.Instance.Send(msg);
    }
    //一键删除邮件
    public void GCDelAllMails()
    {
        // Sent with no fields set. Which mails are removed comes from the id list in
        // GCDelAllMailsResult.
        MailMessage.GCDelAllMails msg = new MailMessage.GCDelAllMails();
        NetworkManager.Instance.Send(msg);
    }
    //一键领取邮件
    public void CGRewardAllMails()
    {
        // Also sent empty. GCRewardAllMailsResult lists the mails to mark as rewarded.
        MailMessage.CGRewardAllMails msg = new MailMessage.CGRewardAllMails();
        NetworkManager.Instance.Send(msg);
    }

    //推送邮件
    public void GCPushMails(MessageID id,MailMessage.GCPushMails msg)
    {
        // Clearing first makes the push a full replacement. No sort or change event follows here;
        // EMailWindow.OnOpened sorts before drawing.
        EMailManager.Instance.eMailList.Clear();
        for (int i = 0; i < msg.mail.Count; i++)
        {
            EMailInfo eMailInfo = new EMailInfo();
            eMailInfo.id = msg.mail[i].id;
            eMailInfo.name = msg.mail[i].title;
            eMailInfo.des = msg.mail[i].content;
            eMailInfo.sendTime = msg.mail[i].createTime.MillisecondsToDateTime();
            eMailInfo.expireTime = msg.mail[i].expireTime.MillisecondsToDateTime();
            eMailInfo.senderName = msg.mail[i].senderName;
            eMailInfo.rewards = msg.mail[i].rewards;
            // Without rewards, a status of 1 or 2 is cast to EMailState, any other value becomes
            // read, and the reward state is none. With rewards, status 1 or 2 also means unReward,
            // and any other status means read and rewarded. For example, rewards "1:2001:3" with
            // status 0 gives read and rewarded.
            if (string.IsNullOrEmpty(msg.mail[i].rewards))
            {
                eMailInfo.state = (msg.mail[i].status == 1 || msg.mail[i].status == 2) ? (EMailState)msg.mail[i].status : EMailState.read;
                eMailInfo.rewardState = EMailRewardState.none;
            }
            else
            {
                if (msg.mail[i].status == 1 || msg.mail[i].status == 2)
                {
                    eMailInfo.state = (EMailState)msg.mail[i].status;
                    eMailInfo.rewardState = EMailRewardState.unReward;
                }
                else
                {
                    eMailInfo.state = EMailState.read;
                    eMailInfo.rewardState = EMailRewardState.rewarded;
                }
            }
           
            EMailManager.Instance.eMailList.Add(eMailInfo);
        }
    }

    //推送新邮件
    public void GCPushNewMail(MessageID id,MailMessage.GCPushNewMail msg)
    {
        // Uses the same field copy and status mapping as GCPushMails, for a single mail. No check
        // is made for an id already in the list.
        EMailInfo eMailInfo = new EMailInfo();
        eMailInfo.id = msg.mail.id;
        eMailInfo.name = msg.mail.title;
        eMailInfo.des = msg.mail.content;
        eMailInfo.sendTime = msg.mail.createTime.MillisecondsToDateTime();
        eMailInfo.expireTime = msg.mail.expireTime.MillisecondsToDateTime();
        eMailInfo.senderName = msg.mail.senderName;
        eMailInfo.rewards = msg.mail.rewards;
        if (string.IsNullOrEmpty(msg.mail.rewards))
        {
            eMailInfo.state = (msg.mail.status == 1 || msg.mail.status == 2) ? (EMailState)msg.mail.status : EMailState.read;
            eMailInfo.rewardState = EMailRewardState.none;
        }
        else
        {
            if (msg.mail.status == 1 || msg.mail.status == 2)
            {
                eMailInfo.state = (EMailState)msg.mail.status;
                eMailInfo.rewardState = EMailRewardState.unReward;
            }
            else
            {
                eMailInfo.state = EMailState.read;
                eMailInfo.rewardState = EMailRewardState.rewarded;
            }
        }           
        EMailManager.Instance.eMailList.Add(eMailInfo);
        // Sorting after the add puts the new mail in send-time order before the window redraws.
        EMailManager.Instance.SortEMailList();
        if (EMailManager.Instance.OnEmailListChanged!=null)
        {
            EMailManager.Instance.OnEmailListChanged();
        }
    }

    //读取邮件回复
    public void GCReadMailsResult(MessageID id,MailMessage.GCReadMailsResult msg)
    {
        // Any result other than 1 leaves the local list unchanged and fires no event.
        if (msg.result==1)
        {
            for (int i = 0; i < msg.mailId.Count; i++)
            {
                // SetEMailState skips ids that are not present locally.
                EMailManager.Instance.SetEMailState(msg.mailId[i], EMailState.read);
            }
            if (EMailManager.Instance.OnEmailListChanged!=null)
            {
                EMailManager.Instance.OnEmailListChanged();
            }
        }
    }

    //领取邮件奖励回复
    public void GCRewardMailsResult(MessageID id, MailMessage.GCRewardMailsResult msg)
    {
        if (msg.result==1)
        {
            for (int i = 0; i < msg.mailId.Count; i++)
            {
                // A claimed reward also marks the mail read, so the list shows it as opened
                // without a separate read request.
                EMailManager.Instance.SetEMailRewardState(msg.mailId[i], EMailRewardState.rewarded);
                EMailManager.Instance.SetEMailState(msg.mailId[i], EMailState.read);
            }
            if (EMailManager.Instance.OnEmailListChanged!=null)
            {
                EMailManager.Instance.OnEmailListChanged();
            }
        }
    }

    //删除邮件回复
    public void GCDelMailsResult(MessageID id, MailMessage.GCDelMailsResult msg)
    {
        if (msg.result == 1)
        {
            for (int i = 0; i < msg.mailId.Count; i++)
            {
                // RemoveEMail ignores unknown ids and removes only the first mail with a given id.
                EMailManager.Instance.RemoveEMail(msg.mailId[i]);
            }
            if (EMailManager.Instance.OnEmailListChanged != null)
            {
                EMailManager.Instance.OnEmailListChanged();
            }
        }
    }

    //一键删除邮件回复
    public void GCDelAllMailsResult(MessageID id,MailMessage.GCDelAllMailsResult msg)
    {
        if (msg.result==1)
        {
            // Only the ids echoed by the server are removed; mails not listed stay.
            for (int i = 0; i < msg.mailId.Count; i++)
            {
                EMailManager.Instance.RemoveEMail(msg.mailId[i]);
            }
            if (EMailManager.Instance.OnEmailListChanged != null)
            {
                EMailManager.Instance.OnEmailListChanged();
            }
        }
    }
        
    //一键领取回复
    public void GCRewardAllMailsResult(MessageID id,MailMessage.GCRewardAllMailsResult msg)
    {
        if (msg.result==1)
        {
            for (int i = 0; i < msg.mailId.Count; i++)
            {
                // Applies the same update as GCRewardMailsResult to every id the server lists.
                EMailManager.Instance.SetEMailRewardState(msg.mailId[i], EMailRewardState.rewarded);
                EMailManager.Instance.SetEMailState(msg.mailId[i], EMailState.read);
            }
            if (EMailManager.Instance.OnEmailListChanged != null)
            {
                EMailManager.Instance.OnEmailListChanged();
            }
        }
    }

}
