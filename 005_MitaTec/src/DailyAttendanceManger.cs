/*
 * Keeps the player's daily sign-in state as pushed by the server and sends sign requests. Init
 * must register both handlers before messages arrive. GCPushSignInfo stores the day and today's
 * status. CGSign sends the request, and the reply comes back through GCSignResult as the
 * onReceiveSignResult event.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using config;

public class DailyAttendanceManger : Singleton<DailyAttendanceManger>
{
    public event Action<DailySignMessage.GCSignResult> onReceiveSignResult;

    public bool m_todaySigned = false;
    public int m_signedDay = -1;

    public int signedDay { get { return m_signedDay; } }
    public bool todaySigned { get { return m_todaySigned; } }


    public void Init()
    {
        NetworkManager.RegisterProtoHandler<DailySignMessage.GCPushSignInfo>((MessageID)DailySignMessage.MessageID.ID_GCPushSignInfo, GCPushSignInfo);
        NetworkManager.RegisterProtoHandler<DailySignMessage.GCSignResult>((MessageID)DailySignMessage.MessageID.ID_GCSignResult, GCSignResult);
    }

    private void GCPushSignInfo(MessageID msgId, DailySignMessage.GCPushSignInfo msg)
    {
        m_signedDay = msg.day;
        // A canSign value of 0 counts as already signed today. Any other value counts as not
        // signed.
        m_todaySigned = msg.canSign == 0;
    }

    /// <summary>
    /// 签到
    /// </summary>
    /// <param name="playerId"></param>
    public void CGSign(long playerId)
    {
        DailySignMessage.CGSign request = new DailySignMessage.CGSign();
        request.playerID = playerId;

        // Sends the request and returns. The result comes back only through GCSignResult.
        NetworkManager.Instance.Send(request);
    }

    private void GCSignResult(MessageID msgId, DailySignMessage.GCSignResult msg)
    {
        if (onReceiveSignResult != null)
            onReceiveSignResult(msg);
    }


}
