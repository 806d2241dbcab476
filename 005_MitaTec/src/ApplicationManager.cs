/*
 * Bootstraps the game and persists across scene loads. Awake applies saved settings and sets up
 * the data, download, network and ad singletons. It also keeps this object, UIRoot and UnityAds
 * alive across scene changes. Start asynchronously loads scene index 1 and reads the config bundle
 * from StreamingAssets. It sets s_DataLoaded and initializes the AI manager only after that read
 * finishes. Per-frame and fixed updates are forwarded to the network, platform SDK and heart
 * managers. leaveBattleScene resets battle state, closes the network, clears managers and reloads
 * scene 1. OnApplicationFocus also triggers it when a mobile app returns after more than 10
 * seconds away during battle.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using ICSharpCode.SharpZipLib.Zip;
using MitaTec;

public class ApplicationManager : MonoBehaviour
{
    /// <summary>
    /// This is the shared DataInstance singleton. Awake sets its appManager back-reference, and
    /// Start assigns its httpTool.
    /// </summary>
    private DataInstance m_dataBase;

    /// <summary>
    /// While focus is lost, this holds the time focus was lost. When focus returns, it is
    /// overwritten with the seconds spent away.
    /// </summary>
    float LostFocusTime = 0;
    public bool isLeaveBattle = false;
    /// <summary>
    /// This becomes true only after loadConfig has read the config bundle.
    /// </summary>
    public static bool s_DataLoaded = false;

    void Awake()
    {
        Application.logMessageReceived += OnPopException;

        GameLogger.CurrentLogLevel =
        Debug.isDebugBuild ? GameLogger.LogLevel.debugLog : GameLogger.LogLevel.releaseLog;
        DontDestroyOnLoad(this.gameObject);
        configSettingDefault();
        m_dataBase = Singleton<DataInstance>.Instance();
        m_dataBase.appManager = this;

        Singleton<DownloadContentManager>.Instance().Init();
        

        Application.targetFrameRate = 45;

        NetworkManager.Instance.init();

        ScRegister.Instance.Regist();

        DontDestroyOnLoad(GameObject.Find("UIRoot").gameObject);
        DontDestroyOnLoad(GameObject.Find("UnityAds").gameObject);

        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        checkObbFile();

        // Reading Instance forces the ad component to be created and the SDK initialized. The
        // returned value itself is not used.
        var ads = AdsController.Instance;
    }

    void Start()
    {
        UnityEngine.SceneManagement.SceneManager.LoadSceneAsync(1);
        m_dataBase.httpTool = this.gameObject.AddComponent<WWWHelper>() as WWWHelper;

        if(Debug.isDebugBuild)
        {
            this.gameObject.CheckOrAddComponent<FPSCounter>();
        }

        GameLogger.PrintCPUMemoryUsage("ApplicationManager Start");

        StartCoroutine(loadConfig());

        NativeCaller.triggerEventActivateApp(0);

        LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.active, null);
    }

    IEnumerator loadConfig()
    {
        string srcPath = Application.streamingAssetsPath;
        if (!srcPath.Contains("://"))
        {
            srcPath = "file://" + srcPath;
        }
        string configMd5File = srcPath + "/config.unity3d";

        WWW configMd5WWW = new WWW(configMd5File);
        yield return configMd5WWW;
        AssetBundle _AssetBundle = configMd5WWW.assetBundle;
        // Only the first TextAsset in the bundle is handed to PBConfigReader. If the bundle has
        // none, no config is loaded, but s_DataLoaded is still set.
        var assets = _AssetBundle.LoadAllAssets<TextAsset>();
        if(assets.Length > 0)
        {
            Singleton<PBConfigReader>.Instance().LoadData(assets[0].bytes);
        }
        // Passing false unloads the bundle but keeps already loaded assets. The bytes have been
        // consumed by this point.
        _AssetBundle.Unload(false);

        GameLogger.PrintCPUMemoryUsage("LoadData:Config Finish");
        s_DataLoaded = true;

        Singleton<DataInstance>.Instance().aiManager.Init();
   

    }

    private void configSettingDefault()
    {
        // With no saved quality, the default is applied. Otherwise the stored level is reapplied.
        if(!PlayerPrefs.HasKey("Quality"))
        {
            SettingWindow.SetDefaultQulity();
        }
        else
        {
            SettingWindow.SetQulity(PlayerPrefs.GetInt("Quality"));
        }

        // Missing sound preferences default to 1 and are written back, so later reads find a key.
        if (!PlayerPrefs.HasKey("bgMusic"))
        {
            PlayerPrefs.SetInt("bgMusic", 1);
        }
        if (!PlayerPrefs.HasKey("battleSound"))
        {
            PlayerPrefs.SetInt("battleSound", 1);
        }
		
		if (PlayerPrefs.HasKey("languageType"))
		{
			I18NManager.Instance.SetLangugeType(PlayerPrefs.GetInt("languageType"));
		}
		else
		{
			I18NManager.Instance.SetAwakeLangugeType();
		}
    }
    // Update is called once per frame
    void Update()
    {
        NetworkManager.Instance.Update();
        SDKsHelper.PlatFormHelper.Update();
        HeartManager.Instance.OnUpdate();
    }

    void FixedUpdate()
    {
        HeartManager.Instance.OnFixedUpdate();
    }

    /// <summary>
    /// The loading window receives the async load of scene 1. Team cleanup and clearing the
    /// tutorial flag run after that load has been started.
    /// </summary>
    public void leaveBattleScene()
    {
        isLeaveBattle = true;
        UIController.Instance.ClearUI();
        
        Singleton<DataInstance>.Instance().matchTime = -1;
        Singleton<DataInstance>.Instance().curBattleSceneId = 0;
        LoginNetWork.Instance.roomId = 0;
        HeroProperty.Instance.curFloorNum = -2;
        Singleton<DataInstance>.Instance().inBattle = false;
        NetworkManager.Instance.Close();
        GameObject.Destroy(GameObject.Find("idle_0"));
        GameObject.Destroy(GameObject.Find("idle_1"));
        HeartManager.Instance.netWorkConnectState = NetWorkConnectState.offLine;
        ClearAllManagerData();
        Singleton<DataInstance>.Instance().resetGameData();
        ActiveVIPWindow.bFromBattleScene = true;

        JSONObject json1 = new JSONObject();
        json1.AddField("scene", "login");
        json1.AddField("step", "start");
        json1.AddField("isFirst", "false");
        LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.battleFinish,json1);

        UIController.Instance.NewLoadingWindow.OpenNewLoadingWindow(UnityEngine.SceneManagement.SceneManager.LoadSceneAsync(1));

        GameLogger.PrintCPUMemoryUsage("leaveBattleScene");
        Singleton<TeamManager>.Instance().OnLeaveBattleScene();

        if(HeroProperty.Instance.tutorial)
            HeroProperty.Instance.tutorial = false;
    }

    /// <summary>
    /// This drops the static references of the battle-related managers and resets the user and team
    /// managers, so stale battle data is not carried into the next scene.
    /// </summary>
    private void ClearAllManagerData()
    {
        FloorManager.Instance = null;
        MainWindowManager.Instance = null;
        BagManager.Instance = null;
        BattleNetWork.Instance = null;
        FloorNetWork.Instance = null;
        WorldSystem.Instance.UserManager.Reset(); ;
        Singleton<TeamManager>.Instance().Reset();
    }

    void OnApplicationQuit()
    {
        NetworkManager.Instance.OnApplicationQuit();
    }

    void OnPopException(string _message, string _stackTrace, LogType _logType)
    { 
        if (_logType == LogType.Assert)
        {
        }
        else if (_logType == LogType.Exception)
        {
        }
    }

    void OnApplicationFocus(bool hasFocus)
    {
        GameLogger.DebugLogFormat("OnApplicationFocus:{0}",hasFocus);
        if (Application.isMobilePlatform)
        {
            if (hasFocus)
            {
                // For example, losing focus at 100 s and regaining it at 115 s gives 15. That
                // exceeds 10, so an active battle is left.
                LostFocusTime = Time.time - LostFocusTime;
                if (LostFocusTime > 10 && Singleton<DataInstance>.Instance().inBattle)
                {
                    leaveBattleScene();
                }
            }
            else
            {
                LostFocusTime = Time.time;
            }
        }

        // The flag is cleared before Refresh, so each URL opening causes at most one refresh on
        // return.
        if (hasFocus && AOWWindowController.isAowOPen && GameFunOption.IsGameFunEnable(1) && AOWWindowController.s_hasOpenUrl)
        {
            AOWWindowController.s_hasOpenUrl = false;
            AOWWindowController.Instance.Refresh();
        }

    }
    
    void OnApplicationPause(bool pauseStatus)
    {        
        GameLogger.DebugLogFormat("OnApplicationPause:{0}", pauseStatus);
    }

    void checkObbFile()
    {
        GameLogger.ErrorLog("checkObbFile");
        if (Application.platform == RuntimePlatform.Android)
        {
            // This runs on Android only and calls a static Java method through JNI. The using
            // block disposes the Java class reference afterwards.
            using (AndroidJavaClass jc = new AndroidJavaClass("com.easy.owgame.UserJni.ObbChecker"))  
            {
                jc.CallStatic("checkobbFileAndAlert");
            }
        }
    }

    /// <summary>
    /// 离开战斗销毁战场时删除所有单位。
    /// 在退出战斗时，如果玩家还未加载出来（WorldSystem还未通知），玩家就可能残留。
    /// </summary>
    public void DestroySceneSprite(Action onDestroyFinished)
    {
        DestroyAllPlayer();
        DropBaseManager.Instance.DestroyAllDrop();

        // Object.Destroy is deferred to the end of the frame. Waiting about three frames of the
        // current deltaTime (0.02 s × 3 = 0.06 s) lets the destroyed objects disappear before the
        // callback runs.
        StartCoroutine(Wait(Time.deltaTime * 3, onDestroyFinished));
    }

    private MyAction<UserInfo> m_delShowPlayer;
    private void DestroyAllPlayer()
    {
        if (m_delShowPlayer == null)
        {
            // The lambda is built once and cached in m_delShowPlayer. For each user other than the
            // local player, it destroys the GameObject and removes the entry from Users. The local
            // player is kept and only marked offline.
            m_delShowPlayer = (UserInfo userInfo) =>
            {
                UserInfo playerSelf = WorldSystem.Instance.GetPlayerSelf();
                if(playerSelf.GetId() != userInfo.GetId())
                {
                    GameObject.Destroy(userInfo.m_Instance);
                    WorldSystem.Instance.UserManager.Users.Remove(userInfo.GetId());
                }
                else
                {
                    playerSelf.lineState = UserLineState.offLine;
                }  
            };
        }
        LinkedListDictionary<Int64, UserInfo> m_UserList = WorldSystem.Instance.UserManager.Users;
        m_UserList.VisitValues(m_delShowPlayer);
    }

    /// <summary>
    /// This lets code without its own MonoBehaviour run coroutines on this object, which persists
    /// across scene loads.
    /// </summary>
    public void StartCoroutineHelper(IEnumerator routine)
    {
        StartCoroutine(routine);
    }

    IEnumerator Wait(float time, System.Action callBack)
    {
        yield return new WaitForSeconds(time);

        if (callBack != null)
        {
            callBack();
        }
    }

    public void NativeCallQuit()
    {
        Application.Quit();
    }
}
