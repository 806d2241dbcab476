/*
 * Wraps the rank query protocol: sends rank requests for the hero and raises onReceiveRankInfo for
 * replies about that hero. The handler is registered in the private constructor, so it is
 * registered once, when GetInstance first runs.
 */
using System;

public class RankingListQuery
{
    private static RankingListQuery m_instance;

    public event Action<PlayerMessage.GCPushRankInfo> onReceiveRankInfo;

    private RankingListQuery()
    {
        NetworkManager.RegisterProtoHandler<PlayerMessage.GCPushRankInfo>(MessageID.ID_GC_GETRANK, OnRankInfoReceive);
    }

    public static RankingListQuery GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new RankingListQuery();
        }
        return m_instance;
    }

    /// <summary>
    /// Only sends the request; the result arrives later through OnRankInfoReceive.
    /// </summary>
    public void QueryRankInfo(int type)
    {
        PlayerMessage.CGGetRank message = new PlayerMessage.CGGetRank();
        message.playerId = HeroProperty.Instance.id;
        message.rankType = type;
        NetworkManager.Instance.Send(message);
    }

    void OnRankInfoReceive(MessageID id, PlayerMessage.GCPushRankInfo result)
    {
        // Replies for another playerId are dropped, and so are replies that arrive while no
        // subscriber is attached.
        if(result.playerId == HeroProperty.Instance.id)
        {
            if (onReceiveRankInfo != null)
            {
                onReceiveRankInfo(result);
            }
        }
    }
}
