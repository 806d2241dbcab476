/*
 * Measures connection health with a heartbeat. While online, and once WaiForUserReady is false,
 * OnFixedUpdate sends a numbered ping through HeartNetWork about every second and records its send
 * time in _pingDict. OnReceivedHeart matches the reply and takes half the round trip as the ping.
 * After 15 seconds without a reply, the ping becomes -1, and during battle the state turns offline
 * and the offline window opens. Every 60 seconds, min, max and average ping, plus the frame rate
 * counted by OnUpdate, are reported to the server log and then cleared.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class HeartManager
{
    private static HeartManager _instance;
    private int _heartID;
    private Dictionary<int, DateTime> _pingDict;

    private HeartManager()
    {
        InitData();
    }

    public static HeartManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new HeartManager();
            }
            return _instance;
        }
    }

    private List<int> pingShowConfig;

    private double _pingMillis; //纪录ping值

    /// <summary>
    /// ping的最小值
    /// </summary>
    private double _minPingPer60Sec = double.MaxValue;
    /// <summary>
    /// ping的最大值
    /// </summary>
    private double _maxPingPer60Sec = 0;
    /// <summary>
    /// ping的平均值
    /// </summary>
    private double _avgPingPer60Sec = 0;
    /// <summary>
    /// ping的纪录总数
    /// </summary>
    private double _sumPingPer60Sec = 0;
    /// <summary>
    /// ping到包的总次数
    /// </summary>
    private int _pingCount = 0;   
    /// <summary>
    /// 60秒纪录一次ping值的倒数计时器
    /// </summary>
    private float _per60SecTimer = 60f;
    /// <summary>
    /// 真实ping值，超时未收到时为-1
    /// </summary>
    public double PingMillis
    {
        get { return _pingMillis; }
    }

    /// <summary>
    /// Renders the ping as rich text. A ping of -1 shows red N/A. Otherwise thresholds are reloaded
    /// from config, and section index 0, 1 or 2 picks green, yellow or red; any other index shows
    /// N/A.
    /// </summary>
    public string showPingMillis
    {
        get
        {
            if (_pingMillis < 0) return "<color=#FF0000FF>N/A</color>";

            SetPingShowConfig();

            int NetWorkState = HeartManager.Instance.pingShowConfig.GetNumInListSection((int)_pingMillis);
            
            switch (NetWorkState)
            {
                case 0:
                    return "<color=#1EFF00FF>" + ((int)_pingMillis) + " ms</color>";
                case 1:
                    return "<color=#FFF800FF>" + ((int)_pingMillis) + " ms</color>";
                case 2:
                    return "<color=#FF0000FF>" + ((int)_pingMillis) + " ms</color>";
                default:
                    return "<color=#FF0000FF>N/A</color>"; ;
            }
        }
    }

    /// <summary>
    /// Maps the same section index to Low, Mid or High, treating any other index as High. Unlike
    /// showPingMillis it has no -1 check, so a timed-out ping also goes to the section lookup.
    /// </summary>
    public PingState curPingState
    {
        get
        { 
            SetPingShowConfig();
            int NetWorkState = HeartManager.Instance.pingShowConfig.GetNumInListSection((int)_pingMillis);
           
            switch (NetWorkState)
            {
                case 0:
                    return PingState.Low;
                case 1:
                    return PingState.Mid;
                case 2:
                    return PingState.High;
                default:
                    return PingState.High;
            }
        }
    }

    private NetWorkConnectState _netWorkConnectState;

    public NetWorkConnectState netWorkConnectState
    {
        get { return _netWorkConnectState; }
        set { _netWorkConnectState = value; }
    }

    /// <summary>
    /// Rebuilds pingShowConfig on every read of the ping properties from the comma-separated number
    /// field of constant config 2, so "100,200" becomes [100, 200]. If that config is missing, the
    /// previous list stays. A non-integer entry makes int.Parse throw.
    /// </summary>
    private void SetPingShowConfig()
    {
        config.ConstantConfig constantConfig = Singleton<PBConfigReader>.Instance().GetConstantConfigDataById(2);
       
        if (constantConfig != null)
        {
            pingShowConfig.Clear();
            string[] configArray = constantConfig.number.Split(',');
            for (int i = 0; i < configArray.Length; i++)
            {
                pingShowConfig.Add(int.Parse(configArray[i]));
            }
        }
    }

    private void InitData()
    {
        _heartID = 0;
        _lastReceiveHeartServerTime = DateTime.Now;
        _pingDict = new Dictionary<int, DateTime>();

        pingShowConfig = new List<int>();   
    }

    #region 心跳包逻辑
    private float _fpsTime;
    private float _fps;
    private int _frames;
    /// <summary>
    /// 发送心跳包的间隔，1f = 1s
    /// </summary>
    private const float HeartBeatInterval = 1f;
    /// <summary>
    /// Ids count 1 to 254 and then wrap to 0, so each id is reused after 255 sends. An id whose
    /// reply never came is then overwritten, which keeps _pingDict at 255 entries or fewer.
    /// </summary>
    private void checkHeart()
    {
        _heartID++;
        if (_heartID == 255)
            _heartID = 0;
        _pingDict[_heartID] = DateTime.Now;
        HeartNetWork.Instance.CGCalculatePing(_heartID);
    }

    /// <summary>
    /// 接收到服务器心跳的最后一次时间
    /// </summary>
    public DateTime _lastReceiveHeartServerTime;
    /// <summary>
    /// 15S内没有收到心跳服务器的回复如果此时正在战斗，显示断线重连界面
    /// </summary>
    public const float MaxTimeToKillSocket = 15000f; 
    /// <summary>
    /// Must run every frame. Frames are counted until at least one second has passed, then fps is
    /// frames over elapsed time; for example, 58 frames over 1.02 s gives about 56.9.
    /// </summary>
    public void OnUpdate()
    {
        _fpsTime += Time.deltaTime;
        if (_fpsTime >= 1.0f)
        {
            _fps = _frames / _fpsTime;
            _fpsTime = 0;
            _frames = 0;
        }
        _frames++;
    }

    /// <summary>
    /// 每隔1秒检查心跳包是否超时
    /// </summary>
    private float _lastCheckHeartUITime;
    public bool isOffLine;
    public bool WaiForUserReady = true;
    public void OnFixedUpdate()
    {
        if (WaiForUserReady) return;

        // Time.time throttling allows at most one heartbeat per second, and only while online. The
        // silence check runs on the same tick, so it also stops once the state is offline.
        if (netWorkConnectState == NetWorkConnectState.onLine && Time.time - _lastCheckHeartUITime > HeartBeatInterval)
        {
            _lastCheckHeartUITime = Time.time;
            checkHeart();
            // Compares wall-clock time since the last reply against the 15000 ms limit. Outside
            // battle the state stays online, so pings keep going and -1 is set again each tick
            // until a reply arrives.
            if ((DateTime.Now - _lastReceiveHeartServerTime).TotalMilliseconds > MaxTimeToKillSocket)
            {
                if (Singleton<DataInstance>.Instance().inBattle)
                {
                    netWorkConnectState = NetWorkConnectState.offLine;
                    UIController.Instance.OffLineWindow.Open();
                }
                _pingMillis = -1;
               
                if (OnPingValueChanged != null)
                {
                    OnPingValueChanged.Invoke();
                }
            }
        }

        #region 60秒统计一次ping值
        // Uses unscaled fixed time, so the 60-second report window ignores time scale. The window
        // does not advance while WaiForUserReady is true.
        float dt = Time.fixedUnscaledDeltaTime;
        _per60SecTimer -= dt;
        if (_per60SecTimer <= 0)
        {
            _per60SecTimer = 60f;
            resetPingInfo();
        }
        #endregion
    }
    
    /// <summary>
    /// Any reply, even one with an unknown id, closes the offline window, restores online state and
    /// restarts the silence window. Server time minus local time is stored as the clock offset.
    /// </summary>
    public void OnReceivedHeart(PlayerMessage.GCCalculatePingResult scHeart)
    {
        if (UIController.Instance.OffLineWindow.IsOpen)
        {
            UIController.Instance.OffLineWindow.Close();
        }
        SetNetWorkConnectOnLine();
        Singleton<DataInstance>.Instance().timeDifference = scHeart.time - Utils.TrueTimeInMilliSecs();
        if (_pingDict.ContainsKey(scHeart.id))
        {
            // Half the round trip is taken as latency: sent at T and answered at T+90 ms gives 45
            // ms. The id is removed afterwards, so a duplicate reply updates nothing.
            var pingtime = ((DateTime.Now - _pingDict[scHeart.id]).TotalMilliseconds) / 2;
            _pingMillis = pingtime;

            if (_minPingPer60Sec > pingtime)
            {
                _minPingPer60Sec = pingtime;
            }
            if (_maxPingPer60Sec < pingtime)
            {
                _maxPingPer60Sec = pingtime;
            }
            _pingCount++;
            _sumPingPer60Sec += pingtime;
            _avgPingPer60Sec = _sumPingPer60Sec / _pingCount;

            _pingDict.Remove(scHeart.id);
            if (OnPingValueChanged != null)
            {
                OnPingValueChanged.Invoke();
            }
        }
    }


    /// <summary>
    /// 计算ping、fps信息，然后发送给服务器
    /// </summary>
    private void resetPingInfo()
    {
        // If no reply arrived in the window, min is reported as double.MaxValue and max and avg as
        // 0, because they still hold their reset values.
        JSONObject tmp = new JSONObject();
        tmp.AddField("min",_minPingPer60Sec.ToString());
        tmp.AddField("max", _maxPingPer60Sec.ToString());
        tmp.AddField("avg",_avgPingPer60Sec.ToString());
        tmp.AddField("fps", _fps.ToString());
        LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.ping, tmp);

        _minPingPer60Sec = double.MaxValue;
        _maxPingPer60Sec = 0;
        _pingCount = 0;
        _sumPingPer60Sec = 0;
        _avgPingPer60Sec = 0;
    }
    
    #endregion


    #region 心跳状态
    /// <summary>
    /// Drops all pending ids, so late replies to them no longer yield a ping, and sends one last
    /// stats report through resetPingInfo.
    /// </summary>
    private void Reset()
    {
        _heartID = 0;
        _pingDict = new Dictionary<int, DateTime>();
        resetPingInfo();
    }
     
    public void SetNetWorkConnectOnLine()
    {
        netWorkConnectState = NetWorkConnectState.onLine;
        _lastReceiveHeartServerTime = DateTime.Now;
    }

    #endregion

    public void OnDestroy()
    {
        Reset();
    }

    /// <summary>
    /// 当PING值改变的时候回调
    /// </summary>
    public Action OnPingValueChanged;
}
