/*
 * Drives the client's login from start to socket login. Awake prepares the shared managers and
 * Start subscribes to web request events. Login then runs as a state machine on
 * DataInstance.LoginStep. At NIL it asks native code for a Google sign-in, and FixedUpdate waits
 * for PlatformLogin before sending the signed HTTP login request. A successful response sets the
 * login and battle server endpoints, moves the step to HTTP and reconnects through startLogin.
 * Once the socket connects, the step becomes SOCKET_LOGIN and the web event handlers are removed.
 * Each failure path shows a confirm panel whose button either retries through startLogin or quits.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;

using GameFramework.Event;
using UnityGameFramework.Runtime;

using Random = UnityEngine.Random;

/// <summary>
/// Unity runs Awake before Start, so every manager is initialised before Start can begin a login or
/// open the login window.
/// </summary>
public class LoginManager : MonoBehaviour {

	/// <summary>
	/// Cached in Awake. It is the same singleton that other lines reach through
	/// Singleton&lt;DataInstance&gt;.Instance(), so writes through either path are seen by both.
	/// </summary>
	DataInstance _loginData;

    /// <summary>
    /// Serial id returned by AddWebRequest for the latest login request. Both web event handlers
    /// compare against it and ignore responses to any other request.
    /// </summary>
    int _curHttpSerializeId = 0;

    /// <summary>
    /// Set when Start wants the login window but ApplicationManager.s_DataLoaded is still false.
    /// FixedUpdate polls it and opens the window once the data is loaded.
    /// </summary>
    bool delayOpenUI;

	/// <summary>
	/// Guards FixedUpdate so the HTTP login is sent only once per platform sign-in. Only the retry
	/// failure paths reset it to false.
	/// </summary>
	private bool SelfLogin { get; set; }

	private void Awake(){ 
        _loginData = Singleton<DataInstance>.Instance();

        this.gameObject.CheckOrAddComponent<LoadManager>();
        this.gameObject.CheckOrAddComponent<AssetBundleManager>();

        // These calls run before Start subscribes to events or starts a login. Anything that must
        // exist during login belongs here.
        LoginNetWork.Instance.Init();
        MissionManager.Instance.Init();
        Singleton<DailyAttendanceManger>.Instance().Init();
        ShopNetWork.Instance.Init();
        TutorialManager.Instance.Init();
        OpenBoxNetWork.Instance.Init();
        Singleton<FriendManager>.Instance().Init();
        Singleton<TeamManager>.Instance().Init();

        AOWWindowController.Instance.InitNetWork();

	} 

    private void Start()
    {
        // These subscriptions are only removed in OnLoginCompleted, after the socket connects.
        // Until then, every HTTP retry is still handled.
        GameEntry.Event.Subscribe(EventId.WebRequestSuccess, OnWebRequestSuccess);
        GameEntry.Event.Subscribe(EventId.WebRequestFailure, OnWebRequestFailure);
        // On the way back from a battle, the login window is skipped and the login restarts at
        // once from the current LoginStep.
        if (Singleton<DataInstance>.Instance().appManager.isLeaveBattle)
        {
            this.startLogin();
        }
        else
        {
            Debug.LogError("LoginWindow Open: " + DateTime.Now);
            if (ApplicationManager.s_DataLoaded)
            {
                UIController.Instance.LoginWindow.Open();
            }
            else
            {
                delayOpenUI = true;
            }
        }
    }

	void FixedUpdate()
	{
        // Runs on every physics step. The window opens on the first step after data loads, and the
        // flag is cleared first so it opens only once.
        if (delayOpenUI && ApplicationManager.s_DataLoaded)
        {
            delayOpenUI = false;
            UIController.Instance.LoginWindow.Open();
        }

		// 如果第三方平台登陆了。
		if (Singleton<DataInstance>.Instance().PlatformLogin && !SelfLogin && _loginData.LoginStep == DataInstance.ELoginStep.NIL) {
			// 开始旧的登录http服务器
			HttpRequest ();
			// Without this flag, every FixedUpdate while PlatformLogin is true and the step is NIL
			// would queue another HTTP request.
			SelfLogin = true;
		}
	}

	public void startLogin()
    {
        // Closes any retry panel left open by a failure handler, because the retry buttons call
        // back into this method.
        UIController.Instance.ConfirmWindow.Close();
        // 进入登录流程，先登录第三方平台。
		// 游戏服务器的请求必须在执行 第三方平台登录操作之后执行，不然 第三方平台token有问题
        if (_loginData.LoginStep == DataInstance.ELoginStep.NIL)
        {
            // 请求google token 和 邮箱
			NativeCaller.LoginGoolePlus ();
        }
        else if (_loginData.LoginStep == DataInstance.ELoginStep.HTTP)
        {
			this.ConnectLoginServer();
        }
        else
        {
            ConnectLoginServer();
        }
	}

	private void HttpRequest()
	{
		// 1 确保平台字段
		_loginData.Platform = DataInstance.GetPlatform();

		// 2 定义平台上传参数
        _loginData.LoginTime = DataInstance.GetTimeStamp();

		// Country, version and channel are refreshed on every attempt, so a retry carries a new
		// timestamp and new values.
		_loginData.Country   = DeviceHelper.Instance.GetDeviceCountry();
		_loginData.Verstion  = Application.version;
		_loginData.LoginChan = "appstore";

		// 3 填入请求字段
		var requestValues = new SortedDictionary<string,string>() // 按 key-ASCII 自动升序排列
        {
            { "devid"     , _loginData.DeviceId },
            { "fixdevid"  , _loginData.FixedDevId },
            { "country"   , _loginData.Country },
            { "ver"       , _loginData.Verstion },
            { "t"         , _loginData.LoginTime.ToString() },
            { "pf"        , _loginData.Platform },
            { "chan"      , _loginData.LoginChan },
            { "oauth_from", Singleton<DataInstance>.Instance().OauthFrom },
            { "oauth_id"  , Singleton<DataInstance>.Instance().OauthId },
            { "oauth_token", Singleton<DataInstance>.Instance().OauthToken },
            { "ver_code" , DataInstance.buildCode.ToString() },
        };

        // The signature is computed over the same map whose values go into the URL. Changing a key
        // or value here changes both the query and the signature.
        var m_Sig    = _loginData.getSig(requestValues);

		// The placeholders in HttpLoginUrl are filled in this fixed order, with the signature
		// placed between t and pf. Reordering these arguments shifts every query field.
		var url = string.Format(ClientServerConfigs.HttpLoginUrl, 
					WWW.EscapeURL(requestValues["devid"]), 
					WWW.EscapeURL(requestValues["fixdevid"]), 
					WWW.EscapeURL(requestValues["oauth_from"]), 
					WWW.EscapeURL(requestValues["oauth_id"]), 
					WWW.EscapeURL(requestValues["oauth_token"]), 
					WWW.EscapeURL(requestValues["country"]), 
					WWW.EscapeURL(requestValues["ver"]), 
					WWW.EscapeURL(requestValues["t"]), 
					WWW.EscapeURL(m_Sig),
					WWW.EscapeURL(requestValues["pf"]), 
					WWW.EscapeURL(requestValues["chan"]), 
					WWW.EscapeURL(requestValues["ver_code"])
				);

        var escapedToken = WWW.EscapeURL(requestValues["oauth_token"]);
        // The escaped token is masked before the URL is logged or uploaded. The empty check
        // matters because string.Replace throws on an empty search string.
        var logUrl = string.IsNullOrEmpty(escapedToken) ? url : url.Replace(escapedToken, "***");

        // 输出到日志
        Debug.Log("http server : " + logUrl);

        JSONObject logObj = new JSONObject();
        logObj.AddField("step","SendHttp");
        logObj.AddField("url",logUrl);
        LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.login, logObj);

        // Overwriting the serial id makes the handlers discard any response still pending from an
        // earlier attempt.
        _curHttpSerializeId = GameEntry.WebRequest.AddWebRequest(url);
    }

    internal void OnHttpFailed(DataInstance.HttpJsonResult failResult)
    {
        var error = string.Format("status : {0}", failResult.status);
        GameLogger.ErrorLog("Login Request Error :  " + error);

        JSONObject logObj = new JSONObject();
        logObj.AddField("step", "HttpFailed");
        logObj.AddField("error", error);
        LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.login, logObj);

        // Status -100 and -101 both offer only the QuitApp button and leave SelfLogin true, so no
        // HTTP request is resent. Every other status offers a retry and clears SelfLogin.
        switch (failResult.status)
		{
		case -100:
			UIController.Instance.ConfirmWindow.ShowSurePanel(10327, 10329, this.QuitApp, 10012);
			break;
		case -101:
			UIController.Instance.ConfirmWindow.ShowSurePanel(10327, 10328, this.QuitApp, 10012);
			break;
		default:
			UIController.Instance.ConfirmWindow.ShowSurePanel(10153, 10181, this.startLogin, 10155);
			// Clearing the flag reopens the FixedUpdate gate. While PlatformLogin stays true and
			// the step is still NIL, a new HTTP request goes out.
			SelfLogin = false;
			break;
		}
	}

	internal void QuitApp(){
		Application.Quit();
	}

	internal void OnUpdate(){
		// The only button opens the app store, and no login step follows it.
		UIController.Instance.ConfirmWindow.ShowSurePanel(10287, 10288, CallUpdateDetail, 10289);
	}

	public void CallUpdateDetail()
	{
		NativeCaller.openAppstore();
	}

    void OnWebRequestSuccess(object sender, GameFramework.GameFrameworkEventArgs e)
    {
        var ne = e as WebRequestSuccessEventArgs;
        if (this._curHttpSerializeId != ne.SerialId)
        {
            return; // 不属于当前请求
        }

        // The parsed result is kept on DataInstance. The host and ports below are read from it,
        // and OnHttpFailed receives it when the status is nonzero.
        _loginData.LoginInfo = GameFramework.Utility.Json.ToObject<DataInstance.HttpJsonResult>(ne.GetWebResponseBytes());

        if (_loginData.LoginInfo.status != 0)
        {
            this.OnHttpFailed(_loginData.LoginInfo);
            return;
        }
        // check version
        else if (Application.platform == RuntimePlatform.Android && _loginData.LoginInfo.version > Singleton<DataInstance>.Instance().versionCode)
        {
            // The version check runs only on Android. If the server reports a larger version than
            // versionCode, login stops here and the update panel is shown instead.
            OnUpdate();
            return;
        }
        StopCoroutine(this.VersionHttpRequest());
        // Fetching the version info runs alongside the socket login and only sets expansionPath.
        // The login does not wait for it.
        StartCoroutine(this.VersionHttpRequest());
        // set IP
        var NetManager = NetworkManager.Instance;
        // With a custom server, the first entry of each configured list is used, so both lists
        // need at least one element. Otherwise the login server and the battle server share the
        // response host, using port and game_port.
        if (ClientServerConfigs.IsUseCustomServer)
        {
			// set Login server IP
			NetManager.setLoginServerConfig( ClientServerConfigs.LoginServerList[0].ip, ClientServerConfigs.LoginServerList[0].port );

			// set Battle server IP
			NetManager.setBattleServerConfig( ClientServerConfigs.BattleServerList[0].ip, ClientServerConfigs.BattleServerList[0].port, ClientServerConfigs.BattleServerList[0].udp);
		}
        else
        {
            // set Login server IP
            NetManager.setLoginServerConfig(_loginData.LoginInfo.host, _loginData.LoginInfo.port);

            // set Battle server IP
            NetManager.setBattleServerConfig(_loginData.LoginInfo.host, _loginData.LoginInfo.game_port, true);
        }

        // 修改登录步骤
        _loginData.LoginStep = DataInstance.ELoginStep.HTTP;

        // The step is now HTTP, so this call goes straight to ConnectLoginServer.
        startLogin();
    }

    void OnWebRequestFailure(object sender, GameFramework.GameFrameworkEventArgs e)
    {
        var ne = e as WebRequestFailureEventArgs;
        if (this._curHttpSerializeId != ne.SerialId)
        {
            return; // 不属于当前请求
        }
        GameLogger.ErrorLog("Login Request Error :  " + ne.ErrorMessage);

        JSONObject logObj = new JSONObject();
        logObj.AddField("step", "HttpFailed");
        logObj.AddField("error", ne.ErrorMessage);
        LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.login, logObj);

        // A transport failure gets the same retry panel and the same SelfLogin reset as a nonzero
        // status that is neither -100 nor -101.
        UIController.Instance.ConfirmWindow.ShowSurePanel(10153, 10181, this.startLogin, 10155);
        SelfLogin = false;
    }

    private void ConnectLoginServer()
    {
        var NetManager = NetworkManager.Instance;

        JSONObject logObj = new JSONObject();
        logObj.AddField("step", "ConnectLogin");
        logObj.AddField("loginIP", NetManager.loginServerConfig().ToString());
        logObj.AddField("battleIP", NetManager.battleServerConfig().ToString());
        LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.login, logObj);

        // OnLoginCompleted and OnLoginFailed are called back by NetworkManager with a string
        // argument, which neither uses except for logging the error.
        NetManager.Connect(NetManager.loginServerConfig(), OnLoginCompleted, OnLoginFailed);
    }

    internal void OnLoginFailed(string e)
    {
        JSONObject logObj = new JSONObject();
        logObj.AddField("step", "ConnectLoginFailed");
        logObj.AddField("error", e);
        LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.login, logObj);

        // Retrying from here calls startLogin with the step still HTTP, so it reconnects the
        // socket without repeating the HTTP request.
        UIController.Instance.ConfirmWindow.ShowSurePanel(10153, 10182, this.startLogin, 10155);
    }

    /// <summary>
    /// 连接登录服务器成功
    /// </summary>
	internal void OnLoginCompleted(string e)
    {
        // After this the serial id checks no longer matter, because no further web login responses
        // are handled by this object.
        GameEntry.Event.Unsubscribe(EventId.WebRequestSuccess, OnWebRequestSuccess);
        GameEntry.Event.Unsubscribe(EventId.WebRequestFailure, OnWebRequestFailure);

        // Set before CGLogin, so code reacting to that message already sees the SOCKET_LOGIN step.
        _loginData.LoginStep = DataInstance.ELoginStep.SOCKET_LOGIN;
        // start LoginServer
        LoginNetWork.Instance.CGLogin();

        JSONObject logObj = new JSONObject();
        logObj.AddField("step", "SendLoginMsg");
        LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.login, logObj);
    }

    IEnumerator VersionHttpRequest()
	{
		// The local versionCode is sent as the only query value.
		string url = string.Format(ClientServerConfigs.httpVersionUrl, 
			WWW.EscapeURL(
				Singleton<DataInstance>.Instance().versionCode.ToString()
				)
			);
		WWW www = new WWW(url);

		yield return www;
		// On a transport error, or if the JSON cannot be parsed, expansionPath is left unchanged
		// and the error is only logged.
		if(string.IsNullOrEmpty(www.error))
		{
			try{
                VersionInfo version = JsonUtility.FromJson<VersionInfo>(www.text);
				Singleton<DataInstance>.Instance().expansionPath = version.expansion_path;
			}catch(Exception ex){
				GameLogger.ErrorLog(ex);
			}
		}
	}

}
