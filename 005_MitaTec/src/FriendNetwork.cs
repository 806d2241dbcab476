/*
 * Connects the friend feature to the network layer in both directions. Incoming server messages
 * are routed by message ID to handlers that pass their payloads to the FriendManager singleton,
 * and in one case also to ChatManager. The Send methods build client request messages and hand
 * them to NetworkManager.Instance. No handler runs until init has registered them. The class keeps
 * no state of its own: all friend data lives in the singletons it calls.
 */
using MultiplayerMessage;
using UnityEngine;

public class FriendNetwork
{
    /// <summary>
    /// Does no setup, so the handlers are not active until init is called.
    /// </summary>
    public FriendNetwork()
	{
	}

    public void init()
    {
        // Registration happens only through this call, so incoming friend messages are not
        // dispatched here until init has run.
        reigsterHandle();
    }

    #region 数据接收处理
    /// <summary>
    /// Each call binds one message ID to its message type and handler, so each handler receives an
    /// already typed message object.
    /// </summary>
    public void reigsterHandle()
    {
        NetworkManager.RegisterProtoHandler<GCPushFriends>((MessageID.eGCPushFriends), this.HandleGCPushFriends);
        NetworkManager.RegisterProtoHandler<GCPushFriendDetailedInfo>((MessageID.eGCPushFriendDetailedInfo), this.HandleGCPushFriendDetailedInfo);
        NetworkManager.RegisterProtoHandler<GCPushRecommendFriends>((MessageID.eGCPushRecommendFriends), this.HandleGCPushRecommendFriends);
        NetworkManager.RegisterProtoHandler<GCSearchFriendsResult>((MessageID.eGCSearchFriendsResult), this.HandleGCSearchFriendsResult);
        NetworkManager.RegisterProtoHandler<GCFriendApplyResult>((MessageID.eGCFriendApplyResult), this.HandleGCFriendApplyResult);
        NetworkManager.RegisterProtoHandler<GCFriendAcceptResult>((MessageID.eGCFriendAcceptResult), this.HandleGCFriendAcceptResult);
        NetworkManager.RegisterProtoHandler<GCDelFriendResult>((MessageID.eGCDelFriendResult), this.HandleGCDelFriendResult);
        NetworkManager.RegisterProtoHandler<GCChangePlayerCardResult>((MessageID.eGCChangePlayerCardResult), this.HandleGCChangePlayerCardResult);
        NetworkManager.RegisterProtoHandler<GCFriendApplyList>((MessageID.eGCFriendApplyList), this.HandleGCFriendApplyList);
        NetworkManager.RegisterProtoHandler<GCAllowFriendApplyResult>((MessageID.eGCAllowFriendApplyResult), this.HandleGCAllowFriendApplyResult);
        NetworkManager.RegisterProtoHandler<GCFriendAcceptAllResult>((MessageID.eGCFriendAcceptAllResult), this.HandleGCFriendAcceptAllResult);
        NetworkManager.RegisterProtoHandler<GCPushPlayerOnlineStateChange>((MessageID.eGCPushPlayerOnlineStateChange), this.HandleGCPushPlayerOnlineStateChange);
        NetworkManager.RegisterProtoHandler<GCPushBeRemoveFriend>((MessageID.eGCPushBeRemoveFriend), this.HandleGCPushBeRemoveFriend);
    }

    void HandleGCPushFriends(MessageID msgId, GCPushFriends msg)
    {
        // Passes the pushed friend list straight to FriendManager without filtering or checks.
        Singleton<FriendManager>.Instance().InitFriendsInfo(msg.friendsInfo);
    }

    void HandleGCPushFriendDetailedInfo(MessageID msgId, GCPushFriendDetailedInfo msg)
    {
        // Passes the friend info and the two counters from the same message together, so
        // FriendManager receives them in one call.
        Singleton<FriendManager>.Instance().ReceiveFriendDetailInfo(msg.friendInfo, msg.battleNum, msg.chickenNum);
    }

    void HandleGCPushRecommendFriends(MessageID msgId, GCPushRecommendFriends msg)
    {
        // Recommended friends and search results both go to InitSearchInfo, so FriendManager
        // receives either source through the same entry point.
        Singleton<FriendManager>.Instance().InitSearchInfo(msg.friendsInfo);
    }

    void HandleGCSearchFriendsResult(MessageID msgId, GCSearchFriendsResult msg)
    {
        Singleton<FriendManager>.Instance().InitSearchInfo(msg.friendsInfo);
    }

    void HandleGCFriendApplyResult(MessageID msgId, GCFriendApplyResult msg)
    {
        // Passes the result code and player id unchanged, and FriendManager interprets the code.
        Singleton<FriendManager>.Instance().RequestAddFriendRet(msg.result, msg.playerId);
    }

    void HandleGCFriendAcceptResult(MessageID msgId, GCFriendAcceptResult msg)
    {
        Singleton<FriendManager>.Instance().AcceptFriendRet(msg.result, msg.playerId);
    }

    void HandleGCDelFriendResult(MessageID msgId, GCDelFriendResult msg)
    {
        // The message carries an int that is compared with enum values cast to int. A value that
        // matches neither branch does nothing, with no tip and no state change.
        if (msg.result == (int)DelFriendResultType.eDelFriendResult_Fail)
        {
            TipsManager.Instance.ShowMessageTips(I18NManager.Instance.GetI18NStringById(20568, new string[0]), new string[0]);
        }
        else if (msg.result == (int)DelFriendResultType.eDelFriendResult_Success)
        {
            // Removes the friend locally before showing the localized success tip, which is looked
            // up by string id.
            Singleton<FriendManager>.Instance().RemoveFriend(msg.playerId);
            TipsManager.Instance.ShowMessageTips(I18NManager.Instance.GetI18NStringById(20569, new string[0]), new string[0]);
        }
    }

    void HandleGCChangePlayerCardResult(MessageID msgId, GCChangePlayerCardResult msg)
    {
        // Only the dirty-word and success codes produce a tip. Any other result code is ignored.
        if (msg.result == (int)ChangePlayerCardResultType.eChangePlayerCardResult_DirtyWord)
        {
            TipsManager.Instance.ShowMessageTips(I18NManager.Instance.GetI18NStringById(20584, new string[0]), new string[0]);
        }
        else if (msg.result == (int)ChangePlayerCardResultType.eChangePlayerCardResult_Success)
        {
            TipsManager.Instance.ShowMessageTips(I18NManager.Instance.GetI18NStringById(20585, new string[0]), new string[0]);
            // Runs after the tip, so the save is confirmed only on a success result.
            Singleton<FriendManager>.Instance().CardSignSaveSuccess();
        }
    }

    void HandleGCFriendApplyList(MessageID msgId, GCFriendApplyList msg)
    {
        Singleton<FriendManager>.Instance().InitRequestInfo(msg.friendsInfo);
    }

    void HandleGCAllowFriendApplyResult(MessageID msgId, GCAllowFriendApplyResult msg)
    {
        
    }

    void HandleGCFriendAcceptAllResult(MessageID msgId, GCFriendAcceptAllResult msg)
    {
        if (msg.result == (int)FriendAcceptAllResultType.eFriendAcceptAllResult_Disallow)
        {
            
        }
        else if (msg.result == (int)FriendAcceptAllResultType.eFriendAcceptAllResult_AcceptAll)
        {
            // An accept-all result accepts every pending request through FriendManager, and the
            // ignore-all branch below clears them instead. Result values other than these leave
            // state unchanged.
            Singleton<FriendManager>.Instance().AcceptRequestAll();
        }
        else if (msg.result == (int)FriendAcceptAllResultType.eFriendAcceptAllResult_IgnoreAll)
        {
            Singleton<FriendManager>.Instance().IgnoreRequestAll();
        }
    }

    void HandleGCPushPlayerOnlineStateChange(MessageID msgId, GCPushPlayerOnlineStateChange msg)
    {
        // OnFriendUpdate is a delegate that may have no subscribers, and calling it while null
        // would throw. The same friendInfo then goes to both FriendManager and ChatManager, so
        // both update from one push.
        if (Singleton<FriendManager>.Instance().OnFriendUpdate != null)
        {
            Singleton<FriendManager>.Instance().OnFriendUpdate(msg.friendInfo);
        }
        Singleton<FriendManager>.Instance().OnFriendInfoUpdate(msg.friendInfo);
        Singleton<ChatManager>.Instance().OnFriendInfoUpdate(msg.friendInfo);
    }

    void HandleGCPushBeRemoveFriend(MessageID msgId, GCPushBeRemoveFriend msg)
    {
        // A removal started by the server reuses the same RemoveFriend as a successful delete, but
        // it shows no tip.
        Singleton<FriendManager>.Instance().RemoveFriend(msg.playerId);
    }

    #endregion

    #region 数据发送
    public void SendCGSearchFriends(int type, int sex, string name)
    {
        // Only sex and name are copied into the request.
        MultiplayerMessage.CGSearchFriends cg = new MultiplayerMessage.CGSearchFriends();
        cg.sex = sex;
        cg.name = name;

        // Writes a debug log line on every search, including the raw name text.
        Debug.Log(string.Format("SendCGSearchFriends: sex - {0}, name - {1}.", sex, name));
        NetworkManager.Instance.Send(cg);
    }

    public void SendCGGetFriendDetailedInfo(long playerid)
    {
        MultiplayerMessage.CGGetFriendDetailedInfo cg = new MultiplayerMessage.CGGetFriendDetailedInfo();
        cg.playerId = playerid;
        NetworkManager.Instance.Send(cg);
    }

    public void SendCGFriendApply(long playerId)
    {
        // Logs the target id as a warning on every friend application.
        Debug.LogWarning("SendCGFriendApply: " + playerId);
        MultiplayerMessage.CGFriendApply cg = new MultiplayerMessage.CGFriendApply();
        cg.playerId = playerId;
        NetworkManager.Instance.Send(cg);
    }

    public void SendCGFriendAccept(long playerId, int type)
    {
        MultiplayerMessage.CGFriendAccept cg = new MultiplayerMessage.CGFriendAccept();
        cg.playerId = playerId;
        // Forwards type unchanged, and its meaning is decided by the receiver.
        cg.type = type;

        NetworkManager.Instance.Send(cg);
    }

    public void SendCGDelFriend(long playerId)
    {
        MultiplayerMessage.CGDelFriend cg = new MultiplayerMessage.CGDelFriend();
        cg.playerId = playerId;
        NetworkManager.Instance.Send(cg);
    }

    public void SendCGChangePlayerCard(string content)
    {
        MultiplayerMessage.CGChangePlayerCard cg = new MultiplayerMessage.CGChangePlayerCard();
        cg.content = content;
        NetworkManager.Instance.Send(cg);
    }

    /// <summary>
    /// Parameterless request: the message is sent with only its default fields.
    /// </summary>
    public void SendCGGetFriendApplyList()
    {
        MultiplayerMessage.CGGetFriendApplyList cg = new MultiplayerMessage.CGGetFriendApplyList();
        NetworkManager.Instance.Send(cg);
    }

    public void SendCGGetFriends()
    {
        MultiplayerMessage.CGGetFriends cg = new MultiplayerMessage.CGGetFriends();
        NetworkManager.Instance.Send(cg);
    }

    public void SendCGGetRecommendFriends()
    {
        MultiplayerMessage.CGGetRecommendFriends cg = new MultiplayerMessage.CGGetRecommendFriends();
        NetworkManager.Instance.Send(cg);
    }

    public void SendCGAllowFriendApply(bool allowed)
    {
        MultiplayerMessage.CGAllowFriendApply cg = new MultiplayerMessage.CGAllowFriendApply();
        // The allow flag travels in the message field named b.
        cg.b = allowed;
        NetworkManager.Instance.Send(cg);
    }

    public void SendCGFriendAcceptAll(int type)
    {
        MultiplayerMessage.CGFriendAcceptAll cg = new MultiplayerMessage.CGFriendAcceptAll();
        // Forwards type unchanged. HandleGCFriendAcceptAllResult above acts only on the accept-all
        // and ignore-all result values.
        cg.type = type;
        NetworkManager.Instance.Send(cg);
    }

    #endregion
}
