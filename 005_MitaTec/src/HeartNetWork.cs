/*
 * Sends heartbeat requests and routes replies back. CGCalculatePing wraps the id in a message and
 * sends it only when the network client exists. GCCalculatePingResult hands the reply to
 * HeartManager.OnReceivedHeart.
 */
using UnityEngine;
using PlayerMessage;

public class HeartNetWork
{
    private static HeartNetWork _instance;

    private HeartNetWork()
    {
    }

    
    public static HeartNetWork Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new HeartNetWork();
            }
            return _instance;
        }
    }

    public void CGCalculatePing(int id)
    {
        if (!NetworkManager.Instance.GetNetWorkClientIsNull())
        {
            CGCalculatePing heart = new CGCalculatePing();
            heart.id = id;
            NetworkManager.Instance.Send(heart);
        }
    }

    public void GCCalculatePingResult(MessageID id, GCCalculatePingResult msg)
    {
        HeartManager.Instance.OnReceivedHeart(msg);
    }
}
