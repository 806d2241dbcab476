/*
 * Holds the queues behind the tip windows, together with message texts loaded from config. Callers
 * enqueue a formatted string or broadcast message, then start the matching window's drain only if
 * that window reports it is idle through isPlay, isImPlay, isLoopPlay or IsPlayImMessage. The
 * windows dequeue from these same public collections. Message ids are resolved through
 * messageModelList, whose content is an id passed to I18NManager.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using config;
/// <summary>
/// tips信息管理
/// </summary>
public class TipsManager
{
    private static TipsManager _instance = null;

    //消息数据
    public List<MessageTipsInfo> messageModelList = new List<MessageTipsInfo>();

    public Queue<BattleKillTipsInfo> battleKillTipsList = new Queue<BattleKillTipsInfo>();

    public Queue<string> messageTipsList = new Queue<string>();

    public Queue<string> IMmessageTipsList = new Queue<string>();

    public List<GameBroadCastMessge> LoopMessageTipsList = new List<GameBroadCastMessge>();

    /// <summary>
    /// 单例对象
    /// </summary>
    private TipsManager()
    {
        // The lazy Instance getter runs this constructor on first use, so the config must already
        // be loaded by then.
        List<Messages> _messagesList = Singleton<PBConfigReader>.Instance().DataMgr.messages;
        foreach (Messages mess in _messagesList)
        {
            MessageTipsInfo tmeass = new MessageTipsInfo();
            tmeass.id = mess.ID;
            tmeass.content = mess.message;
            this.messageModelList.Add(tmeass);
        }
    }

    /// <summary>
    /// 单例对象
    /// </summary>
    public static TipsManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new TipsManager();
            }
            return _instance;
        }
    }

    /// <summary>
    /// 根据Id获取MessageTipsInfo数据
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public MessageTipsInfo GetMessageInfoById(int id)
    {
        // A linear scan that returns the first entry with the id, or null when none matches.
        for (int i = 0; i < this.messageModelList.Count; i++)
        {
            if (this.messageModelList[i].id == id)
            {
                return this.messageModelList[i];
            }
        }
        return null;
    }
    /// <summary>
    /// 显示信息提示
    /// </summary>
    /// <param name="id"></param>
    /// <param name="param">参数</param>
    public void ShowMessageTips(int id, params string[] param)
    {
        MessageTipsInfo info = this.GetMessageInfoById(id);
        if (info != null)
        {
            string content = I18NManager.Instance.GetI18NStringById(info.content, param);
            messageTipsList.Enqueue(content);
            // The window's drain empties the whole queue, so only an idle window needs starting.
            if (!UIController.Instance.MessageTipsWindow.isPlay)
            {
                UIController.Instance.MessageTipsWindow.ShowMessageTips();
            }
        }
        else
        {
            GameLogger.ErrorLog("没有id=" + id + "的提示消息,查一下数据表是否最新");
        }
    }
    /// <summary>
    /// 显示提示消息
    /// </summary>
    /// <param name="content"></param>
    /// <param name="param"></param>
    public void ShowMessageTips(string content, params string[] param)
    {
        // string.Format throws FormatException when content refers to more arguments than param
        // holds.
        string strTips = string.Format(content, param);
        messageTipsList.Enqueue(strTips);
        if (!UIController.Instance.MessageTipsWindow.isPlay)
        {
            UIController.Instance.MessageTipsWindow.ShowMessageTips();
        }
    }

    /// <summary>
    /// 显示重要信息提示
    /// </summary>
    /// <param name="id"></param>
    /// <param name="param">参数</param>
    public void ShowIMMessageTips(int id, params string[] param)
    {
        MessageTipsInfo info = this.GetMessageInfoById(id);
        if (info != null)
        {
            string content = I18NManager.Instance.GetI18NStringById(info.content, param);
            IMmessageTipsList.Enqueue(content);
            if (!UIController.Instance.MessageTipsWindow.isImPlay)
            {
                UIController.Instance.MessageTipsWindow.ShowIMMessageTips();
            }
        }
        else
        {
            GameLogger.ErrorLog("没有id=" + id + "的提示消息,查一下数据表是否最新");
        }
    }

    /// <summary>
    /// 显示重要提示消息
    /// </summary>
    /// <param name="content"></param>
    /// <param name="param"></param>
    public void ShowIMMessageTips(string content, params string[] param)
    {
        string strTips = string.Format(content, param);
        IMmessageTipsList.Enqueue(strTips);
        if (!UIController.Instance.MessageTipsWindow.isImPlay)
        {
            UIController.Instance.MessageTipsWindow.ShowIMMessageTips();
        }
    }

    /// <summary>
    /// 添加跑马灯消息
    /// </summary>
    /// <param name="msg">消息内容</param>
    public void ShowLoopMessage(string msg)
    {
        // Ordinary marquee messages are dropped, not queued, while the player is in battle.
        if (Singleton<DataInstance>.Instance().isPlayerInBattle())
            return;

        // Declared without new and filled field by field, so GameBroadCastMessge is a struct and
        // the list stores a copy.
        GameBroadCastMessge t;
        t.isImportant = false;
        t.msg = msg;
        LoopMessageTipsList.Add(t);

        if (!UIController.Instance.BroadCastWindow.isLoopPlay)
        {
            UIController.Instance.BroadCastWindow.ShowLoopMessage();
        }
    }

    /// <summary>
    /// 添加跑马灯重要消息
    /// </summary>
    /// <param name="msg">消息内容</param>
    public void ShowIMLoopMessage(string msg)
    {
        GameBroadCastMessge t;
        t.isImportant = true;
        t.msg = msg;
        // Inserted at the front, so it is shown next. Unless an important message is already
        // playing, ShowLoopMessage starts it at once and cuts off an ordinary message; several
        // important messages in a row play newest first.
        LoopMessageTipsList.Insert(0,t);
        if (!UIController.Instance.BroadCastWindow.IsPlayImMessage())
        {
            UIController.Instance.BroadCastWindow.ShowLoopMessage();
        }
    }
}

/// <summary>
/// One kill feed entry read by BattleKillInfoTipsWindow. A weaponId below 0 means no weapon icon is
/// set, and OnGasDead entries use only beKilledName.
/// </summary>
public class BattleKillTipsInfo
{ 
    //消息类型
    public TipsType tipsType;
    //击杀名称
    public string killedName;
    //被击杀角色
    public string beKilledName;
    //采用的武器
    public int weaponId;
}

public class MessageTipsInfo
{
    public int id;
    /// <summary>
    /// Not text but an I18N id, passed to GetI18NStringById along with the tip's parameters.
    /// </summary>
    public int content;
}
