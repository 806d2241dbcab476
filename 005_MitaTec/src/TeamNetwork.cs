/*
 * Bridges the team and multiplayer-battle protocol between the server and the client UI. init
 * registers one typed handler per incoming message ID and fills errorMap. Each handler then
 * forwards message fields to the TeamManager singleton or drives windows, tips and ProgressPanel
 * directly, with tip text fetched from I18NManager by numeric string id. Each public Send method
 * builds one outgoing message and hands it to NetworkManager.Instance.Send.
 * TeamManager.MatchOtherPlayer is shared state: the auto-additional handlers write it and
 * SendCGMultiBattleMatch reads it.
 */
using UnityEngine;
using System.Collections.Generic;

public class TeamNetwork
{
    public TeamNetwork() { }

    /// <summary>
    /// Handlers registered here are never dispatched to this instance until init runs.
    /// </summary>
    public void init()
    {
        reigsterHandle();
        // Dictionary.Add throws ArgumentException on a duplicate key, so a second init on the same
        // instance fails here; TEAM_FULL and TEAM_STATE_ERROR deliberately share string id 20649.
        errorMap.Add(INVITE_MULTI_BATTLE_REPEAT, 20650);
        errorMap.Add(INVITE_MULTI_BATTLE_TEAM_FULL, 20649);
        errorMap.Add(INVITE_MULTI_BATTLE_TEAM_STATE_ERROR, 20649);
        errorMap.Add(TEAM_MATCH_OUT_TIME, 20651);
        errorMap.Add(TEAM_MATCH_REFUSE, 20643);
        errorMap.Add(PLAYER_REFUSE_FRIEND_APPLY, 20592);
        errorMap.Add(APPLY_EXIST_FRIEND, 20652);
    }

    /// <summary>
    /// Server error codes compared against msg.errorCode through errorMap in
    /// HandleGCAcceptMultiBattleInviteResult.
    /// </summary>
    public const int INVITE_MULTI_BATTLE_REPEAT = 14000;
    public const int INVITE_MULTI_BATTLE_TEAM_FULL = 14002;
    public const int INVITE_MULTI_BATTLE_TEAM_STATE_ERROR = 14003;
    public const int TEAM_MATCH_OUT_TIME = 14004;
    public const int TEAM_MATCH_REFUSE = 14005;
    public const int PLAYER_REFUSE_FRIEND_APPLY = 14006;
    public const int APPLY_EXIST_FRIEND = 14007;

    /// <summary>
    /// Maps a server error code to the I18N string id shown as a tip; codes not in the map produce
    /// no tip at all.
    /// </summary>
    Dictionary<int, int> errorMap = new Dictionary<int, int>();

    public void reigsterHandle()
    {
        #region 注册处理
        // Each call pairs one MessageID with a message class and its handler; the PacketHandle
        // type argument must match the handler's parameter type for the delegate to compile.
        NetworkManager.RegisterProtoHandler<MultiplayerMessage.GCCreateMultiplayerBattleResult>(MessageID.GC_CREATE_MULTIPLAYERBPATTLE_RESULT,
                                   new PacketHandle<MultiplayerMessage.GCCreateMultiplayerBattleResult>(HandleGCCreateMultiplayerBattleResult));
        NetworkManager.RegisterProtoHandler<MultiplayerMessage.GCInviteMultiBattleResult>(MessageID.GC_INVITE_MULTI_BATTLE_RESULT,
                                   new PacketHandle<MultiplayerMessage.GCInviteMultiBattleResult>(HandleGCInviteMultiBattleResult));
        NetworkManager.RegisterProtoHandler<MultiplayerMessage.GCPushInviteMultiBattle>(MessageID.GC_PUSH_INVITE_MULTI_BATTLE,
                                   new PacketHandle<MultiplayerMessage.GCPushInviteMultiBattle>(HandleGCPushInviteMultiBattle));
        NetworkManager.RegisterProtoHandler<MultiplayerMessage.GCInviteMultiBattleTimeout>(MessageID.GC_INVITE_MULTI_BATTLE_TIMEOUT,
                                   new PacketHandle<MultiplayerMessage.GCInviteMultiBattleTimeout>(HandleGCInviteMultiBattleTimeout));

        NetworkManager.RegisterProtoHandler<MultiplayerMessage.GCAcceptMultiBattleInviteResult>(MessageID.GC_ACCEPT_MULTI_BATTLE_INVITE_RESULT,
                                   new PacketHandle<MultiplayerMessage.GCAcceptMultiBattleInviteResult>(HandleGCAcceptMultiBattleInviteResult));
        NetworkManager.RegisterProtoHandler<MultiplayerMessage.GCPushAcceptMultiBattleInvite>(MessageID.GC_PUSH_ACCEPT_MULTI_BATTLE_INVITE,
                                   new PacketHandle<MultiplayerMessage.GCPushAcceptMultiBattleInvite>(HandleGCPushAcceptMultiBattleInvite));

        NetworkManager.RegisterProtoHandler<MultiplayerMessage.GCPushMemberChange>(MessageID.GC_PUSH_MEMBER_CHANGE,
                                   new PacketHandle<MultiplayerMessage.GCPushMemberChange>(HandleGCPushMemberChange));
        NetworkManager.RegisterProtoHandler<MultiplayerMessage.GCQuitTeamResult>(MessageID.GC_QUIT_TEAM_RESULT,
                                   new PacketHandle<MultiplayerMessage.GCQuitTeamResult>(HandleGCQuitTeamResult));
        NetworkManager.RegisterProtoHandler<MultiplayerMessage.GCPushTeamDisband>(MessageID.GC_PUSH_TEAM_DISBAND,
                                   new PacketHandle<MultiplayerMessage.GCPushTeamDisband>(HandleGCPushTeamDisband));

        NetworkManager.RegisterProtoHandler<MultiplayerMessage.GCRemoveTeamMemberResult>(MessageID.GC_REMOVE_TEAM_MEMBER_RESULT,
                                   new PacketHandle<MultiplayerMessage.GCRemoveTeamMemberResult>(HandleGCRemoveTeamMemberResult));
        NetworkManager.RegisterProtoHandler<MultiplayerMessage.GCPushRemoveFromTeam>(MessageID.GC_PUSH_REMOVE_FROM_TEAM,
                                   new PacketHandle<MultiplayerMessage.GCPushRemoveFromTeam>(HandleGCPushRemoveFromTeam));

        NetworkManager.RegisterProtoHandler<MultiplayerMessage.GCMultiBattleReadyResult>(MessageID.GC_MULTIBATTLE_READY_RESULT,
                                   new PacketHandle<MultiplayerMessage.GCMultiBattleReadyResult>(HandleGCMultiBattleReadyResult));
        NetworkManager.RegisterProtoHandler<MultiplayerMessage.GCPushMultiBattleReady>(MessageID.GC_PUSH_MULTIBATTLE_READY,
                                  new PacketHandle<MultiplayerMessage.GCPushMultiBattleReady>(HandleGCPushMultiBattleReady));

        NetworkManager.RegisterProtoHandler<MultiplayerMessage.GCMultiBattleMatchResult>(MessageID.GC_MULTIBATTLE_MATCH_RESULT,
                                 new PacketHandle<MultiplayerMessage.GCMultiBattleMatchResult>(HandleGCMultiBattleMatchResult));
        NetworkManager.RegisterProtoHandler<MultiplayerMessage.GCPushMultiBattleMatchConfirm>(MessageID.GC_PUSH_MULTIBATTLE_MATCH_CONFIRM,
                                 new PacketHandle<MultiplayerMessage.GCPushMultiBattleMatchConfirm>(HandleGCPushMultiBattleMatchConfirm));
        NetworkManager.RegisterProtoHandler<MultiplayerMessage.GCMultiBattleMatchConfirmResult>(MessageID.GC_MULTIBATTLE_MATCH_CONFIRM_RESULT,
                                 new PacketHandle<MultiplayerMessage.GCMultiBattleMatchConfirmResult>(HandleGCMultiBattleMatchConfirmResult));
        NetworkManager.RegisterProtoHandler<MultiplayerMessage.GCPushMultiBattleMatchConfirmResult>(MessageID.GC_PUSH_MULTIBATTLE_MATCH_CONFIRM_RESULT,
                                 new PacketHandle<MultiplayerMessage.GCPushMultiBattleMatchConfirmResult>(HandleGCPushMultiBattleMatchConfirmResult));

        NetworkManager.RegisterProtoHandler<MultiplayerMessage.GCPushStartMatchResult>(MessageID.GC_PUSH_START_MATCH_RESULT,
                                new PacketHandle<MultiplayerMessage.GCPushStartMatchResult>(HandleGCPushStartMatchResult));
        NetworkManager.RegisterProtoHandler<MultiplayerMessage.GCPushMultiBattleMatch>(MessageID.GC_PUSH_MULTIBATTLE_MATCH,
                                 new PacketHandle<MultiplayerMessage.GCPushMultiBattleMatch>(HandleGCPushMultiBattleMatch));

        NetworkManager.RegisterProtoHandler<MultiplayerMessage.GCPushTeamMember>(MessageID.GC_PUSH_TEAM_MEMBER,
                                 new PacketHandle<MultiplayerMessage.GCPushTeamMember>(HandleGCPushTeamMember));
        NetworkManager.RegisterProtoHandler<MultiplayerMessage.GCUpdateTeamHp>(MessageID.GC_UPDATE_TEAM_HP,
                                 new PacketHandle<MultiplayerMessage.GCUpdateTeamHp>(HandleGCUpdateTeamHp));

        NetworkManager.RegisterProtoHandler<MultiplayerMessage.GCStartHelpTeamMemberResult>(MessageID.GC_START_HELP_TEAM_MEMBER_RESULT,
                                 new PacketHandle<MultiplayerMessage.GCStartHelpTeamMemberResult>(HandleGCStartHelpTeamMemberResult));
        NetworkManager.RegisterProtoHandler<MultiplayerMessage.GCHelpTeamMemberResult>(MessageID.GC_HELP_TEAM_MEMBER_RESULT,
                                 new PacketHandle<MultiplayerMessage.GCHelpTeamMemberResult>(HandleGCHelpTeamMemberResult));
        NetworkManager.RegisterProtoHandler<MultiplayerMessage.GCResurrection>(MessageID.GC_RESURRECTION,
                                 new PacketHandle<MultiplayerMessage.GCResurrection>(HandleGCResurrection));

        NetworkManager.RegisterProtoHandler<MultiplayerMessage.GCChangeTeamTypeResult>(MessageID.GC_CHANGE_TEAM_TYPE_RESULT,
                                 new PacketHandle<MultiplayerMessage.GCChangeTeamTypeResult>(HandleGCChangeTeamTypeResult));

        NetworkManager.RegisterProtoHandler<MultiplayerMessage.GCTeamPushGameOver>(MessageID.GC_TEAM_PUSH_GAME_OVER,
                                 new PacketHandle<MultiplayerMessage.GCTeamPushGameOver>(HandleGCTeamPushGameOver));

        NetworkManager.RegisterProtoHandler<MultiplayerMessage.GCBeHelp>(MessageID.GC_BE_HELP,
                                 new PacketHandle<MultiplayerMessage.GCBeHelp>(HandleGCBeHelp));
        NetworkManager.RegisterProtoHandler<MultiplayerMessage.GCBeHelpBreak>(MessageID.GC_BE_HELP_BREAK,
                                 new PacketHandle<MultiplayerMessage.GCBeHelpBreak>(HandleGCBeHelpBreak));
        NetworkManager.RegisterProtoHandler<MultiplayerMessage.GCPushTeamTypeChange>(MessageID.GC_PUSH_TEAM_TYPE_CHANGE,
                                 new PacketHandle<MultiplayerMessage.GCPushTeamTypeChange>(HandleGCPushTeamTypeChange));

        NetworkManager.RegisterProtoHandler<MultiplayerMessage.GCChangeAutoAdditionalResult>(MessageID.GC_CHANGE_AUTO_ADDITIONAL_RESULT,
                                 new PacketHandle<MultiplayerMessage.GCChangeAutoAdditionalResult>(HandleGCChangeAutoAdditionalResult));
        NetworkManager.RegisterProtoHandler<MultiplayerMessage.GCPushChangeAutoAdditional>(MessageID.GC_PUSH_CHANGE_AUTO_ADDITIONAL,
                                 new PacketHandle<MultiplayerMessage.GCPushChangeAutoAdditional>(HandleGCPushChangeAutoAdditional));
		#endregion
    }

    #region 网络消息收取
    /// <summary>
    /// Success passes the team type and whether autoAdditional equals REQUEST_ADDITIONAL; any other
    /// result reports failure with type 0 and matching off.
    /// </summary>
    void HandleGCCreateMultiplayerBattleResult(MessageID msgId, MultiplayerMessage.GCCreateMultiplayerBattleResult msg)
    {
        if (msg.result == (int)E_ResultTpye.SUCCEED)
        {
            Singleton<TeamManager>.Instance().OnCreateResult(true, msg.type, msg.autoAdditional == (int)E_AutoAdditional_Type.REQUEST_ADDITIONAL);
        }
        else
        {
            Singleton<TeamManager>.Instance().OnCreateResult(false, 0, false);
        }
    }

    void HandleGCInviteMultiBattleResult(MessageID msgId, MultiplayerMessage.GCInviteMultiBattleResult msg)
    {
        Singleton<TeamManager>.Instance().OnInviteFriendRet(msg.playerId);
    }

    void HandleGCPushInviteMultiBattle(MessageID msgId, MultiplayerMessage.GCPushInviteMultiBattle msg)
    {
        // Passes the pushed id, name, time and type straight to TeamManager; no result field is
        // checked.
        Singleton<TeamManager>.Instance().OnRecvInvition(msg.playerId, msg.playerName, msg.time, msg.type);
    }

    void HandleGCInviteMultiBattleTimeout(MessageID msgId, MultiplayerMessage.GCInviteMultiBattleTimeout msg)
    {
        Singleton<TeamManager>.Instance().OnInviteTimeout(msg.playerId);
    }

    void HandleGCAcceptMultiBattleInviteResult(MessageID msgId, MultiplayerMessage.GCAcceptMultiBattleInviteResult msg)
    {
        if (msg.result == (int)E_ResultTpye.SUCCEED)
        {
            // Same REQUEST_ADDITIONAL test as the create result, so the joined team's matching
            // flag reaches TeamManager.
            bool bAdditional = (msg.autoAdditional == (int)E_AutoAdditional_Type.REQUEST_ADDITIONAL);
            Singleton<TeamManager>.Instance().OnAcceptInveitRet(msg.playerId, msg.accept, msg.type,bAdditional);
        }
        else
        {
            // Only codes in errorMap show a tip; for example errorCode 14002 looks up string id
            // 20649, while an unmapped code fails silently.
            if (errorMap.ContainsKey(msg.errorCode))
                TipsManager.Instance.ShowMessageTips(I18NManager.Instance.GetI18NStringById(errorMap[msg.errorCode]));
        }
    }

    void HandleGCPushAcceptMultiBattleInvite(MessageID msgId, MultiplayerMessage.GCPushAcceptMultiBattleInvite msg)
    {
        // Only a false result shows a tip, with msg.playerName passed as the format argument of
        // string 20617; true is ignored.
        if (!msg.result)
        {
            TipsManager.Instance.ShowMessageTips(I18NManager.Instance.GetI18NStringById(20617, msg.playerName));
        }
    }

    void HandleGCPushMemberChange(MessageID msgId, MultiplayerMessage.GCPushMemberChange msg)
    {
        // Only LEAVE counts as a departure; every other type value, including unknown ones, is
        // treated as a member entering.
        if (msg.type == (int)E_Member_Change_Type.LEAVE) //成员离开
        {
            Singleton<TeamManager>.Instance().OnFrinedLeave(msg.memberInfo);
        }
        else //成员进入
        {
            Singleton<TeamManager>.Instance().OnFriendEnter(msg.memberInfo, msg.playerModelInfo);
        }
    }

    void HandleGCQuitTeamResult(MessageID msgId, MultiplayerMessage.GCQuitTeamResult msg)
    {
        // A failed quit is ignored with no tip, so local team state stays unchanged.
        bool bQuitSuccess = (msg.result == (int)E_ResultTpye.SUCCEED);
        if (bQuitSuccess)
        {
            Singleton<TeamManager>.Instance().OnQuitTeam(msg.playerId);
        }
    }

    void HandleGCPushTeamDisband(MessageID msgId, MultiplayerMessage.GCPushTeamDisband msg)
    {
        Singleton<TeamManager>.Instance().OnDestoryTeam(msg.playerId, msg.playerName);
    }

    void HandleGCRemoveTeamMemberResult(MessageID msgId, MultiplayerMessage.GCRemoveTeamMemberResult msg)
    {
        // Unlike most handlers this tests for FAIL, so any result other than FAIL, not only
        // SUCCEED, reaches OnRemoveMemberRet.
        if (msg.result == (int)E_ResultTpye.FAIL)
        {
            return;
        }
        Singleton<TeamManager>.Instance().OnRemoveMemberRet(msg.playerId);
    }

    void HandleGCPushRemoveFromTeam(MessageID msgId, MultiplayerMessage.GCPushRemoveFromTeam msg)
    {
        // Clears local team state first, then immediately asks the server to create a new
        // SULTAN-type team for the Twosome battle scene id.
        Singleton<TeamManager>.Instance().Reset();
        SendCGCreateMultiplayerBattle((int)E_Create_Team_Type.SULTAN, Singleton<TeamManager>.Instance().GetBattleSceneID(E_TeamMode.Twosome));
    }

    void HandleGCMultiBattleReadyResult(MessageID msgId, MultiplayerMessage.GCMultiBattleReadyResult msg)
    {
        // A failed ready request, or a type other than STATE_READY and STATE_UNREADY, leaves state
        // and UI untouched.
        if (msg.result == (int)E_ResultTpye.SUCCEED)
        {
            if (msg.type == (int)E_Trun_Ready_Type.STATE_READY)//暂时不用此状态
            {
                long id = msg.playerId;
                // The state field and the hero panel are set together; READY maps to Preparing and
                // UNREADY back to Inviting.
                Singleton<TeamManager>.Instance().mTeamState = E_TeamState.Preparing;
                UIController.Instance.MainWindow.heroPanel.UpdateHeroPanelTeamState(false, E_TeamState.Preparing);
            }
            else if (msg.type == (int)E_Trun_Ready_Type.STATE_UNREADY)
            {
                long id = msg.playerId;
                Singleton<TeamManager>.Instance().mTeamState = E_TeamState.Inviting;
                UIController.Instance.MainWindow.heroPanel.UpdateHeroPanelTeamState(false, E_TeamState.Inviting);
            }
        }
    }

    void HandleGCPushMultiBattleReady(MessageID msgId, MultiplayerMessage.GCPushMultiBattleReady msg)
    {
        // Only logged; no state or UI changes.
        Debug.Log("HandleGCPushMultiBattleReady: " + msg.playerId + " " + msg.type);
    }

    void HandleGCMultiBattleMatchResult(MessageID msgId, MultiplayerMessage.GCMultiBattleMatchResult msg)
    {
        // Success does nothing here; the waiting page is opened by
        // HandleGCMultiBattleMatchConfirmResult, HandleGCPushStartMatchResult or
        // HandleGCPushMultiBattleMatch.
        if (msg.result == (int)E_ResultTpye.FAIL)
        {
            //匹配等待界面关闭
            UIController.Instance.waitingPage.Close();
        }
    }
    void HandleGCPushMultiBattleMatchConfirm(MessageID msgId, MultiplayerMessage.GCPushMultiBattleMatchConfirm msg)
    {
        // Both callbacks read MyTeam.captionId when clicked, not when the push arrives, send it
        // with the chosen E_Confirm_Match_Type, then close the confirm window.
        UIController.Instance.ConfirmWindow.ShowSureCancelPanel(
                    I18NManager.Instance.GetI18NStringById(20641),
                    I18NManager.Instance.GetI18NStringById(20642),
                    delegate()
                    {
                        //点击取消
                        SendCGMultiBattleMatchConfirm(Singleton<TeamManager>.Instance().MyTeam.captionId, (int)E_Confirm_Match_Type.SELECT_CANCEL);
                        UIController.Instance.ConfirmWindow.Close();
                    },
                    delegate()
                    {
                        //点击本轮加入
                        SendCGMultiBattleMatchConfirm(Singleton<TeamManager>.Instance().MyTeam.captionId, (int)E_Confirm_Match_Type.SELECT_JOIN);
                        UIController.Instance.ConfirmWindow.Close(); 
                    },
                    I18NManager.Instance.GetI18NStringById(20620),
                    I18NManager.Instance.GetI18NStringById(20621));
    }

    void HandleGCMultiBattleMatchConfirmResult(MessageID msgId, MultiplayerMessage.GCMultiBattleMatchConfirmResult msg)
    {
        // FAIL closes the waiting page whatever the type; on success only SELECT_JOIN opens it and
        // every other type closes it.
        if (msg.result == (int)E_ResultTpye.FAIL)
        {
            UIController.Instance.waitingPage.Close();
        }
        else if (msg.type == (int)E_Confirm_Match_Type.SELECT_JOIN)//开始匹配
        {
            UIController.Instance.waitingPage.Open();
        }
        else//放弃匹配
        {
            UIController.Instance.waitingPage.Close();
        }
    }

    void HandleGCPushMultiBattleMatchConfirmResult(MessageID msgId, MultiplayerMessage.GCPushMultiBattleMatchConfirmResult msg)
    {
    }

    void HandleGCPushStartMatchResult(MessageID msgId, MultiplayerMessage.GCPushStartMatchResult msg)
    {
        if (msg.result == (int)E_ResultTpye.SUCCEED)
        {
            // Success passes 15f and string id 20624 to the waiting page, the same call
            // HandleGCPushMultiBattleMatch makes.
            Singleton<TeamManager>.Instance().OnMatchResult(true);
            UIController.Instance.waitingPage.OpenWithInTime(15f,20624);
        }
        else
        {
            // Failure formats string 20643 with msg.playerName, reports false to TeamManager and
            // closes the waiting page.
            TipsManager.Instance.ShowMessageTips(I18NManager.Instance.GetI18NStringById(20643,msg.playerName));
            Singleton<TeamManager>.Instance().OnMatchResult(false);
            UIController.Instance.waitingPage.Close();
        }
    }

    void HandleGCPushMultiBattleMatch(MessageID msgId, MultiplayerMessage.GCPushMultiBattleMatch msg)
    {
        // Repeats the call made on a successful start, with the same 15f and 20624 arguments, each
        // time this push arrives.
        UIController.Instance.waitingPage.OpenWithInTime(15f,20624);
    }

    void HandleGCPushTeamMember(MessageID msgId, MultiplayerMessage.GCPushTeamMember msg)
    {
        // The players collection is copied into a new array for UpdateBattleTeamMemberEnter.
        Singleton<TeamManager>.Instance().UpdateBattleTeamMemberEnter(msg.teamId, msg.players.ToArray());
    }

    void HandleGCUpdateTeamHp(MessageID msgId, MultiplayerMessage.GCUpdateTeamHp msg)
    {
        // Arguments are positional; their order must match OnMemberInfoUpdate's parameters, since
        // several share a numeric type and a swap would still compile.
        Singleton<TeamManager>.Instance().OnMemberInfoUpdate(msg.playerID,msg.nowHp,msg.killId,msg.killName,msg.weaponId,msg.deltaHp,msg.survivalState,msg.nowGroundHp,msg.deltaGroundHp);
    }

    void HandleGCStartHelpTeamMemberResult(MessageID msgId, MultiplayerMessage.GCStartHelpTeamMemberResult msg)
    {
        // The failure branch and the progress panel's first callback show the same string 20654.
        if(msg.result == (int)E_ResultTpye.FAIL)
        {
             TipsManager.Instance.ShowMessageTips(I18NManager.Instance.GetI18NStringById(20654));
        }
        else
        {
            // Duration comes from msg.time; the third argument is false here but true in
            // HandleGCBeHelp, and the second callback is empty.
            ProgressPanel.SetProgressPanel(msg.time, I18NManager.Instance.GetI18NStringById(20653), false,
                                          delegate ()
                                          {
                                              TipsManager.Instance.ShowMessageTips(I18NManager.Instance.GetI18NStringById(20654));
                                          },
                                          delegate()
                                          {
                                          }
            );
        }
       
    }

    void HandleGCHelpTeamMemberResult(MessageID msgId, MultiplayerMessage.GCHelpTeamMemberResult msg)
    {
        // Failure interrupts whatever ProgressPanel is running; success shows string 20655, the
        // same tip HandleGCResurrection shows.
        if (msg.result == (int)E_ResultTpye.FAIL)
        { 
           ProgressPanel.Interrupt();
        }   
        else
        {
            TipsManager.Instance.ShowMessageTips(I18NManager.Instance.GetI18NStringById(20655));
        }
    }

    void HandleGCResurrection(MessageID msgId, MultiplayerMessage.GCResurrection msg)
    {
        TipsManager.Instance.ShowMessageTips(I18NManager.Instance.GetI18NStringById(20655));
    }

    void HandleGCChangeTeamTypeResult(MessageID msgId, MultiplayerMessage.GCChangeTeamTypeResult msg)
    {
    }

    void HandleGCPushTeamTypeChange(MessageID msgId, MultiplayerMessage.GCPushTeamTypeChange msg)
    {
        Singleton<TeamManager>.Instance().OnTeamTypeChange(msg.type);
    }

    void HandleGCTeamPushGameOver(MessageID msgId, MultiplayerMessage.GCTeamPushGameOver msg)
    {
        // Marks the heartbeat connection offline before opening the balance window, and the window
        // is filled from the whole message only after Open.
        HeartManager.Instance.netWorkConnectState = NetWorkConnectState.offLine;
        UIController.Instance.TeamBalanceWindow.Open();
        UIController.Instance.TeamBalanceWindow.SetInfo(msg);
        
    }


    void HandleGCBeHelp(MessageID msgId,MultiplayerMessage.GCBeHelp msg)
    {
        // Fixed 10-second duration: no time is read from the message, unlike
        // HandleGCStartHelpTeamMemberResult, and the last callback is null rather than an empty
        // delegate.
        int time = 10;
        ProgressPanel.SetProgressPanel(time, I18NManager.Instance.GetI18NStringById(20653), true,
                                       delegate ()
                                       {
                                           TipsManager.Instance.ShowMessageTips(I18NManager.Instance.GetI18NStringById(20654));
                                       },
                                       null);
    }

    void HandleGCBeHelpBreak(MessageID msgId, MultiplayerMessage.GCBeHelpBreak msg)
    {
        // Stops whatever ProgressPanel is running, without showing a tip.
        ProgressPanel.Interrupt();
    }

    void HandleGCChangeAutoAdditionalResult(MessageID msgId, MultiplayerMessage.GCChangeAutoAdditionalResult msg)
    {
        bool bMatch = (msg.autoAdditional == (int)E_AutoAdditional_Type.REQUEST_ADDITIONAL);
        // MatchOtherPlayer is what SendCGMultiBattleMatch later sends; the toggle is synced only
        // once MainWindow is inited, otherwise just the flag changes.
        Singleton<TeamManager>.Instance().MatchOtherPlayer = bMatch;
        if(UIController.Instance.MainWindow.IsInited)
        {
            UIController.Instance.MainWindow.heroPanel.matchToggle.isOn = bMatch;
        }
    }

    void HandleGCPushChangeAutoAdditional(MessageID msgId, MultiplayerMessage.GCPushChangeAutoAdditional msg)
    {
        // A push whose teamId equals the local hero's id is ignored; other pushes apply the same
        // flag and toggle update as HandleGCChangeAutoAdditionalResult.
        if(msg.teamId == HeroProperty.Instance.id)
        {
            return;
        }

        bool bMatch = (msg.autoAdditional == (int)E_AutoAdditional_Type.REQUEST_ADDITIONAL);
        Singleton<TeamManager>.Instance().MatchOtherPlayer = bMatch;
        if (UIController.Instance.MainWindow.IsInited)
        {
            UIController.Instance.MainWindow.heroPanel.matchToggle.isOn = bMatch; ;
        }
    }
    #endregion

    #region 网络消息发送
    //创建组队(含诸神战场)
    public void SendCGCreateMultiplayerBattle(int type, int sceneLinkedId)
    {
        // HandleGCPushRemoveFromTeam uses this sender too; type is an E_Create_Team_Type value and
        // sceneLinkedId a battle scene id.
        MultiplayerMessage.CGCreateMultiplayerBattle msg = new MultiplayerMessage.CGCreateMultiplayerBattle();
        msg.type = type;
        msg.sceneLinkedId = sceneLinkedId;
        NetworkManager.Instance.Send(msg);
    }

    //邀请好友
    public void SendCGInviteMultiBattle(long playerid, long teamid)
    {
        MultiplayerMessage.CGInviteMultiBattle msg = new MultiplayerMessage.CGInviteMultiBattle();
        msg.playerId = playerid;
        msg.teamId = teamid;
        NetworkManager.Instance.Send(msg);
    }

    public void SendCGAcceptMultiBattleInvite(long playerid, bool bAccept)
    {
        MultiplayerMessage.CGAcceptMultiBattleInvite msg = new MultiplayerMessage.CGAcceptMultiBattleInvite();
        msg.playerId = playerid;
        // bAccept becomes msg.result, a boolean, not an E_ResultTpye code.
        msg.result = bAccept;
        NetworkManager.Instance.Send(msg);
    }

    public void SendCGQuitTeam(long playerId)
    {
        MultiplayerMessage.CGQuitTeam msg = new MultiplayerMessage.CGQuitTeam();
        msg.playerId = playerId;
        NetworkManager.Instance.Send(msg);
    }

    public void SendCGRemoveTeamMember(long playerid)
    {
        MultiplayerMessage.CGRemoveTeamMember msg = new MultiplayerMessage.CGRemoveTeamMember();
        msg.playerId = playerid;
        NetworkManager.Instance.Send(msg);
    }

    public void SendCGMultiBattleReady(long playerid,int type)
    {
        MultiplayerMessage.CGMultiBattleReady msg = new MultiplayerMessage.CGMultiBattleReady();
        msg.playerId = playerid;
        // type takes E_Trun_Ready_Type values, the ones HandleGCMultiBattleReadyResult tests.
        msg.type = type;
        NetworkManager.Instance.Send(msg);
    }

    public void SendCGMultiBattleMatch()
    {
        MultiplayerMessage.CGMultiBattleMatch msg = new MultiplayerMessage.CGMultiBattleMatch();
        // Reads MatchOtherPlayer at send time, so the request carries whatever the auto-additional
        // handlers last stored.
        msg.autoAdditional = Singleton<TeamManager>.Instance().MatchOtherPlayer ? (int)E_AutoAdditional_Type.REQUEST_ADDITIONAL : (int)E_AutoAdditional_Type.REQUEST_NOADDITIONAL;
        NetworkManager.Instance.Send(msg);
    }

    public void SendCGMultiBattleMatchConfirm(long playerId, int type)
    {
        MultiplayerMessage.CGMultiBattleMatchConfirm msg = new MultiplayerMessage.CGMultiBattleMatchConfirm();
        // Called from the confirm panel callbacks with the captain id and either SELECT_JOIN or
        // SELECT_CANCEL.
        msg.playerId = playerId;
        msg.type = type;
        NetworkManager.Instance.Send(msg);
    }

    public void SendCGGetFriendDetailedInfo(long playerId)
    {
    }

    public void SendCGStartHelpTeamMember(long playerId)
    {
        MultiplayerMessage.CGStartHelpTeamMember msg = new MultiplayerMessage.CGStartHelpTeamMember();
        msg.playerID = playerId;
        NetworkManager.Instance.Send(msg);
    }

    public void SendCGChangeTeamType(int type)
    {
        MultiplayerMessage.CGChangeTeamType msg = new MultiplayerMessage.CGChangeTeamType();
        msg.type = type;
        NetworkManager.Instance.Send(msg);
    }

    public void CGGCChangeAutoAdditional(bool bMatch)
    {
        MultiplayerMessage.CGChangeAutoAdditional msg = new MultiplayerMessage.CGChangeAutoAdditional();
        // Maps true to REQUEST_ADDITIONAL and false to REQUEST_NOADDITIONAL, the inverse of the
        // test in the auto-additional handlers.
        msg.autoAdditional = bMatch ? (int)E_AutoAdditional_Type.REQUEST_ADDITIONAL : (int)E_AutoAdditional_Type.REQUEST_NOADDITIONAL;
        NetworkManager.Instance.Send(msg);
    }



    #endregion
}
