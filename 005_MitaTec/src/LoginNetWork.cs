/*
 * Runs the client side of login, role creation and switching, matchmaking, battle entry and
 * account binding: it sends protobuf requests through NetworkManager and handles the server's
 * replies. Init must run before any reply arrives, because it maps each message ID to its handler.
 * A typical path starts with CGLogin, which builds the request from DataInstance.LoginInfo;
 * GCLoginResult then fills HeroProperty, or opens the cut scene when there is no role yet. Later,
 * CGMatchJoin leads to gcMatchResult, which sets and connects the battle server; startEnterScene
 * sends CGEnterScene, and onReceiveEnterScene applies the floor settings. The steps share state
 * through this singleton's uid and roomId fields and through DataInstance, HeroProperty and
 * TeamManager.
 */
using System.Collections;
using System;
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using MitaTec;
using FashionSystem;

public class LoginNetWork
{
    /// <summary>
    /// BindAccount and SwitchAccount take the bind type as a plain int rather than this enum, so
    /// nothing in this class uses these values directly.
    /// </summary>
    public enum BIND_TYPE
    {
        BIND_TYPE_FB = 1,
        BIND_TYPE_GOOGLE = 2
    }

    /// <summary>
    /// Created lazily by the Instance getter. The getter does not call Init, so no handler is
    /// registered until some caller runs Init once.
    /// </summary>
    static LoginNetWork _instance;

    public static LoginNetWork Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new LoginNetWork();
            }
            return _instance;
        }
    }

    /// <summary>
    /// Kept as text. CGLogin() and CGCreaePlayer(roleId, name) set it from LoginInfo.uid, and
    /// GCLoginResult saves it to PlayerPrefs. The long overloads leave it alone, so calling them
    /// directly leaves the earlier value to be saved.
    /// </summary>
    public string uid = "0";

    public int roleId;
    public string name;
    /// <summary>
    /// Set from battleId by gcMatchResult, then sent in CGEnterScene, written to logs and saved on
    /// a successful login. It stays 0 until a match result arrives in this process.
    /// </summary>
    public long roomId;

    /// <summary>
    /// Set by SwitchAccount. Only a successful OnGCSwitchResult reads and clears it; after a
    /// failure it stays as it was until the next SwitchAccount call.
    /// </summary>
    private bool m_bNeedRelogin = false;

    /// <summary>
    /// Static, so it is shared process-wide. Only the first OnLoginSucess in a process sends the
    /// checkout event and logs isFirst as true.
    /// </summary>
    static bool firstLogIn = true;

    /// <summary>
    /// Registers one typed handler per message ID. A reply whose ID is registered here arrives in
    /// the matching method of this class, except fashion info, which goes to FashionManager.
    /// </summary>
    public void Init()
    {
        NetworkManager.RegisterProtoHandler<LoginMessage.GCCreaePlayerResult>(MessageID.MSG_NOTIFY_CREATE_PLAYER, GCCreatePlayerResult);
        NetworkManager.RegisterProtoHandler<LoginMessage.GCLoginResult>(MessageID.MSG_LOGIN_RESULT, GCLoginResult);
        NetworkManager.RegisterProtoHandler<LoginMessage.GCPushRoles>(MessageID.MSG_NOTIFY_PUSH_ROLES, GCPushRoles);
        NetworkManager.RegisterProtoHandler<LoginMessage.GCUpdateRoleInfo>(MessageID.MSG_NOTIFY_UPDATE_ROLE_INFO, GCUpdateRoleInfo);
        NetworkManager.RegisterProtoHandler<LoginMessage.GCChangeRoleResult>(MessageID.MSG_NOTIFY_CHANGE_ROLE_RESULT, GCChangeRoleResult);
        NetworkManager.RegisterProtoHandler<PlayerMessage.GCEnterSceneResult>(MessageID.MSG_NOTIFY_ENTERSCENE_RESULT, onReceiveEnterScene);
        NetworkManager.RegisterProtoHandler<LoginMessage.GCBindAccountResult>(MessageID.MSG_NOTIFY_BIND_ACCOUNT_RESULT, OnGCBindResult);
        NetworkManager.RegisterProtoHandler<LoginMessage.GCChangeBindAccountResult>(MessageID.MSG_NOTIFY_CHANGE_BIND_ACCOUNT_RESULT, OnGCSwitchResult);
        NetworkManager.RegisterProtoHandler<LoginMessage.GCBindInfo>(MessageID.MSG_NOTIFY_BIND_ACCOUNT_INFO, OnGCGetBindAccountInfo);
        // FashionManager.Instance is evaluated when Init runs, so the handler is bound to the
        // instance that exists at that moment.
        NetworkManager.RegisterProtoHandler<PlayerMessage.GCPushFashionInfo>(MessageID.GC_PUSH_FASHION_INFO, FashionManager.Instance.SetupData);
        NetworkManager.RegisterProtoHandler<BattleMessage.GCMatchResult>(MessageID.MSG_MATCH_RESULT, gcMatchResult);
        NetworkManager.RegisterProtoHandler<BattleMessage.GCPushStartTime>(MessageID.MSG_GC_PUSH_START_TIME, netRecieveMatchTime);
        NetworkManager.RegisterProtoHandler<BattleMessage.GCPushSelectFloorWindows>(MessageID.MSG_NT_PUSH_SELECT_FLOOR_WINDOWS, netRecieveSelectFloorWindows);
        NetworkManager.RegisterProtoHandler<PlayerMessage.GCPushLoginStatusChanged>(MessageID.MSG_NOTIFY_PUSH_LOGIN_STATUSCHANGE, GCPushLoginStatusChanged);
        NetworkManager.RegisterProtoHandler<LoginMessage.GCLoginSuccess>(MessageID.MSG_NOTIFY_LOGIN_SUCCESS, OnLoginSucess);
		NetworkManager.RegisterProtoHandler<PlayerMessage.GCPushMsg>(MessageID.MSG_NOTIFY_PUSH_MSG, OnPushMsg);
        NetworkManager.RegisterProtoHandler<PlayerMessage.GCPushHeadPhotoInfo>(MessageID.GC_PUSH_HEAD_PHOTO_INFO, GCPushHeadPhotoInfo);
        NetworkManager.RegisterProtoHandler<PlayerMessage.GCChangeHeadPhotoResult>(MessageID.GC_CHANGE_HEAD_PHOTO_RESULT, GCChangeHeadPhotoResult);
    }

    //登入请求
    public void CGLogin()
    {
        // Gathers client details from DataInstance and forwards them to the ten-argument overload.
        DataInstance di = Singleton<DataInstance>.Instance();

        string appVersion = di.Verstion;
        string country = di.Country;
        string platform = di.Platform;
        string gaid = "";
        string deviceid = di.DeviceId;
        string deviceMode = di.deviceModel;
        if (di.LoginInfo != null)
        {
            // Stores uid before sending, so that GCLoginResult can save the same value when the
            // reply comes.
            uid = di.LoginInfo.uid.ToString();
            // The checkout field carries DataInstance.buildCode as text, and the time field
            // carries LoginTime as text.
            CGLogin(di.LoginInfo.uid, DataInstance.buildCode.ToString(), appVersion, country, gaid, platform,
                   deviceid, di.LoginInfo.token, di.LoginTime.ToString(), deviceMode);
        }
        else
        {
            // Without LoginInfo nothing is sent and the only result is an error log, so no reply
            // handler runs.
            GameLogger.ErrorLog("Null loginData.LoginInfo!!!");
        }
    }

    //登入请求
    public void CGLogin(Int64 uid, string checkout, string currAppversion, string currCountry, string currGaid, string currPlatform,
                string currDeviceid, string currToken, string currTime, string deviceModel)
    {
        // Copies each argument into its message field and sends it. The reply comes back through
        // GCLoginResult.
        LoginMessage.CGLogin netMsg = new LoginMessage.CGLogin();
        netMsg.uid = uid;
        netMsg.checkout = checkout;
        netMsg.currAppversion = currAppversion;
        netMsg.currCountry = currCountry;
        netMsg.currGaid = currGaid;
        netMsg.currPlatform = currPlatform;
        netMsg.currDeviceid = currDeviceid;
        netMsg.token = currToken;
        netMsg.t = currTime;
        netMsg.deviceModel = deviceModel;
        NetworkManager.Instance.Send(netMsg);
    }

    //创建角色请求
    public void CGCreaePlayer(int roleId,string name)
    {
        // Mirrors CGLogin(): it reads the registration details from DataInstance and sends them
        // with the base coat and trousers ids set to 0.
        DataInstance di = Singleton<DataInstance>.Instance();

        string regAppversion = di.Verstion;
        string regCountry = di.Country;
        string regPlatform = di.Platform;
        string regGaid = "";
        string regDeviceid = di.DeviceId;
        if (di.LoginInfo != null)
        {
            uid = di.LoginInfo.uid.ToString();
            // The long overload takes name before roleId and gaid before appversion, which is a
            // different order from this method's own parameters.
            CGCreaePlayer(di.LoginInfo.uid, name, roleId,regGaid, regAppversion,
            regDeviceid, regPlatform, regCountry,0,0);
        }
        else
        {
            GameLogger.ErrorLog("Null loginData.LoginInfo!!!");
        }
    }

    //创建角色请求
    public void CGCreaePlayer(Int64 uid, string name, int roleId,string regGaid, string regAppversion,
            string regDeviceid, string regPlatform, string regCountry,int baseCoatId,int baseTrousersId)
    {
        LoginMessage.CGCreaePlayer netMsg = new LoginMessage.CGCreaePlayer();
        netMsg.uid = uid;
        netMsg.name = name;
        netMsg.roleId = roleId;
        netMsg.regGaid = regGaid;
        netMsg.regAppversion = regAppversion;
        netMsg.regDeviceid = regDeviceid;
        netMsg.regPlatform = regPlatform;
        netMsg.regCountry = regCountry;
        netMsg.baseCoatId = baseCoatId;
        netMsg.baseTrousersId = baseTrousersId;
        NetworkManager.Instance.Send(netMsg);
    }
    //创建角色结果
    void GCCreatePlayerResult(MessageID msgId, LoginMessage.GCCreaePlayerResult msg)
    {
        // On success (rewult == 1) it fires the native registration event, logs the creation, and
        // at once logs in with the same LoginInfo, so the new role's data arrives through
        // GCLoginResult.
        if (msg.rewult == 1)
        {
            NativeCaller.triggerEventCompletedRegistration(0);
            LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.createUser, null);
            CGLogin();
        }
        else
        {
			// On failure the create-role window shows the tip for the server's errorCode, and the
			// player stays on that window.
			UIController.Instance.CreateRoleWindow.SetErrorTips(msg.errorCode);
        }
		// The waiting page closes in both outcomes, but only if it is open.
		if (UIController.Instance.waitingPage.IsOpen)
		{
			UIController.Instance.waitingPage.Close();
		}
    }

    //登入结果
    void GCLoginResult(MessageID msgId, LoginMessage.GCLoginResult msg)
    {
        // Result 1 is success. Any other value is handled as a failure with msg.errorCode.
        if (msg.result == 1)
        {
            // roomId is saved as text, so before any match in this process the stored value is
            // "0".
            PlayerPrefs.SetString("uid", uid);
            PlayerPrefs.SetString("roomId", roomId.ToString());

            // A missing roleInfo means the account has no role yet.
            if (msg.roleInfo != null)
            {
                Debug.LogError(msg.ToString());
                // The daily first-login flag is set before any property below is overwritten.
                HeroProperty.Instance.SetIsFristLoginWithDay();

                // Each SetProperty copies one roleInfo field. Some names differ between the two
                // sides: skull takes killMoney, bettleNum takes battleNum, chicknum takes
                // chickenNum and headId takes headPhoto.
                HeroProperty.Instance.SetProperty(PropertyType.level, msg.roleInfo.level);
                HeroProperty.Instance.SetProperty(PropertyType.exp, msg.roleInfo.exp);
                HeroProperty.Instance.SetProperty(PropertyType.roleId, msg.roleInfo.roleId);
                HeroProperty.Instance.SetProperty(PropertyType.diamond, msg.roleInfo.diamond);
                HeroProperty.Instance.SetProperty(PropertyType.gold, msg.roleInfo.gold);
                HeroProperty.Instance.SetProperty(PropertyType.skull, msg.roleInfo.killMoney);
                HeroProperty.Instance.SetProperty(PropertyType.bettleNum, msg.roleInfo.battleNum);
                HeroProperty.Instance.SetProperty(PropertyType.chicknum, msg.roleInfo.chickenNum);
                HeroProperty.Instance.SetProperty(PropertyType.headId, msg.roleInfo.headPhoto);
                HeroProperty.Instance.name = msg.roleInfo.name;
                HeroProperty.Instance.id = msg.roleInfo.playerID;
                HeroProperty.Instance.tutorial = msg.roleInfo.guide;
                OpenBoxManager.Instance.todayRewardTimesByPlayAds = msg.roleInfo.todayWatchAdTimes;
                var vipInfo = msg.roleInfo.vipInfo;
                // vip holds the month card end time, or 0 when the message has no vipInfo.
                if (vipInfo != null)
                {
                    HeroProperty.Instance.vip = vipInfo.monthCardEndTime;
                }
                else 
                {
                    HeroProperty.Instance.vip = 0;
                }
                // The main window's panels are refreshed only after that window is initialized;
                // before then only the stored values change.
                if (UIController.Instance.MainWindow.IsInited)
                {
                    UIController.Instance.MainWindow.titleInfoPanel.SetVipState();
                    UIController.Instance.MainWindow.boxPanel.RefreshBoxPanel();
                }

                // Base outfit by slot. The ACCESSORY slot is filled from baseTattoo.
                var mBasesFashion = new Dictionary<FashionType, int>()
                {
                    {FashionType.HAT , msg.roleInfo.baseHat},
                    {FashionType.GLASSES, msg.roleInfo.baseGlasses},
                    {FashionType.COAT, msg.roleInfo.baseCoat},
                    {FashionType.ACCESSORY, msg.roleInfo.baseTattoo},
                    {FashionType.GLOVE, msg.roleInfo.baseGlove},
                    {FashionType.BELT, msg.roleInfo.baseBelt},
                    {FashionType.TROUSERS, msg.roleInfo.baseTrousers},
                    {FashionType.SHOES, msg.roleInfo.baseShoes}
                };
                HeroProperty.Instance.SetBaseFashion(mBasesFashion);
                HeroProperty.Instance.renameCount = msg.roleInfo.changeNameNum;
                HeroProperty.Instance.CardSign = msg.roleInfo.cardContent;
                FashionManager.Instance.SetupOnList(msg.roleInfo);
                // Marks the network as online and clears the wait-for-user flag now that role data
                // has loaded.
                HeartManager.Instance.WaiForUserReady = false;
                HeartManager.Instance.SetNetWorkConnectOnLine();
                var tmpId = msg.roleInfo.playerID;
                // Sends the player ID as a string, together with the name and level, to the native
                // layer, then fires the login-complete event.
                NativeCaller.setAccount(tmpId.ToString(), msg.roleInfo.name, msg.roleInfo.level, false);
                NativeCaller.triggerEventLoginComplete(0);

                // 设置是否允许别人的好友申请
                Singleton<FriendManager>.Instance().bAllowFriendApply = msg.roleInfo.allowFriendApply;

				SDKsHelper.PlatFormHelper.Login();
            }
            else
            {
                // A new player first sees the opening cut scene, whose end opens CreateRoleWindow.
                UIController.Instance.cutScenesWindow.Open();
            }
            // Feature switches are applied whether or not a role exists.
            GameFunOption.InitGameFun(msg.switchFunctionInfo);
            
            // Logs the login step as msgSuccess. OnLoginSucess later logs the Success and finish
            // steps.
            JSONObject jo = new JSONObject();
            jo.AddField("step", "msgSuccess");
            LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.login, jo);
        }
        else
        {
            // A failed login is logged with its error code, written to the error log and shown to
            // the player as a tip.
            JSONObject jo = new JSONObject();
            jo.AddField("step", "LoginMsgFail");
            jo.AddField("error", msg.errorCode.ToString());
            LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.login, jo);

            GameLogger.ErrorLogFormat("GCLoginResult:{0}", msg.errorCode);

            TipsManager.Instance.ShowMessageTips(msg.errorCode);
        }

        // Runs after both success and failure. It adds an AudioSource to the main camera if none
        // exists, then loads the UI music clip into it.
        AudioSource a = Camera.main.GetComponent<AudioSource>();
        if (a == null)
        {
            a = Camera.main.gameObject.AddComponent<AudioSource>();
        }
        a.clip = LoadManager.Instance.LoadAudioClip("UImusic");
        // Music plays when the bgMusic key is missing or equals 1. For example, no key plays, 1
        // plays, and 0 stops.
        if (PlayerPrefs.HasKey("bgMusic") == false || PlayerPrefs.GetInt("bgMusic") == 1)
        {
            a.Play();
        }
        else
        {
            a.Stop();
        }
    }

    /// <summary>
    /// Marks each pushed role id as owned in the role list. Ids not found in roleList are skipped,
    /// and no role is ever set back to not owned here.
    /// </summary>
    void GCPushRoles(MessageID msgId, LoginMessage.GCPushRoles msg)
    {
        for (int i = 0; i < msg.roleIds.Count; ++i)
        {
            RoleListInfo info = RoleListManager.Instance.GetRoleInfoById(RoleListManager.Instance.roleList, msg.roleIds[i]);
            
            if (info != null)
            {
                info.isHave = true;
            }
        }
        
        // Afterwards, the role in use becomes useRoleId, whatever the loop found.
        HeroProperty.Instance.SetProperty(PropertyType.roleId, msg.useRoleId);
    }

    /// <summary>
    /// The reply comes back through GCChangeRoleResult.
    /// </summary>
    public void CGChangeRole(int roleId)
    {
        LoginMessage.CGChangeRole netMsg = new LoginMessage.CGChangeRole();
        netMsg.roleId = roleId;
        NetworkManager.Instance.Send(netMsg);
    }

    /// <summary>
    /// roleId changes only when result is 1, but the connection below is attempted either way.
    /// </summary>
    void GCChangeRoleResult(MessageID msgId, LoginMessage.GCChangeRoleResult msg)
    {
        if (msg.result == 1)
        {
            HeroProperty.Instance.SetProperty(PropertyType.roleId, msg.roleId);
        }

        NetworkManager networkmgr = NetworkManager.Instance;
        // Connects to the battle server config that is currently set. startEnterScene runs on
        // success and OnConnectError runs on failure.
        networkmgr.Connect(networkmgr.battleServerConfig(), startEnterScene, OnConnectError);
    }

    /// <summary>
    /// Shows a confirm panel with two fixed tip ids. Its button closes the connection and quits the
    /// application.
    /// </summary>
    void GCPushLoginStatusChanged(MessageID messageId, PlayerMessage.GCPushLoginStatusChanged msg)
    {
        ConfirmWindow window = UIController.Instance.ConfirmWindow;
        const int tips1Id = 10151;
        const int tips2Id = 10152;
        // The callback is built once and stored in the static yb, so every later call passes the
        // same delegate.
        if(yb == null) yb = () => {
			NetworkManager.Instance.Close();
            Application.Quit();
        };
        window.ShowSurePanel(tips1Id, tips2Id, yb);
    }

    //匹配该场景
    public void CGMatchJoin( int sceneLinkId )
    {
        BattleMessage.CGJoinMatch netMsg = new BattleMessage.CGJoinMatch();
        netMsg.sceneLinkId = sceneLinkId;
        NetworkManager.Instance.Send(netMsg);

        JSONObject jo = new JSONObject();
        jo.AddField("step", "SendMsg");
        jo.AddField("sceneLinkId", sceneLinkId.ToString());
        LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.getMatchSever, jo);
    }

    #region [C2S - 匹配结果]
    /// <summary>
    /// Any result of 0 or more is treated as matched. A negative result does nothing here, and
    /// nothing is shown to the player.
    /// </summary>
    private void gcMatchResult(MessageID msgId, BattleMessage.GCMatchResult msg)
    {
        if (msg.result >= 0)
        {
            // Stores the battle id, scene id, team mode and team id, which startEnterScene later
            // copies into CGEnterScene.
            roomId = msg.battleId;
            Singleton<DataInstance>.Instance().curBattleSceneId = msg.battleSceneId;
			Singleton<TeamManager>.Instance().mTeamMode = (E_TeamMode)msg.teamType;
			Singleton<TeamManager>.Instance().mTeamId = msg.teamId;

            NetworkManager networkmgr = NetworkManager.Instance;

            HeartManager.Instance.SetNetWorkConnectOnLine();
            
            // Normally the battle address comes from the message, with the flag set when type
            // equals 1. With a custom server enabled, the first entry of BattleServerList is used
            // instead.
            if (!ClientServerConfigs.IsUseCustomServer)
            {
                networkmgr.setBattleServerConfig(msg.host, msg.port, msg.type == 1);
            }
            else // 采用自定义的battleServer
            {
                networkmgr.setBattleServerConfig(ClientServerConfigs.BattleServerList[0]);
            }

            // Logs both the login and battle server addresses before connecting.
            JSONObject jo_connect = new JSONObject();
            jo_connect.AddField("step", "ConnectBattle");
            jo_connect.AddField("loginIP", networkmgr.loginServerConfig().ToString());
            jo_connect.AddField("battleIP", networkmgr.battleServerConfig().ToString());
            LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.battleStart, jo_connect);
            networkmgr.Connect(networkmgr.battleServerConfig(), startEnterScene, OnConnectError);
            
        }
    }

    /// <summary>
    /// Runs when the battle connection opens. It first removes OnConnectError from the
    /// NetworkEvent.Error listeners, then sends the enter-scene request built from the state that
    /// gcMatchResult stored.
    /// </summary>
    void startEnterScene(string e)
    {
        NetworkManager.Instance.Off(NetworkEvent.Error, OnConnectError);

        HeartManager.Instance.SetNetWorkConnectOnLine();
        BattleNetWork battleNetWork = BattleNetWork.Instance;
        PlayerMessage.CGEnterScene netMsg = new PlayerMessage.CGEnterScene();
        netMsg.playerID = HeroProperty.Instance.id;
        netMsg.roomId = roomId;
        netMsg.sceneLinkId = Singleton<DataInstance>.Instance().curBattleSceneId;
        netMsg.isTutorial = HeroProperty.Instance.tutorial;
        netMsg.deviceModel = Singleton<DataInstance>.Instance().DeviceId;

		netMsg.teamId = Singleton<TeamManager>.Instance().mTeamId;
		Debug.LogWarning("startEnterScene: " + netMsg.teamId);
		// The team mode goes out as an int, the reverse of the cast in gcMatchResult.
		netMsg.type = (int)Singleton<TeamManager>.Instance().mTeamMode;
        NetworkManager.Instance.Send(netMsg);

        // Logs the send with the same roomId, scene and tutorial values that were put in the
        // request.
        JSONObject jo = new JSONObject();
        jo.AddField("step", "SendEnterBattle");
        jo.AddField("roomId", roomId.ToString());
        jo.AddField("sceneLinkId", Singleton<DataInstance>.Instance().curBattleSceneId.ToString());
        jo.AddField("isTutorial", HeroProperty.Instance.tutorial.ToString());
        LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.battleStart, jo);
    }

    /// <summary>
    /// Called on a failed battle connection and by onReceiveEnterScene when the enter result is
    /// unknown. The string argument is not read.
    /// </summary>
    void OnConnectError(string e)
    {
        JSONObject jo = new JSONObject();
        jo.AddField("step", "ConnectBattleFail");
        LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.battleStart, jo);

        ConfirmWindow window = UIController.Instance.ConfirmWindow;
        const int tips1Id = 10153;
        const int tips2Id = 10154;
        const int buttonId = 10155;
        // Built once and cached in the static yc. Its button leaves the battle scene through
        // appManager.
        if(yc == null) yc = () => {
            Singleton<DataInstance>.Instance().appManager.leaveBattleScene();
        };
        window.ShowSurePanel(tips1Id, tips2Id, yc, buttonId);
    }

    /// <summary>
    /// Removes startEnterScene from the NetworkEvent.Open listeners, so a later open event does not
    /// send another enter request.
    /// </summary>
    void onReceiveEnterScene(MessageID _msgno, PlayerMessage.GCEnterSceneResult msg)
    {
        NetworkManager.Instance.Off(NetworkEvent.Open, startEnterScene);

        // Stores the server time minus local time in milliseconds. For example, a server time of
        // 1,000,500 against a local 1,000,000 gives 500, meaning the server is 500 ms ahead.
        Singleton<DataInstance>.Instance().timeDifference = msg.serverTime - Utils.TrueTimeInMilliSecs();
        Singleton<DataInstance>.Instance().sceneLinkId = msg.sceneLinkId;
        // Both scene id fields take the scene link from the reply, replacing what gcMatchResult
        // set.
        Singleton<DataInstance>.Instance().curBattleSceneId = msg.sceneLinkId;

        // Result 1 is a fresh entry. Result 2 below is re-entry into a running battle, and it also
        // sets the reconnection and resend-OK flags.
        if (msg.result == 1)
        {
            Singleton<DataInstance>.Instance().inBattle = true;
		    Singleton<DataInstance>.Instance().isReconnection = false;
		    Singleton<DataInstance>.Instance().isReNeedSendEnterSceenOK = false;
		    WorldSystem.Instance.PlayerSelfId = HeroProperty.Instance.id;

            JSONObject jo_connect = new JSONObject();
            jo_connect.AddField("step", "RecvEnterBattle");
            jo_connect.AddField("roomId", roomId.ToString());
            jo_connect.AddField("sceneLinkId", Singleton<DataInstance>.Instance().curBattleSceneId.ToString());
            jo_connect.AddField("isTutorial", HeroProperty.Instance.tutorial.ToString());
            LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.battleStart, jo_connect);
        // Each list is indexed from 0 while floors are numbered from 1, so floorHasSmoke[0]
        // applies to floor 1. The three lists are applied one after another, and each touches only
        // as many floors as it has entries.
        for (int i = 0; i < msg.battleSceneConfig.floorHasSmoke.Count; ++i)
        {
            FloorInfo floor = FloorManager.Instance.GetFloorInfo(i + 1);
            floor.isShowFog = msg.battleSceneConfig.floorHasSmoke[i];
        }
        for (int i = 0; i < msg.battleSceneConfig.smokeParam.Count; ++i)
        {
            FloorInfo floor = FloorManager.Instance.GetFloorInfo(i + 1);
            floor.fogParam = msg.battleSceneConfig.smokeParam[i];
        }
        for (int i = 0; i < msg.battleSceneConfig.floorType.Count; ++i)
        {
            FloorInfo floor = FloorManager.Instance.GetFloorInfo(i + 1);
            floor.floorType = (FloorType)msg.battleSceneConfig.floorType[i];
        }
        }
        else if (msg.result == 2)
        {
            JSONObject jo_connect = new JSONObject();
			jo_connect.AddField("step", "RecvReEnterBattle");
			jo_connect.AddField("roomId", roomId.ToString());
			jo_connect.AddField("sceneLinkId", Singleton<DataInstance>.Instance().curBattleSceneId.ToString());
			jo_connect.AddField("isTutorial", HeroProperty.Instance.tutorial.ToString());
			jo_connect.AddField("isReLogin", "1");
            LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.battleStart, jo_connect);

			Singleton<DataInstance>.Instance().inBattle = true;
			Singleton<DataInstance>.Instance().isReconnection = true;
			Singleton<DataInstance>.Instance().isReNeedSendEnterSceenOK = true;
			WorldSystem.Instance.PlayerSelfId = HeroProperty.Instance.id;

            GameLogger.DebugLog("onReceiveEnterScene ReloginSuccess");

        // Same floor settings as in the result-1 branch.
        for (int i = 0; i < msg.battleSceneConfig.floorHasSmoke.Count; ++i)
        {
            FloorInfo floor = FloorManager.Instance.GetFloorInfo(i + 1);
            floor.isShowFog = msg.battleSceneConfig.floorHasSmoke[i];
        }
        for (int i = 0; i < msg.battleSceneConfig.smokeParam.Count; ++i)
        {
            FloorInfo floor = FloorManager.Instance.GetFloorInfo(i + 1);
            floor.fogParam = msg.battleSceneConfig.smokeParam[i];
        }
        for (int i = 0; i < msg.battleSceneConfig.floorType.Count; ++i)
        {
            FloorInfo floor = FloorManager.Instance.GetFloorInfo(i + 1);
            floor.floorType = (FloorType)msg.battleSceneConfig.floorType[i];
        }
        }
        else
        {
            // Any other result clears inBattle, logs the code and shows the connect-failure panel.
            Singleton<DataInstance>.Instance().inBattle = false;
            GameLogger.ErrorLogFormat("GCEnterSceneResult:{0}", msg.result);
            OnConnectError(string.Empty);
        }
    }

    /// <summary>
    /// Coroutine that waits one frame at a time until local scene loading reports complete. It then
    /// clears the UI, logs the start, and hands the async load of Level_Tutorial to the loading
    /// window.
    /// </summary>
    IEnumerator readyToLoadTutorial()
    {
        while (!SceneLoader.Instance.LoadLocalComplete())
        {
            yield return null;
        }

        UIController.Instance.ClearUI();

        JSONObject jo = new JSONObject();
        jo.AddField("scene", "Level_Tutorial");
        jo.AddField("step", "start");
        LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.enterScene, jo);
		UIController.Instance.NewLoadingWindow.OpenNewLoadingWindow(SceneManager.LoadSceneAsync("Level_Tutorial"));
    }
    #endregion

    /// <summary>
    /// Static cached confirm callbacks, built lazily on the first use by GCPushLoginStatusChanged
    /// (yb) and OnConnectError (yc).
    /// </summary>
    private static UnityAction yb; static UnityAction yc;

    void netRecieveMatchTime(MessageID _msgid, BattleMessage.GCPushStartTime _pack)
    {
        // Stores the pushed match begin time on DataInstance.
        Singleton<DataInstance>.Instance().matchTime = _pack.beginTime;
    }

    void netRecieveSelectFloorWindows(MessageID msgId, BattleMessage.GCPushSelectFloorWindows _pack)
    {
        // The push is ignored while the tutorial guide is active.
        if (!TutorialManager.Instance.isInGuide())
        {
            // A beginFloor of -1 only calls Open. Any other value opens the window if it is closed
            // and then sets the current floor to that number.
            if (_pack.beginFloor == -1)
            {
                UIController.Instance.SelectFloorWindow.Open();
            }
            else
            {
                if (!UIController.Instance.SelectFloorWindow.IsOpen)
                {
                    UIController.Instance.SelectFloorWindow.Open();
                }

                UIController.Instance.SelectFloorWindow.curFloorNum = _pack.beginFloor;
            }
        }
    }

	/// <summary>
	/// Applies a subset of the fields GCLoginResult sets. It leaves battle count, chicken count,
	/// fashion, tutorial and player ID unchanged, and it refreshes the main window panels only
	/// after that window is initialized.
	/// </summary>
	void GCUpdateRoleInfo(MessageID msgId, LoginMessage.GCUpdateRoleInfo msg)
	{
		HeroProperty.Instance.SetProperty(PropertyType.level, msg.roleInfo.level);
		HeroProperty.Instance.SetProperty(PropertyType.exp, msg.roleInfo.exp);
		HeroProperty.Instance.SetProperty(PropertyType.roleId, msg.roleInfo.roleId);
		HeroProperty.Instance.SetProperty(PropertyType.diamond, msg.roleInfo.diamond);
		HeroProperty.Instance.SetProperty(PropertyType.gold, msg.roleInfo.gold);
		HeroProperty.Instance.SetProperty(PropertyType.skull, msg.roleInfo.killMoney);
		HeroProperty.Instance.SetProperty(PropertyType.headId, msg.roleInfo.headPhoto);
		HeroProperty.Instance.name = msg.roleInfo.name;
		HeroProperty.Instance.renameCount = msg.roleInfo.changeNameNum;
		OpenBoxManager.Instance.todayRewardTimesByPlayAds = msg.roleInfo.todayWatchAdTimes;
		HeroProperty.Instance.vip = msg.roleInfo.vipInfo != null ? msg.roleInfo.vipInfo.monthCardEndTime : 0;
		if (UIController.Instance.MainWindow.IsInited)
		{
			UIController.Instance.MainWindow.titleInfoPanel.SetVipState();
			UIController.Instance.MainWindow.boxPanel.RefreshBoxPanel();
		}
	}

    #region 绑定帐号
    /// <summary>
    /// Sends the bind type and account id. The reply goes to OnGCBindResult.
    /// </summary>
    public void BindAccount(int type, string id)
    {
        LoginMessage.GCBindAccount msg = new LoginMessage.GCBindAccount();
        msg.bindType = type;
        msg.id = id;
        NetworkManager.Instance.Send(msg);
    }

    /// <summary>
    /// Result 1 shows tip 10016. Otherwise error code 1012 shows 10017, and any other failure shows
    /// 10018.
    /// </summary>
    void OnGCBindResult(MessageID _msgno, LoginMessage.GCBindAccountResult msg)
    {
        if (msg.result == 1)
        {
            TipsManager.Instance.ShowMessageTips(10016);
        }
        else if (msg.errorCode == 1012)
        {
            TipsManager.Instance.ShowMessageTips(10017);
        }
        else
        {
            TipsManager.Instance.ShowMessageTips(10018);
        }
    }

    /// <summary>
    /// Sends the same message type and fields as BindAccount. The only difference is that it
    /// records whether a successful reply should leave the battle scene.
    /// </summary>
    public void SwitchAccount(int type, string id, bool needRelogin = false)
    {
        m_bNeedRelogin = needRelogin;
        LoginMessage.GCBindAccount msg = new LoginMessage.GCBindAccount();
        msg.bindType = type;
        msg.id = id;
        NetworkManager.Instance.Send(msg);
    }

    void OnGCSwitchResult(MessageID _msgno, LoginMessage.GCChangeBindAccountResult msg)
    {
        // On success it shows tip 10013, and it leaves the battle scene only if SwitchAccount
        // asked for that, clearing the flag first.
        if (msg.result == 1)
        {
            TipsManager.Instance.ShowMessageTips(10013);

            if (m_bNeedRelogin)
            {
                m_bNeedRelogin = false;
                Singleton<DataInstance>.Instance().appManager.leaveBattleScene();
            }
        }
        else if (msg.errorCode == 1012)
        {
            TipsManager.Instance.ShowMessageTips(10014);
        }
        else
        {
            TipsManager.Instance.ShowMessageTips(10015);
        }
    }

    /// <summary>
    /// Copies the two account fields into a new GCBindInfo before storing it, so DataInstance holds
    /// its own object rather than the received message.
    /// </summary>
    void OnGCGetBindAccountInfo(MessageID _msgno,LoginMessage.GCBindInfo msg)
    {
        LoginMessage.GCBindInfo info = new LoginMessage.GCBindInfo();
        info.facebookAccount = msg.facebookAccount;
        info.googleAccount = msg.googleAccount;
        Singleton<DataInstance>.Instance().bindAccountInfo = info;
    }
    #endregion

    /// <summary>
    /// Logs the Success step, closes the create-role window if open, closes all other UI and opens
    /// the main window.
    /// </summary>
    void OnLoginSucess(MessageID id, LoginMessage.GCLoginSuccess msg)
    {
        JSONObject jo = new JSONObject();
        jo.AddField("step", "Success");
        LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.login, jo);

        if (UIController.Instance.CreateRoleWindow.IsOpen)
            UIController.Instance.CreateRoleWindow.Close();
        
        UIController.Instance.CloseAll();
        UIController.Instance.MainWindow.Open();

        // Builds the main model from the roleId property, so it shows whichever role
        // GCLoginResult, GCPushRoles or GCChangeRoleResult last stored.
        RoleModelPanel.Instance().SetMainPlayer(FashionDisplay.CreatePlayer(HeroProperty.Instance.GetPropertyItem(PropertyType.roleId).Value));

        // firstLogIn is static, so checkout fires once per process. Every later call only logs
        // isFirst as false.
        if (firstLogIn)
        {
            firstLogIn = false;
            NativeCaller.triggerEventCheckout(0);
            JSONObject jo1 = new JSONObject();
            jo1.AddField("scene", "login");
            jo1.AddField("step", "finish");
            jo1.AddField("isFirst", "true");
            LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.enterScene, jo1);


        }
        else
        {
            JSONObject jo2 = new JSONObject();
            jo2.AddField("scene", "login");
            jo2.AddField("step", "finish");
            jo2.AddField("isFirst", "false");
			LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.enterScene, jo2);
        }        
    }

    /// <summary>
    /// Finds the text for the current language inside a JSON-like string by searching for the
    /// upper-cased key with quotes and a colon, falling back to the "EN" key. A match at index 0
    /// counts the same as no match, and then the message is dropped.
    /// </summary>
    void OnPushMsg(MessageID id, PlayerMessage.GCPushMsg msg)
    {
        string str = msg.msg;
        string lanString = I18NManager.Instance.LanguageStr.ToUpper();
        lanString = "\"" + lanString + "\":";
        int lanStrStart = str.IndexOf(lanString);
        if (lanStrStart <= 0)
        {
            lanString = "\"EN\":";
            lanStrStart = str.IndexOf(lanString);
        }
        if (lanStrStart <= 0)
        {
            return;
        }
        // Both searches start at the key. The first colon after it is the key's own colon, and the
        // first comma after it ends the value.
        int chineseStart = str.IndexOf(":", lanStrStart);
        int chineseEnd = str.IndexOf(",", lanStrStart);
        // Skips the colon, one space and the opening quote, and drops the closing quote. For
        // {"EN": "Hi", the colon is at 5 and the comma at 11, so the result is Substring(8, 2),
        // which is "Hi".
        string content = str.Substring(chineseStart + 3, chineseEnd - chineseStart - 4);
        if (content.IndexOf("\\u") >= 0)
        {
            content = System.Text.RegularExpressions.Regex.Unescape(content);
        }
        TipsManager.Instance.ShowIMLoopMessage(content);
    }

    /// <summary>
    /// Upserts each pushed head photo by guid: a matching entry gets the new photoId as confId, and
    /// an unknown guid adds a new entry. Listeners are notified once, after the whole list is
    /// processed.
    /// </summary>
    public void GCPushHeadPhotoInfo(MessageID id, PlayerMessage.GCPushHeadPhotoInfo msg)
    {
        for (int i = 0; i < msg.headPhotoInfo.Count; i++)
        {
            HeadIconInfo hif = HeroProperty.Instance.headIconList.Find((HeadIconInfo p) => { return p.guid == msg.headPhotoInfo[i].guid; });//根据ID获取头像 
            if (hif != null)
            {
                // The guid already matches, so in effect only confId changes.
                hif.guid = msg.headPhotoInfo[i].guid;
                hif.confId = msg.headPhotoInfo[i].photoId;
            }
            else
            {
                HeadIconInfo hif2 = new HeadIconInfo();
                hif2.guid = msg.headPhotoInfo[i].guid;
                hif2.confId = msg.headPhotoInfo[i].photoId;
                HeroProperty.Instance.headIconList.Add(hif2);
            }
        }
        if (HeroProperty.Instance.OnHeadIconChanged != null)
        {
            HeroProperty.Instance.OnHeadIconChanged();
        }

    }

    /// <summary>
    /// The guid is sent in the request's photoId field.
    /// </summary>
    public void CGChangeHeadPhoto(long guid)
    {
        PlayerMessage.CGChangeHeadPhoto netMsg = new PlayerMessage.CGChangeHeadPhoto();
        netMsg.photoId = guid;
        NetworkManager.Instance.Send(netMsg);
    }
    /// <summary>
    /// 响应更换头像的结果
    /// </summary>
    /// <param name="id">Identifier.</param>
    /// <param name="msg">Message.</param>
    public void GCChangeHeadPhotoResult(MessageID id, PlayerMessage.GCChangeHeadPhotoResult msg)
    {
    }
}
