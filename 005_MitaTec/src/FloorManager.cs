/*
 * Builds, for each battle scene in the config, an ordered list of FloorInfo entries with their own
 * gas, fog, airdrop and map data, and serves the list for the current battle scene to the rest of
 * the game. Gas progress is worked out from server time against per-floor start times and the
 * scene's smog configs, and FloorInfo setters raise the manager's Action callbacks when a floor's
 * gas rate or state changes. Floor changes run as a coroutine that waits for scene loading, clears
 * AI, UI and audio state, then opens a stairs, elevator or plain loading transition. A separate
 * coroutine loads the floor's walkability grid into a CellMapView, which IsWalkable queries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using MitaTec;
using config;
using battle.Floor;

public class FloorManager
{
    /// <summary>
    /// Backing field for the lazily created singleton; Instance can also overwrite it.
    /// </summary>
    private static FloorManager instance;

    /// <summary>
    /// Used as a list index by GetShowGasFloor and compared with floorNum by FloorInfo.isTopFloor.
    /// </summary>
    public int centerGasFloorNum = 5;

    /// <summary>
    /// Keyed by battle scene ID; each list is in config order, with the birth floor last.
    /// </summary>
    private Dictionary<int, List<FloorInfo>> floorLists = new Dictionary<int, List<FloorInfo>>();
    private Dictionary<int, List<FloorAnimation>> floorAnimations = new Dictionary<int, List<FloorAnimation>>();
    /// <summary>
    /// Smog stages per scene; GetCurGasInfo relies on their order when matching covertime.
    /// </summary>
    private Dictionary<int, List<SmogConfig>> smogConfigs = new Dictionary<int, List<SmogConfig>>();
    public bool isRefreshLastGas;
    public int curFloorNum = -1;
    public int curStairId = -1; //当前进入的楼梯编号，区分电梯
    public int curFloorPlayerNum;
    public int allPlayerNum;
    public int backUpStairID = -1;      //楼道前一个id
    /// <summary>
    /// Parsed from constant config 1 and passed with a floor's dropNum to
    /// Extensions.GetNumInListSection to choose the airdrop text and icon.
    /// </summary>
    public List<int> dropShowConfig;
    public Action OnGasInfoChanged;
    public Action OnDropInfoChanged;
    public Action<int> OnGasStateChanged;
    public Action OnGasRateChanged;
    public Action OnFloorPlayerNumChanged;
    public Action<bool, string> PlayGasCameraEffect;
    public Action OnCurFloorAirDropChanged;
    public Action OnBanStairsChanged;
    // 格子地图对象
    private readonly CellMapView _cellMapView = new CellMapView();
    public bool CHANGE_FLOOR;
    public PlayerMessage.GCPushCircleSmogInfo CircleSmogInfo;

    /// <summary>
    /// Reads the whole floor setup once, when Instance is first used. Dictionary.Add throws on a
    /// duplicate key, so two battle scenes sharing an ID stop construction.
    /// </summary>
    private FloorManager()
    {
        List<BattleScenes> list = Singleton<PBConfigReader>.Instance().DataMgr.battleScenes;
        foreach (BattleScenes i in list)
        {
            floorLists.Add(i.ID, new List<FloorInfo>());
            List<int> tempIntList = new List<int>(i.floorIds);
            // The birth floor goes last, so it becomes the Top entry. For floorIds [a, b, c] plus
            // birthFloor d, the floors are named 1, 2, 3 with floorNum 1 to 3, and d becomes "Top"
            // with floorNum -1.
            tempIntList.Add(i.birthFloor);
            for (int j = 0; j < tempIntList.Count; j++)
            {
                FloorInfo info = new FloorInfo();
                int id = tempIntList[j];
                FloorConfig p = Singleton<PBConfigReader>.Instance().GetFloorConfigDataById(id);
                info.id = id;
                info._cfg = p;
                if (j == tempIntList.Count - 1)//最顶层
                {
                    info.floorName = "Top";
                    info.floorNum = -1;
                }
                else
                {
                    info.floorName = (j + 1).ToString();
                    info.floorNum = j + 1;
                }
                info.scenePath = p.scenename;
                info.BattleSceneId = i.ID;
                // The large field reads "long,width": "100,50" gives floorLong 100 and floorWidth
                // 50. Without a comma, the FloorInfo defaults stay.
                string size = p.large;
                if (size.Contains(","))
                {
                    info.floorWidth = int.Parse(size.Split(',')[1]);
                    info.floorLong = int.Parse(size.Split(',')[0]);
                }
                info.mapIconPath = p.icon;
                info.mapArIconPath = p.arpicture;
                info.curGasState = GasState.empty;
                floorLists[i.ID].Add(info);
            }
        }
        // Animations and smog configs are grouped by sceneid, keeping config order within each
        // group.
        List<FloorAnimation> aList = Singleton<PBConfigReader>.Instance().DataMgr.floorAnimation;
        foreach (FloorAnimation a in aList)
        {
            if (!floorAnimations.ContainsKey(a.sceneid))
            {
                floorAnimations.Add(a.sceneid, new List<FloorAnimation>());
            }
            floorAnimations[a.sceneid].Add(a);
        }
        List<SmogConfig> smogConfigList = Singleton<PBConfigReader>.Instance().DataMgr.smogConfig;
        foreach (SmogConfig s in smogConfigList)
        {
            if (!smogConfigs.ContainsKey(s.sceneid))
            {
                smogConfigs.Add(s.sceneid, new List<SmogConfig>());
            }
            smogConfigs[s.sceneid].Add(s);
        }
        dropShowConfig = new List<int>();
        // The value is a single integer or a comma-separated list, for example "5,15" gives [5,
        // 15]. int.Parse throws on any other text.
        string dropNumConfigStr = Singleton<PBConfigReader>.Instance().GetConstantConfigDataById(1).number;
        if (dropNumConfigStr.Contains(","))
        {
            string[] tempStrArr = dropNumConfigStr.Split(',');
            for (int i = 0; i < tempStrArr.Length; i++)
            {
                dropShowConfig.Add(int.Parse(tempStrArr[i]));
            }
        }
        else
        {
            dropShowConfig.Add(int.Parse(dropNumConfigStr));
        }
    }

    /// <summary>
    /// Creates the manager on first access. Setting null makes the next get rebuild everything from
    /// config.
    /// </summary>
    public static FloorManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new FloorManager();
            }
            return instance;
        }
        set
        {
            instance = value;
        }
    }

    public int MaxFloorNum
    {
        get
        {
            return GetMaxFloorNum();
        }
    }

    public int MinFloorNum
    {
        get
        {
            return GetMinFloorNum();
        }
    }


    /// <summary>
    /// Matches the floorNum -1 given to the Top entry (the birth floor) in the constructor.
    /// </summary>
    public int birthFloor
    {
        get
        {
            return -1;
        }
    }

    /// <summary>
    /// Prefers the self player's floor and falls back to curFloorNum. LoadInfoFloor clears
    /// SelfPlayer, so the fallback is used until a new player is set.
    /// </summary>
    public FloorInfo curFloorInfo
    {
        get
        {
            UserInfo p = WorldSystem.Instance.SelfPlayer;
            if (p != null)
            {
                return GetFloorInfo(p.Floor);
            }
            return GetFloorInfo(curFloorNum);
        }
    }

    /// <summary>
    /// Returns null when the current battle scene has no floors, so callers that read Count need
    /// that scene set first.
    /// </summary>
    public List<FloorInfo> floorList
    {
        get
        {
            if (!floorLists.ContainsKey(Singleton<DataInstance>.Instance().curBattleSceneId))
            {
                GameLogger.ErrorLogFormat("floorLists has none cfg for curBattleSceneId:{0}", Singleton<DataInstance>.Instance().curBattleSceneId);
                return null;
            }
            return floorLists[Singleton<DataInstance>.Instance().curBattleSceneId];
        }
    }
    public List<FloorAnimation> floorAnimation
    {
        get
        {
            if (!floorAnimations.ContainsKey(Singleton<DataInstance>.Instance().curBattleSceneId))
            {
                Debug.LogErrorFormat("floorAnimations has none cfg for curBattleSceneId:{0}", Singleton<DataInstance>.Instance().curBattleSceneId);
            }
            return floorAnimations[Singleton<DataInstance>.Instance().curBattleSceneId];
        }
    }


    private List<SmogConfig> smogConfig
    {
        get
        {
            //若读取不到battleSenceId，则报错防止进度流失
            if (!smogConfigs.ContainsKey(Singleton<DataInstance>.Instance().curBattleSceneId)) {
                Debug.LogErrorFormat("smogConfigs has none cfg for curBattleSceneId:{0}", Singleton<DataInstance>.Instance().curBattleSceneId);
            }
            return smogConfigs[Singleton<DataInstance>.Instance().curBattleSceneId];
        }
    }



    /// <summary>
    /// Picks the smog stage for the current match time. Configs are scanned in order and the first
    /// with covertime above elapsed seconds wins: with covertimes [60, 180, 300] and 100 s elapsed,
    /// the 180 entry is returned. Past every covertime the first entry is reused; an empty list
    /// gives null.
    /// </summary>
    public SmogConfig GetCurGasInfo()
    {       
        // Both times are divided by 1000 to get whole seconds, so they are taken as milliseconds.
        int time = (int)(Singleton<DataInstance>.Instance().serverTime - Singleton<DataInstance>.Instance().matchTime) / 1000;
        for (int i = 0; i < smogConfig.Count; i++)
        {
            SmogConfig config = smogConfig[i];
            if (config.covertime > time)
            {
                return config;
            }
        }
        if (smogConfig.Count > 0)
        {
            return smogConfig[0];
        }
        return null;
    }

    /// <summary>
    /// Updates only floors whose gas has started (neither empty nor ready). Each assignment goes
    /// through FloorInfo setters, which fire OnGasRateChanged or OnGasStateChanged.
    /// </summary>
    public void SetFloorGasState()
    {
        for (int i = 0; i < floorList.Count; i++)
        {
            FloorInfo p = floorList[i];
            if (p.curGasState != GasState.empty && p.curGasState != GasState.ready)
            {
                SmogConfig smog = GetCurGasInfo();
                if (smog != null)
                {
                    if (p.curGasState == GasState.begin)
                    {
                        // During countdown, gasReadyTime is the seconds left until gasStartTime,
                        // and the rate climbs from 0 toward 1: with gasReadyTimeSum 30 and 12 s
                        // left, the rate is 1 - 12/30 = 0.6.
                        float time = p.gasReadyTime = (p.gasStartTime - Singleton<DataInstance>.Instance().serverTime) / 1000f;
                        p.gasReadyTimeRote = 1 - time / p.gasReadyTimeSum * 1;
                    }
                    else
                    {
                        // After the start, the stage index is whole rate-periods since
                        // gasStartTime. At 95 s with rate 30 the index is 3 and is cast straight
                        // to GasState; an index at or above maxrate is held at
                        // bio_fog_new_veryhigh.
                        int second = (int)(Singleton<DataInstance>.Instance().serverTime - p.gasStartTime) / 1000;
                        int gasStoneIndex = second / smog.rate;
                        if (gasStoneIndex < smog.maxrate)
                            p.curGasState = (GasState)gasStoneIndex;
                        else
                            p.curGasState = GasState.bio_fog_new_veryhigh;
                    }
                }
            }
        }
    }

    /// <summary>
    /// 获取要显示毒气的楼层
    /// </summary>
    /// <returns></returns>
    public List<int> GetShowGasFloor()
    {
        List<int> gasFloorList = new List<int>();
        // Returns at most two floors: the first floor with gas at or above list index
        // centerGasFloorNum, then the first at or below it. Indexes here are list positions, not
        // floorNum, and if the floor at the centre index has gas, both scans add it.
        for (int i = centerGasFloorNum; i < floorList.Count; i++)
        {
            if (floorList[i].curGasState >= 0)
            {
                gasFloorList.Add(floorList[i].floorNum);
                break;
            }
        }
        // Clamped so a centre index past the list end starts from the last entry. An empty list
        // makes the start -1, so the loop does not run.
        for (int i = Math.Min(centerGasFloorNum, floorList.Count - 1); i >= 0; i--)
        {
            if (floorList[i].curGasState >= 0)
            {
                gasFloorList.Add(floorList[i].floorNum);
                break;
            }
        }
        return gasFloorList;
    }

    #region 楼层核心属性
    /// <summary>
    /// Linear search by floorNum, so -1 finds the Top floor. A miss logs an error and returns null.
    /// </summary>
    public FloorInfo GetFloorInfo(int floorNum)
    {
        for (int i = 0; i < floorList.Count; i++)
        {
            if (floorList[i].floorNum == floorNum)
            {
                return floorList[i];
            }
        }
        Debug.LogErrorFormat("GetFloorInfo for {0} failed", floorNum);
        return null;
    }

    /// <summary>
    /// The count starts at 0, so the Top floor's -1 never wins. If only Top exists the result is 0.
    /// </summary>
    private int GetMaxFloorNum()
    {
        int c = 0;
        for (int i = 0; i < floorList.Count; i++)
        {
            if (c <= floorList[i].floorNum)
            {
                c = floorList[i].floorNum;
            }
        }
        return c;
    }

    /// <summary>
    /// Starts from the maximum and skips -1, so Top never counts as the lowest floor. For floors 1
    /// to 4 plus Top this gives 1.
    /// </summary>
    private int GetMinFloorNum()
    {
        int c = GetMaxFloorNum();
        foreach (FloorInfo floorInfo in floorList)
        {
            if (floorInfo.floorNum < c && floorInfo.floorNum != -1)
            {
                c = floorInfo.floorNum;
            }
        }
        return c;
    }

    #endregion

    /// <summary>
    /// The coroutine runs on appManager, so the floor switch finishes over later frames, not within
    /// this call.
    /// </summary>
    public void LoadFloorScene(int floorNum)
    {
        GameLogger.DebugLogFormat("LoadFloorScene:{0}", floorNum);       
        Singleton<DataInstance>.Instance().appManager.StartCoroutine(LoadInfoFloor(floorNum));
    }

    public IEnumerator LoadInfoFloor(int floorNum)
    {
        // Set before waiting, so HeroProperty already holds the new floor even when GetFloorInfo
        // fails later.
        HeroProperty.Instance.curFloorNum = floorNum;
        if (Singleton<DataInstance>.Instance().isBeginnerMode())//新手模式
        {
            while (!SceneLoader.Instance.LoadLocalComplete())
            {
                yield return null;
            }
        }
        if (Singleton<DataInstance>.Instance().isNormalMode())//正常模式
        {
            // Normal mode also waits for downloads. Beginner mode waits only for local loading,
            // and the two mode checks are independent.
            while (!SceneLoader.Instance.LoadLocalComplete() || !SceneLoader.Instance.DownloadComplete())
            {
                yield return null;
            }
        }
        FloorInfo f = GetFloorInfo(floorNum);
        if (f != null)
        {
            // State from the old floor is cleared before the new scene load starts.
            Singleton<DataInstance>.Instance().aiManager.Clear();
            UIController.Instance.ClearUI();
            AudioInstructionsManager.Instance.gunAudioList.Clear();
            AudioInstructionsManager.Instance.runAudioList.Clear();
            if (UIController.Instance.AudioInstructionsWindow.IsOpen)
            {
                UIController.Instance.AudioInstructionsWindow.Close();   
            }
            //楼梯、电梯 传送特效
            if(curStairId > 3)
            {
                // Stair IDs above 3 are treated as elevators. SceneLoader.LoadScene is started
                // here and its result is handed to the transition window.
                UIController.Instance.TransmitLoadingWindow.OpenTransmitAnim(SceneLoader.Instance.LoadScene(f.scenePath), TransmitType.Elevator, floorNum);
            }
            else if ((curStairId >= 0 && curStairId <= 3))
            {
                // Stair IDs 0 to 3 use the stairs transition.
                UIController.Instance.TransmitLoadingWindow.OpenTransmitAnim(SceneLoader.Instance.LoadScene(f.scenePath), TransmitType.Stairs, floorNum);
                
            }
            else
            {
                // A negative curStairId, the -1 default, means no stairs or elevator and uses the
                // plain loading window.
                UIController.Instance.NewLoadingWindow.OpenNewLoadingWindow(SceneLoader.Instance.LoadScene(f.scenePath));
            }
            GameLogger.DebugLogFormat("LoadFloorScene:LoadSceneAsync:{0}", f.scenePath);
            // Clears the self player so that curFloorInfo falls back to the curFloorNum set next.
            WorldSystem.Instance.SelfPlayer = null;
            curFloorNum = floorNum;
        }
    }


    /// <summary>
    ///  在楼层切换时，异步加载对应楼层格网
    /// </summary>
    public IEnumerator LoadCellMap(int floor)
    {
        // Uses sceneLinkId as the scene ID, while GetMapFileFullPath matches it against
        // BattleSceneId in the current scene's floor list.
        int sceneId = Singleton<DataInstance>.Instance().sceneLinkId;
        string filePath = _cellMapView.GetMapFileFullPath(sceneId, floor);
        // With no matching floor the coroutine stops, and the previous grid remains loaded.
        if (filePath == null)
        {
            yield break;
        }
        // WWW needs a URL, so a plain local path gets the file scheme added.
        if (!filePath.Contains("://"))
        {
            filePath = "file://" + filePath;
        }

        WWW configMd5WWW = new WWW(filePath);
        yield return configMd5WWW;

        // InitMap's result is ignored. On failure the grid stays cleared, so IsWalkable then
        // reports every point walkable.
        _cellMapView.InitMap(configMd5WWW.bytes);
    }

    /// <summary>
    /// 根据坐标读取对应格点是否可通行
    /// </summary>
    public bool IsWalkable(float x, float z)
    {
        return _cellMapView.IsWalkable(x, z);
    }

    /// <summary>
    ///   不同楼层迷雾的设置
    /// </summary>
    public void SetSceneFog()
    {
        // curFloorInfo is looked up again on each access here, and fogModeParam re-parses fogParam
        // each time.
        if (curFloorInfo != null)
        {
            RenderSettings.fog = curFloorInfo.isShowFog;
            if (curFloorInfo.isShowFog)
            {
                RenderSettings.skybox = null;
                RenderSettings.fogMode = curFloorInfo.fogMode;
                RenderSettings.fogColor = curFloorInfo.fogColor; 
                int fogParamsCount =  curFloorInfo.fogModeParam.Count;
                // Linear fog uses the first two values as start and end distances. Any other mode,
                // or Linear with only one value, uses the first value as density.
                if (curFloorInfo.fogMode == FogMode.Linear && fogParamsCount >= 2)
                {
                    RenderSettings.fogStartDistance = curFloorInfo.fogModeParam[0];
                    RenderSettings.fogEndDistance = curFloorInfo.fogModeParam[1];
                }
                else if (fogParamsCount >= 1)
                {
                    RenderSettings.fogDensity = curFloorInfo.fogModeParam[0];
                }
            }
        }
    }

}

/// <summary>
/// Per-floor state: static data filled from FloorConfig in the FloorManager constructor, plus gas,
/// airdrop and fog values updated during a match.
/// </summary>
public class FloorInfo
{
    public int id;
    public int floorNum;
    public FloorType floorType;
    /// <summary>
    /// 是否显示迷雾
    /// </summary>
    public bool isShowFog;
    /// <summary>
    /// 迷雾参数
    /// </summary>
    public string fogParam;
    /// <summary>
    /// AR扫描楼层图标路径
    /// </summary>
    public string mapArIconPath;

    public string scenePath;
    /// <summary>
    /// 是否在此层开启僵尸传送
    /// </summary>
    public bool isZombie;
    /// <summary>
    /// 空投数量
    /// </summary>
    public int dropNum;
    //服务器同步非0.0毒雾生成时间
    public float gasReadyTime;
    /// <summary>
    /// Compared with serverTime in milliseconds by SetFloorGasState.
    /// </summary>
    public long gasStartTime;
    private float _gasReadyTimeRote;
    /// <summary>
    /// Total countdown length in seconds, used as the divisor for gasReadyTimeRote.
    /// </summary>
    public int gasReadyTimeSum;
    // ----------------------
    // 配置数据
    // ----------------------

    int _battleSceneId = 1;
    // 楼层大小(eg:50*100)
    public int floorWidth = 50;
    /// <summary>
    /// Defaults that stay in place when the config size has no comma.
    /// </summary>
    public int floorLong = 100;

    /// <summary>
    /// 小地图路径
    /// </summary>
    public string mapIconPath = "map/map_01";

    /// <summary>
    /// Written through curGasState so that a change raises OnGasStateChanged.
    /// </summary>
    GasState _curGasState = GasState.empty;

    public List<AirDropInfo> airDropList = new List<AirDropInfo>();

    // ----------------------
    // 属性
    // ----------------------
   public string floorName
    {
        get;
        set;
    }

    public int BattleSceneId
    {
        get
        {
            return _battleSceneId;
        }
        set
        {
            _battleSceneId = value;
        }
    }

    public config.FloorConfig _cfg
    {
        get;
        set;
    }

    // 迷雾颜色
    public Color fogColor
    {
        get
        {
            // fogParam is read as "color:mode:values", for example "<hex>:1:10,80". The colour
            // part goes through Extensions.HexColorToColor, and without a colon the colour is
            // white.
            if (isShowFog && fogParam.Contains(":"))
            {
                return Extensions.HexColorToColor(fogParam.Split(':')[0]);
            }
            return Color.white;
        }
    }

    public FogMode fogMode
    {
        get
        {
            if (isShowFog && fogParam.Contains(":"))
            {
                // The middle part is cast to Unity's FogMode, where 1 is Linear. int.Parse throws
                // on text that is not a number.
                return (FogMode)int.Parse(fogParam.Split(':')[1]);
            }
            return FogMode.Linear;
        }
    }

    public List<float> fogModeParam
    {
        get
        {
            List<float> param = new List<float>();
            if (isShowFog && fogParam.Contains(":"))
            {
                // The third part is one value or a comma list, parsed with the invariant culture
                // so that "." is always the decimal mark.
                string tempParam = fogParam.Split(':')[2];
                if (tempParam.Contains(","))
                {
                    string[] tempStrArr = tempParam.Split(',');
                    for (int i = 0; i < tempStrArr.Length; i++)
                    {
                        param.Add(float.Parse(tempStrArr[i], System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
                else
                {
                    param.Add(float.Parse(tempParam, System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            return param;
        }
    }

    public string dropNumShowStr
    {
        get
        {
            // Section 0, and any section other than 1 or 2, share text 10148.
            switch (Extensions.GetNumInListSection(FloorManager.Instance.dropShowConfig, dropNum))
            {
                case 0:
                    return I18NManager.Instance.GetI18NStringById(10148);
                case 1:
                    return I18NManager.Instance.GetI18NStringById(10149);
                case 2:
                    return I18NManager.Instance.GetI18NStringById(10150);
                default:
                    return I18NManager.Instance.GetI18NStringById(10148);
            }
        }
    }

    public string dropNumShowIconPath
    {
        get
        {
            // Same section mapping as dropNumShowStr, returning icon paths; unmatched sections use
            // the small-drop icon.
            switch (Extensions.GetNumInListSection(FloorManager.Instance.dropShowConfig, dropNum))
            {
                case 0:
                    return "map/ALittleDrop";
                case 1:
                    return "map/compareDrop";
                case 2:
                    return "map/ALotOfDrop";
                default:
                    return "map/ALittleDrop";
            }
        }
    }

    /// <summary>
    /// Every assignment, even of an unchanged value, invokes OnGasRateChanged, and SetFloorGasState
    /// assigns it on each update during countdown.
    /// </summary>
    public float gasReadyTimeRote
    {
        get
        {
            return _gasReadyTimeRote;
        }
        set
        {
            _gasReadyTimeRote = value;
            if (FloorManager.Instance.OnGasRateChanged != null)
            {
                FloorManager.Instance.OnGasRateChanged();
            }
        }
    }

    /// <summary>
    /// The change callback fires only when the state really changes and passes this floor's
    /// floorNum.
    /// </summary>
    public GasState curGasState
    {
        get
        {
            return _curGasState;
        }
        set
        {
            GasState oldValue = _curGasState;
            _curGasState = value;
            if (oldValue != value && FloorManager.Instance.OnGasStateChanged != null)
            {
                FloorManager.Instance.OnGasStateChanged(floorNum);
            }
        }
    }

    /// <summary>
    /// A visible airdrop takes priority over the gas marker, and the player's own floor never shows
    /// either.
    /// </summary>
    public bool isShowGasFloor
    {
        get
        {
            //没有启动毒气
            if (_curGasState < 0)
            {
                return false;
            }
            //当前层，无毒气
            if (FloorManager.Instance.curFloorNum == floorNum)
            {
                return false;
            }
            //有空投
            if (isShowAirDrop)
            {
                return false;
            }
            List<int> showGasFloor = FloorManager.Instance.GetShowGasFloor();
            return showGasFloor.Contains(floorNum);
        }
    }

    public bool isShowAirDrop
    {
        get
        {
            //当前层，不显示空投
            if (FloorManager.Instance.curFloorNum == floorNum)
            {
                return false;
            }
            return GetIsShowAirDropMapIcon();
        }
    }

    /// <summary>
    /// Top's floorNum is -1, so the Top floor never counts here.
    /// </summary>
    public bool isTopFloor
    {
        get
        {
            return floorNum >= FloorManager.Instance.centerGasFloorNum;
        }
    }

    /// <summary>
    /// True only when there is at least one airdrop and none has state YiShiQu; a single YiShiQu
    /// entry hides the icon.
    /// </summary>
    public bool GetIsShowAirDropMapIcon()
    {
        if (airDropList.Count == 0)
        {
            return false;
        }
        for (int i = 0; i < airDropList.Count; i++)
        {
            if (airDropList[i].state == AirDropInfoState.YiShiQu)
            {
                return false;
            }
        }
        return true;
    }

}
public class AirDropInfo {
    public int AirDropModelId;
    public AirDropInfoState state;
    public DateTime leftTimePoint;


    public Vector3 airDropPos //空投出现地点
    {
      
        // The position is read from the vending machine config for AirDropModelId each time it is
        // accessed, with one lookup per axis.
        get {
            float x = Singleton<PBConfigReader>.Instance().GetVendingMachineInfoDataById( AirDropModelId).x;
            float y = Singleton<PBConfigReader>.Instance().GetVendingMachineInfoDataById(AirDropModelId).y;
            float z = Singleton<PBConfigReader>.Instance().GetVendingMachineInfoDataById(AirDropModelId).z;
            return new Vector3(x,y,z);
        }
    }

}
