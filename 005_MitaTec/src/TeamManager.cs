/*
 * Keeps the local player's team state for multiplayer battles (mode, state, lobby member list and
 * in-battle roster). It turns UI actions into TeamNetwork requests, and server replies into state
 * changes plus main-window or battle-window refreshes. Init must run before any request method,
 * because Network stays null until then. The lobby path runs CreateTeam, OnCreateResult, the
 * invite and accept handlers, StartMatch and OnMatchResult. In battle, UpdateBattleTeamMemberEnter
 * fills the roster that OnMemberInfoUpdate, IsTeamMember and GetOtherMemberAliveNum read. Reset
 * restores the lobby defaults and is shared by quitting, team destruction and leaving a battle
 * scene.
 */
using System;
using System.Collections.Generic;
using InnerMessage;
using config;

public class TeamManager : Singleton<TeamManager>
{
    /// <summary>
    /// Capacity of every memberInfo array this class allocates; the roster copy in
    /// UpdateBattleTeamMemberEnter writes into an array of this size.
    /// </summary>
    public const int MAX_QUAR_MEM_NUMBER = 4;
    public const int MAX_DUAL_MEM_NUMBER = 2;

    public E_TeamMode mTeamMode;
    public E_TeamState mTeamState;
    public long mTeamId; //队伍的唯一识别ID，0代表大厅队伍

    /// <summary>
    /// Null while the player is alone in the lobby; most readers below check for null before use,
    /// and IsMyTeam treats null as the player's own team.
    /// </summary>
    TeamData myTeam;
    //大厅的队伍
    public HallMember[] hallMemInfo;

    TeamNetwork network;

    /// <summary>
    /// Counts the local player too, so a lone player holds 1; the single-player OnFriendEnter
    /// increments it while the list overload and OnFrinedLeave overwrite it with the list count.
    /// </summary>
    public int hallMemberNum = 1;

    /// <summary>
    /// Indexed by (int)E_TeamMode, so its three slots cover Single, Twosome and Quaternity; every
    /// slot reads 0 until Init fills them.
    /// </summary>
    int [] teamSceneId = new int[3];

    public TeamManager()
    {
    }

    public TeamData MyTeam
    {
        get
        {
            return myTeam;
        }
    }

    /// <value><c>true</c> if match other player; otherwise, <c>false</c>.</value>
    public bool MatchOtherPlayer { get; set; }

    /// <value><c>true</c> if battle destroy team really; otherwise, <c>false</c>.</value>
    public bool BDestroyTeamReally { get; set; }

    public TeamNetwork Network
    {
        get { return network; }
    }

    /// <summary>
    /// Direct array lookup by enum value; a mode value outside the three slots throws
    /// IndexOutOfRangeException.
    /// </summary>
    public int GetBattleSceneID(E_TeamMode teamMode)
    {
        return teamSceneId[(int)teamMode];
    }

    /// <summary>
    /// Creates and initializes the network wrapper, points all three modes at scene 1 and turns
    /// auto-matching on by default.
    /// </summary>
    public void Init()
    {
        this.network = new TeamNetwork();
        this.network.init();

        teamSceneId[(int)E_TeamMode.Single] = 1;
        teamSceneId[(int)E_TeamMode.Twosome] = 1;
        teamSceneId[(int)E_TeamMode.Quaternity] = 1;

        MatchOtherPlayer = true;
    }

    /// <summary>
    /// 恢复到初始状态
    /// </summary>
    public void Reset()
    {
        // Clears state, mode, team and lobby members, but leaves mTeamId, MatchOtherPlayer and
        // BDestroyTeamReally untouched.
        mTeamState = E_TeamState.NONE;
        mTeamMode = E_TeamMode.Single;
        myTeam = null;
        this.hallMemberNum = 1;
        this.hallMemInfo = null;

        // Main-window panels are refreshed only once that window is initialized, while the role
        // model panel is cleared unconditionally.
        if (UIController.Instance.MainWindow.IsInited)
        {
            UIController.Instance.MainWindow.heroPanel.UpdateHeroPanelTeamState(true, mTeamState);
            UIController.Instance.MainWindow.heroPanel.UpdateHeroPanelModeState(true, mTeamMode);
            UIController.Instance.MainWindow.titleInfoPanel.ResetFriendListState();
            UIController.Instance.MainWindow.teamPanel.OnTeamDestory();
        }
        RoleModelPanel.Instance().ClearMember();
    }

    /// <summary>
    /// 创建队伍
    /// </summary>
    public bool CreateTeam(E_TeamMode teamMode)
    {
        //大厅状态下只有在选择了其他模式时才会发请求
        if (mTeamState == E_TeamState.NONE && teamMode != E_TeamMode.Single)
        {
            // The requested mode is stored before the reply arrives, so a true return only means
            // the request was sent; the state change waits for OnCreateResult.
            mTeamMode = teamMode;
            Network.SendCGCreateMultiplayerBattle((int)mTeamMode, 3);           
            return true;
        }
        return false;
    }

    /// <summary>
    /// 队伍创建结果
    /// </summary>
    public void OnCreateResult(bool bSuccess, int mode, bool autoMatch)
    {
        // On success the local hero becomes captain of an empty team, and mTeamId 0 marks it as a
        // lobby team.
        if (bSuccess)
        {
            mTeamState = E_TeamState.Inviting;
            mTeamMode = (E_TeamMode)mode;
            myTeam = new TeamData();
            mTeamId = 0;
            myTeam.captionId = HeroProperty.Instance.id;
            myTeam.memberNum = 0;
            myTeam.memberInfo = new PlayerInfo[MAX_QUAR_MEM_NUMBER];
            //队伍里添加自己
            hallMemberNum = 1;
            Singleton<TeamManager>.Instance().MatchOtherPlayer = autoMatch;

            if (UIController.Instance.MainWindow.IsInited)
            {
                UIController.Instance.MainWindow.heroPanel.UpdateHeroPanelTeamState(true, mTeamState);
                UIController.Instance.MainWindow.heroPanel.UpdateHeroPanelModeState(true, mTeamMode);
                UIController.Instance.MainWindow.titleInfoPanel.ResetFriendListState();
                UIController.Instance.MainWindow.heroPanel.matchToggle.isOn = autoMatch;
            }
        }
        else
        {
            // Failure only re-renders the mode display from mTeamMode, and does so without the
            // IsInited check used elsewhere.
            UIController.Instance.MainWindow.heroPanel.UpdateHeroPanelModeState(true, mTeamMode);
        }
    }

    /// <summary>
    /// 邀请好友
    /// </summary>
    public void InviteFriend(long playerid)
    {
        //大厅组队
        if (mTeamState == E_TeamState.NONE)
        {
            // With no team yet, 0 is sent in place of a captain id.
            Network.SendCGInviteMultiBattle(playerid, 0);
        }
        else if (mTeamState == E_TeamState.Inviting || mTeamState == E_TeamState.Preparing)
        {//邀请模式，邀请人并加入模式
            // In Inviting or Preparing the captain id goes with the invite; in any other state,
            // such as Matching, nothing is sent.
            if (Singleton<TeamManager>.Instance().MyTeam != null)
            {
                Network.SendCGInviteMultiBattle(playerid, Singleton<TeamManager>.Instance().MyTeam.captionId);
            }
        }
    }

    /// <summary>
    /// 踢出队伍
    /// </summary>
    /// <param name="playerid">Playerid.</param>
    public void RemoveFriend(long playerid)
    {
        // Removal is offered only while Inviting; the request runs from the second delegate
        // argument, the first being null, and that delegate then closes the dialog.
        if (mTeamState == E_TeamState.Inviting)
        {
            UIController.Instance.ConfirmWindow.ShowSureCancelPanel(I18NManager.Instance.GetI18NStringById(20614), I18NManager.Instance.GetI18NStringById(20615), null, delegate
            {
                Network.SendCGRemoveTeamMember(playerid);
                UIController.Instance.ConfirmWindow.Close(); 
            }, "cancel", "sure", true);
        }
    }

    /// <summary>
    /// 邀请玩家返回
    /// </summary>
    public void OnInviteFriendRet(long playerId)
    {
        TipsManager.Instance.ShowMessageTips(I18NManager.Instance.GetI18NStringById(20616));
    }

    /// <summary>
    /// 收到邀请
    /// </summary>
    public void OnRecvInvition(long playerId, string playerName, int time, int type)
    {
        // The mode name in the message comes from the local mTeamMode; the first delegate answers
        // the inviter with false and the second with true.
        UIController.Instance.ConfirmWindow.ShowSureCancelPanel(I18NManager.Instance.GetI18NStringById(20618), I18NManager.Instance.GetI18NStringById(20619, playerName, GetModeName(mTeamMode)),
            delegate
            {
                Network.SendCGAcceptMultiBattleInvite(playerId,false);
            },
            delegate
            {
                Network.SendCGAcceptMultiBattleInvite(playerId,true);
            }, I18NManager.Instance.GetI18NStringById(20620), I18NManager.Instance.GetI18NStringById(20621), false);
    }

    /// <summary>
    /// 邀请超时，模式和自己选择的不一样
    /// </summary>
    /// <param name="playerId">Player identifier.</param>
    public void OnInviteTimeout(long playerId)
    {
        FriendInfo info = Singleton<FriendManager>.Instance().GetFriendInfoByPlayerId(playerId);
        // The tip appears only when the player is in the friend list; otherwise the timeout passes
        // silently.
        if (info != null)
        {
            TipsManager.Instance.ShowMessageTips(I18NManager.Instance.GetI18NStringById(20617, info.name));
        }
    }

    /// <summary>
    /// 接受邀请
    /// </summary>
    /// <param name="catptainId">Catptain identifier.</param>
    public void AcceptInvite(long catptainId, bool bAccept)
    {
        Network.SendCGAcceptMultiBattleInvite(catptainId, bAccept);
    }

    /// <summary>
    /// 接受邀请返回
    /// </summary>
    public void OnAcceptInveitRet(long playerId, bool bAccept, int type, bool autoMatch)
    {
        // The confirm window closes whether or not the invite was accepted, and a decline changes
        // no state.
        UIController.Instance.ConfirmWindow.Close();
        if (bAccept)
        {
            // On accept the inviter becomes captain, the UI is reset to the main window, and the
            // hero panel gets false because the local player is not captain; a ready message with
            // value 1 is then sent to the captain.
            mTeamState = E_TeamState.Inviting;
            mTeamMode = (E_TeamMode)type;

            UIController.Instance.CloseAll();
            UIController.Instance.MainWindow.Open();

            myTeam = new TeamData();
            myTeam.captionId = playerId;
            myTeam.memberNum = 0;
            myTeam.memberInfo = new PlayerInfo[MAX_QUAR_MEM_NUMBER];

            UIController.Instance.MainWindow.heroPanel.UpdateHeroPanelTeamState(false, mTeamState);
            UIController.Instance.MainWindow.heroPanel.UpdateHeroPanelModeState(false, mTeamMode);
            UIController.Instance.MainWindow.titleInfoPanel.ResetFriendListState();
            UIController.Instance.MainWindow.heroPanel.matchToggle.isOn = autoMatch;

            Network.SendCGMultiBattleReady(playerId,1);
        }
    }

    /// <summary>
    /// 从队伍中移除一个人
    /// </summary>
    public void OnRemoveMemberRet(long playerid)
    {
        if (UIController.Instance.MainWindow.IsInited)
        {
            // Only the friend list is updated; hallMemInfo and hallMemberNum keep the removed
            // player until a later list update.
            UIController.Instance.MainWindow.titleInfoPanel.OnRemoveFriend(playerid);
        }
    }

    /// <summary>
    /// 大厅里面的人进入队伍
    /// </summary>
    public void OnFriendEnter(long playerid, string name, int sex, int headphoto)
    {
        // Raises the count without appending to hallMemInfo, so IsHallMember does not see this
        // player until the list overload rebuilds the array.
        hallMemberNum++;
        UIController.Instance.MainWindow.titleInfoPanel.OnPlayerEnterTeam(playerid, name, sex, headphoto);
    }

    /// <summary>
    /// 大厅里面的人进入队伍
    /// </summary>
    public void OnFriendEnter(List<FriendInfo> friendInfos, List<PlayerModelInfo> modelInfos)
    {
        // hallMemInfo is rebuilt from scratch, and modelInfos is read with the same index as
        // friendInfos, so it must be at least as long and in the same order.
        hallMemberNum = friendInfos.Count;
        hallMemInfo = new HallMember[hallMemberNum];
        for (int i = 0; i < friendInfos.Count; i++)
        {
            hallMemInfo[i] = new HallMember { playerid = friendInfos[i].playerId };

            // The local player is skipped and so is anyone already on the panel, so a repeated
            // update does not create a second model; a missing player config skips the model
            // silently.
            if (friendInfos[i].playerId != HeroProperty.Instance.id&&!RoleModelPanel.Instance().HasMember(friendInfos[i].playerId)) //自己的模型另外显示
            {
                PlayerModelInfo modelInfo = modelInfos[i];
                RoleModelInfo roleModelInfo = new RoleModelInfo();
                PlayerConfig config = Singleton<PBConfigReader>.Instance().GetPlayerConfigDataById(modelInfo.roleId);
                if (config != null)
                {
                    roleModelInfo.id = modelInfo.roleId;
                    roleModelInfo.sex = config.sex;
                    roleModelInfo.maxHp = config.MaxHp;
                    roleModelInfo.maxMp = config.stamina;
                    roleModelInfo.name = I18NManager.Instance.GetI18NStringById(config.Name);
                    roleModelInfo.modelPath = config.Model;
                    roleModelInfo.des = I18NManager.Instance.GetI18NStringById(config.tips);
                    roleModelInfo.headIcon = config.icon;
                    roleModelInfo.midIcon = config.halfbody;
                    roleModelInfo.bigIcon = config.body;
                    roleModelInfo.uiModel = config.uimodel;
                    CharacterAppearance appearance = FashionDisplay.CreatePlayer(roleModelInfo);
                    RoleModelPanel.Instance().AddMember(friendInfos[i].playerId, friendInfos[i].name, appearance);

                    // Each fashion slot is a distinct key, so Add cannot throw on duplicates; the
                    // ACCESSORY slot is filled from modelInfo.tattoo, and SetFashion must precede
                    // Apply for the outfit to show.
                    Dictionary<FashionSystem.FashionType, int> fashionDict = new Dictionary<FashionSystem.FashionType, int>();
                    fashionDict.Add(FashionSystem.FashionType.HAT, modelInfo.hat);
                    fashionDict.Add(FashionSystem.FashionType.GLASSES, modelInfo.glasses);
                    fashionDict.Add(FashionSystem.FashionType.COAT, modelInfo.coat);
                    fashionDict.Add(FashionSystem.FashionType.ACCESSORY, modelInfo.tattoo);
                    fashionDict.Add(FashionSystem.FashionType.GLOVE, modelInfo.glove);
                    fashionDict.Add(FashionSystem.FashionType.BELT, modelInfo.belt);
                    fashionDict.Add(FashionSystem.FashionType.TROUSERS, modelInfo.trousers);
                    fashionDict.Add(FashionSystem.FashionType.SHOES, modelInfo.shoes);
                    appearance.SetFashion(fashionDict);
                    appearance.Apply();
                }
            }
        }
        if (UIController.Instance.MainWindow.IsInited)
        {
            // IsMyTeam returns true when no team exists, so a lobby group with no TeamData is
            // shown as led by the local player.
            UIController.Instance.MainWindow.heroPanel.UpdateHeroPanelTeamState(Singleton<TeamManager>.Instance().IsMyTeam(), Singleton<TeamManager>.Instance().mTeamState);
            UIController.Instance.MainWindow.heroPanel.UpdateHeroPanelModeState(Singleton<TeamManager>.Instance().IsMyTeam(), Singleton<TeamManager>.Instance().mTeamMode);
            UIController.Instance.MainWindow.titleInfoPanel.ResetFriendListState();
        }

    }

    /// <summary>
    /// 有人离开队伍
    /// </summary>
    public void OnFrinedLeave(List<FriendInfo> friendInfos)
    {
        hallMemberNum = friendInfos.Count;
        hallMemInfo = new HallMember[hallMemberNum];
        // The ids of the list passed in are handed to RoleModelPanel.RemoveMember, and hallMemInfo
        // mirrors that same list afterward.
        long[] array = new long[friendInfos.Count];
        for (int i = 0; i < friendInfos.Count; i++)
        {
            array[i] = friendInfos[i].playerId;
            hallMemInfo[i] = new HallMember { playerid = friendInfos[i].playerId };
        }
        RoleModelPanel.Instance().RemoveMember(array);

        if (UIController.Instance.MainWindow.IsInited)
        {
            UIController.Instance.MainWindow.heroPanel.UpdateHeroPanelTeamState(Singleton<TeamManager>.Instance().IsMyTeam(), Singleton<TeamManager>.Instance().mTeamState);
            UIController.Instance.MainWindow.heroPanel.UpdateHeroPanelModeState(Singleton<TeamManager>.Instance().IsMyTeam(), Singleton<TeamManager>.Instance().mTeamMode);
            UIController.Instance.MainWindow.titleInfoPanel.ResetFriendListState();
        }
    }


    /// <summary>
    /// 离开队伍
    /// </summary>
    public void QuitTeam()
    {
        // Requires an existing team, since myTeam is dereferenced without a null check.
        Network.SendCGQuitTeam(myTeam.captionId);
    }

    /// <summary>
    /// 退出队伍
    /// </summary>
    public void OnQuitTeam(long captainId)
    {
        // The captain id is not used; any quit reply simply resets to the lobby defaults.
        Reset();
    }

    /// <summary>
    /// 队伍解散
    /// </summary>
    public void OnDestoryTeam(long captainId, string captainName)
    {
        // The mode must be read before Reset, which sets it back to Single; for example a Twosome
        // team is destroyed, Reset shows Single, yet the re-create request uses Twosome with its
        // scene id 1.
        E_TeamMode lastTeamMode = Singleton<TeamManager>.Instance().mTeamMode;
        Reset();

        if (BDestroyTeamReally)
        {
            Network.SendCGCreateMultiplayerBattle((int)lastTeamMode, Singleton<TeamManager>.Instance().GetBattleSceneID(lastTeamMode));
        }
    }

    /// <summary>
    /// 开始匹配
    /// </summary>
    public void StartMatch()
    {
        // Sends no team data; the server is expected to know the team from the session.
        Network.SendCGMultiBattleMatch();
    }

    /// <summary>
    /// 匹配结果
    /// </summary>
    public void OnMatchResult(bool bSuccess)
    {
        if (bSuccess)
        {
            // Only success changes state, to Matching, and opens a waiting page for 15 seconds
            // using text id 20624; a failure does nothing.
            mTeamState = E_TeamState.Matching;
            if (UIController.Instance.MainWindow.IsInited)
            {
                UIController.Instance.MainWindow.heroPanel.UpdateHeroPanelTeamState(true, mTeamState);
            }
            UIController.Instance.waitingPage.OpenWithInTime(15f, 20624);
        }
    }

    /// <summary>
    /// 进入关卡队伍成员有增减
    /// </summary>
    public void UpdateBattleTeamMemberEnter(long teamId, PlayerInfo[] players)
    {
        // A team entered straight into battle is created lazily with no captain set, so its
        // captionId keeps the TeamData default.
        if (MyTeam == null)
        {
            myTeam = new TeamData();
            myTeam.memberInfo = new PlayerInfo[MAX_QUAR_MEM_NUMBER];
        }

        mTeamId = teamId;

        // Precondition: players.Length must not exceed MAX_QUAR_MEM_NUMBER; slots past memberNum
        // may keep stale entries, but every reader stops at memberNum.
        MyTeam.memberNum = players.Length;
        for (int i = 0; i < MyTeam.memberNum; i++)
        {
            PlayerInfo player = players[i];
            MyTeam.memberInfo[i] = player;
        }
        
        if (UIController.Instance.BattleMainWindow.IsInited)
        {
            UIController.Instance.BattleMainWindow.UpdateMemberList();
        }
    }


    /// <summary>
    /// 进入关卡后，有人的信息(血量，状态)更新
    /// </summary>
    public void OnMemberInfoUpdate(long playerId, int hp, long killId, string killName, int weaponId, int deltaHp, int state, int groundHp, int deltaGroundHp)
    {
        //更新成员信息
        PlayerInfo info = GetMemeberInfo(playerId);
        // Only hp, groundHp and survival state are stored; the object is the roster entry itself,
        // so the change is visible to every other reader.
        if (info != null)
        {
            info.attrInfo.hp = hp;
            info.attrInfo.groundHp = groundHp;
            info.survivalState = state;

            if (UIController.Instance.BattleMainWindow.IsInited)
            {
                UIController.Instance.BattleMainWindow.UpdateMemeberInfo(info);
            }
        }
    }

    /// <summary>
    /// 进入战斗后，人数变更
    /// </summary>
    public void OnTeamTypeChange(int mode)
    {
        // The hero panel is shown in Inviting state, while mTeamState itself stays unchanged.
        Singleton<TeamManager>.Instance().mTeamMode = (E_TeamMode)mode;
        if (UIController.Instance.MainWindow.IsInited)
        {
            UIController.Instance.MainWindow.heroPanel.UpdateHeroPanelTeamState(Singleton<TeamManager>.Instance().IsMyTeam(), E_TeamState.Inviting);
            UIController.Instance.MainWindow.heroPanel.UpdateHeroPanelModeState(Singleton<TeamManager>.Instance().IsMyTeam(), Singleton<TeamManager>.Instance().mTeamMode);
        }
    }

    //是不是我创建的队伍
    public bool IsMyTeam()
    {
        // No team means the player is on their own, which counts as their own team.
        if (MyTeam == null)
            return true;

        return HeroProperty.Instance.id == myTeam.captionId;
    }

    /// <summary>
    /// 是不是队长
    /// </summary>
    /// <param name="playerId">Player identifier.</param>
    public bool IsCaptain(long playerId)
    {
        // Compares with the team's captionId; with no team nobody is captain.
        if (myTeam == null)
            return false;
        
        return playerId == myTeam.captionId;
    }

    /// <summary>
    /// 是不是大厅好友
    /// </summary>
    /// <returns><c>true</c>, if hall member was ised, <c>false</c> otherwise.</returns>
    /// <param name="playerid">Playerid.</param>
    public bool IsHallMember(long playerid)
    {
        // The local player is never reported as a hall member, even when their id is in
        // hallMemInfo.
        if (playerid == HeroProperty.Instance.id)
            return false;

        if (hallMemInfo == null)
            return false;
        
        for (int i = 0; i < hallMemInfo.Length; i++)
        {
            if (hallMemInfo[i].playerid == playerid)
            {
                return true;
            }
        } 
        return false;
    }
    
    /// <summary>
    /// 是不是队员
    /// </summary>
    /// <returns><c>true</c>, if team member was ised, <c>false</c> otherwise.</returns>
    /// <param name="playerId">Player identifier.</param>
    public bool IsTeamMember(long playerId)
    {
        // Once a team exists the local player always counts as a member, even if absent from
        // memberInfo; other ids are scanned linearly up to memberNum.
        if (MyTeam == null)
            return false;

        if (playerId == HeroProperty.Instance.id)
            return true;

        for (int i = 0; i < myTeam.memberNum; i++)
        {
            if (myTeam.memberInfo[i].playerID == playerId)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 获取队员信息
    /// </summary>
    /// <returns>The memeber info.</returns>
    /// <param name="playerId">Player identifier.</param>
    public PlayerInfo GetMemeberInfo(long playerId)
    {
        // Returns the first entry matching the id, as a shared reference rather than a copy, or
        // null when there is no team or no match.
        if (MyTeam == null)
            return null;
        
        for (int i = 0; i < MyTeam.memberNum; i++)
        {
            if (MyTeam.memberInfo[i].playerID == playerId)
            {
                return MyTeam.memberInfo[i];
            }
        }
        return null;
    }

    /// <summary>
    /// 获取队伍的存活人数
    /// </summary>
    public int GetOtherMemberAliveNum()
    {
        int num = 0;
        if (myTeam != null)
        {
            for (int i = 0; i < myTeam.memberNum; i++)
            {
                PlayerInfo info = myTeam.memberInfo[i];
                // Null slots, the local player and members who have lost combat ability are
                // skipped; for example 4 members with the local player and one downed teammate
                // yield 2.
                if (info != null && info.playerID != HeroProperty.Instance.id && info.survivalState != (int)PlayerSurvivalState.EPlayerSurvivalState_LoseCombatAbility)
                {
                    num++;
                }
            }
        }
        return num;
     }

    public void OnFriendInfoUpdate(FriendInfo info)
    {
        // Forwards to the friend list only when the main window exists; otherwise the update is
        // dropped.
        if (UIController.Instance.MainWindow.IsInited)
        {
            UIController.Instance.MainWindow.titleInfoPanel.OnFriendInfoUpdate(info);
        }
    }

    public void OnLeaveBattleScene()
    {
        // Leaving a battle scene discards the whole roster through the same Reset used for
        // quitting.
        Reset();
    }

    public string GetModeName(E_TeamMode mode)
    {
        string modeName = string.Empty;
        // Any mode value other than the three listed returns an empty name.
        switch (mode)
        {
            case E_TeamMode.Single:
                modeName = I18NManager.Instance.GetI18NStringById(20626);
                break;
            case E_TeamMode.Twosome:
                modeName = I18NManager.Instance.GetI18NStringById(20627);
                break;
            case E_TeamMode.Quaternity:
                modeName = I18NManager.Instance.GetI18NStringById(20628);
                break;
            default:
                break;
        }
        return modeName;
    }
}
