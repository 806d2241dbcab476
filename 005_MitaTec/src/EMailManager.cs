/*
 * Keeps the client's mail list in one lazily created shared instance, with lookup by id, state
 * changes, removal and newest-first sorting by send time. The network handlers change the list and
 * then call OnEmailListChanged, a single delegate that the window replaces with its own Refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;

public class EMailManager
{
    static EMailManager _instance;
    public static EMailManager Instance
    {
        get
        {
            if (_instance==null)
            {
                _instance = new EMailManager();
            }
            return _instance;
        }
    }
    public List<EMailInfo> eMailList = new List<EMailInfo>();
    public Action OnEmailListChanged;

    List<EMailInfo> _eMailUnExpireList;
    public List<EMailInfo> eMailUnExpireList
    {
        get
        {
            // Rebuilt from eMailList on every get, so anything assigned through the setter is
            // replaced on the next read. Order follows eMailList.
            _eMailUnExpireList = eMailList.FindAll(p => p.isExpire == false);
            return _eMailUnExpireList;
        }
        set
        {
            _eMailUnExpireList = value;
        }
    }

    public void SetEMailState(long eMailId,EMailState state)
    {
        EMailInfo eMailInfo = GetEMailInfo(eMailId);
        if (eMailInfo!=null)
        {
            eMailInfo.state = state;
        }
    }

    public void SetEMailRewardState(long eMailId, EMailRewardState state)
    {
        EMailInfo eMailInfo = GetEMailInfo(eMailId);
        if (eMailInfo != null)
        {
            eMailInfo.rewardState = state;
        }
    }

    //排序邮件信息列表
    public void SortEMailList()
    {
        // Replaces eMailList with a new list, so references taken to the old list before sorting
        // no longer see later changes.
        eMailList = eMailList.OrderByDescending(p => p.sendTime).ToList();
    }

    public EMailInfo GetEMailInfo(long eMailId)
    {
        // Linear scan that returns the first mail with that id, or null if none matches.
        for (int i = 0; i < eMailList.Count; i++)
        {
            if (eMailList[i].id==eMailId)
            {
                return eMailList[i];
            }
        }
        return null;
    }

    public void RemoveEMail(long eMailId)
    {
        EMailInfo eMailInfo = GetEMailInfo(eMailId);
        if (eMailInfo!=null)
        {
            eMailList.Remove(eMailInfo);
        }
    }
}
