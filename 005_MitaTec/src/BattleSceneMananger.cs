/*
 * Builds a battle scene over many frames and then serves it while it runs. The singleton component
 * lives on the object named "gameManager". Its Update advances a numbered load sequence one step
 * per frame: it creates the UI, pooled hit effects, cached idle character models, and the network
 * and drop components, then runs the queued load-end callbacks. Assets shared by all steps are
 * loaded once into a static preLoadRes. The cached idle models are later cloned and dressed when
 * InitUser or InitUserAsync spawns a player. CameraControl smooth-follows the average of its
 * targets, leads the view along joystick input and widens the field of view by that lead.
 */
using MitaTec;
using System.Collections.Generic;
using System.Collections;
using System;
using UnityEngine;
using System.Linq;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.AI;
using RenderSettings = UnityEngine.RenderSettings;
using FogMode = UnityEngine.FogMode;
using EquipmentSystem;

public class BattleSceneMananger : MonoBehaviour
{
    /// <summary>
    /// Cleared in OnDestroy, so the next read of Instance adds a fresh component.
    /// </summary>
    private static BattleSceneMananger _Instance;

    /// <summary>
    /// Loads every asset it holds in its constructor. The single instance sits in the static
    /// _preIns, so it outlives any one manager and is loaded only once.
    /// </summary>
    public class preLoadRes
    {
        public Material grendLineMat;
        public GameObject grenadeFlyTail;

        public AudioClip m_runClip = null;
        public AudioClip m_walkClip = null;
        public GameObject m_MovementAudio = null;
        public GameObject m_bloodShow = null;
        public GameObject bloodText = null;

        public preLoadRes()
        {
            m_runClip = LoadManager.Instance.LoadAudioClip(Utils.GetAudioPathByID(76));
            m_walkClip = LoadManager.Instance.LoadAudioClip(Utils.GetAudioPathByID(78));
            m_MovementAudio = (GameObject)Resources.Load("perfabs/moveaudio");
            m_bloodShow = (GameObject)LoadManager.Instance.LoadWindow("roleInfoPanle");
            bloodText = (GameObject)Resources.Load("effect/bloodTextx");
            grendLineMat = Resources.Load<Material>("GrenadeLineRender");
            grenadeFlyTail = Resources.Load<GameObject>("effect/Weapons_effect/fx_GrenadeTrails");
        }

    }

    private DataInstance m_data = Singleton<DataInstance>.Instance();

    /// <summary>
    /// Adds the component to the scene object named "gameManager" on first access; if no such
    /// object exists it logs and returns null. AddComponent runs Awake at once, which starts the
    /// load sequence. Reading PreIns here forces the shared assets to load at creation.
    /// </summary>
    public static BattleSceneMananger Instance
    {
        get
        {
            if (_Instance == null)
            {
                GameObject gameMana = GameObject.Find("gameManager");
                if (gameMana != null)
                {
                    _Instance = gameMana.AddComponent<BattleSceneMananger>();
                    if (_Instance.PreIns == null)
                    {
                        GameLogger.ErrorLog("PreIns Failed");
                    }
                }
                else
                {
                    GameLogger.DebugLogFormat("Failed to create instance BattleSceneManager");
                }
            }

            return _Instance;
        }
    }

    public DropsManager dm = null;
    public WorldFogManager fog;
    public CamerasManager camMg;

    public GameObject pubBloodShow;

    public List<Transform> stairTrigers = new List<Transform>();
    public GameObject weaponFX = null;
    List<GameObject> bulletPool;

    public List<GameObject> melleBloodPool;
    int maxBullets = 30;
    int holeIndex = 0;
    private static preLoadRes _preIns = null;

    List<RuntimeAnimatorController> animatorContollers = new List<RuntimeAnimatorController>();
    Dictionary<int, GameObject> roleModels = new Dictionary<int, GameObject>();
    public preLoadRes PreIns
    {
        get
        {
            if (_preIns == null)
                _preIns = new preLoadRes();

            return _preIns;
        }
    }

    /// <summary>
    /// Changed only through Instance by ZombileDie and ZombileAdd, and only in zombie mode.
    /// </summary>
    public int curZombileCount = 0;
    float time = 0f;
    /// <summary>
    /// Does nothing outside zombie mode. The two flags are independent, so a caller can lower the
    /// count without refreshing the UI callback, or refresh it without changing the count.
    /// </summary>
    public void ZombileDie(bool changeNum, bool doAction)
    {
        if (!Singleton<DataInstance>.Instance().isZombieMode())
            return;
        if (changeNum)
            Instance.curZombileCount--;
        if (doAction && MainWindowManager.Instance.OnZombileNumChanged != null)
            MainWindowManager.Instance.OnZombileNumChanged();
    }

    public void ZombileAdd(bool changeNum, bool doAction)
    {
        if (!Singleton<DataInstance>.Instance().isZombieMode())
            return;
        if (changeNum)
            Instance.curZombileCount++;
        if (doAction && MainWindowManager.Instance.OnZombileNumChanged != null)
            MainWindowManager.Instance.OnZombileNumChanged();
    }
    /// <summary>
    /// The loader components must exist before the load steps call LoadManager.Instance. Step 0 has
    /// no case, so the first Update only advances to step 1, and the UI is built on the second
    /// frame.
    /// </summary>
    void Awake()
    {
        gameObject.CheckOrAddComponent<LoadManager>();
        gameObject.CheckOrAddComponent<AssetBundleManager>();

        InitLoadStep();
    }

    void Update()
    {
        UpdateLoadByStep();

        // time starts at 0, so the first frame runs this block. Resetting it to -1 and adding
        // deltaTime makes the block run again after about one second of frames, e.g. roughly every
        // 60 frames at 60 fps.
        if (time >= 0f)
        {
            if (m_data.matchTime > 0)
            {
                FloorManager.Instance.SetFloorGasState();
            }
            else {
                // While no match time is left, the start countdown drops by one per second and is
                // held at 0.
                if (MainWindowManager.Instance.startCountDown > 0)
                {
                    MainWindowManager.Instance.startCountDown--;
                }else
                {
                    MainWindowManager.Instance.startCountDown = 0;
                }
            }
            time = -1;
        }

        time += Time.deltaTime;

        // The AI manager is ticked every frame, independent of the one-second timer.
        if (Singleton<DataInstance>.Instance().aiManager != null)
        {
            Singleton<DataInstance>.Instance().aiManager.Tick();
        }
    }

    bool bStartLoad = false;
    int nLoadStep = 0;
    void InitLoadStep()
    {
        bStartLoad = true;
        nLoadStep = 0;
    }

    void EndLoad()
    {
        bStartLoad = false;
        nLoadStep = 0;
    }

    /// <summary>
    /// Multicast delegate invoked once at load step 9. Actions added after that step are not run by
    /// this sequence.
    /// </summary>
    Action loadEndAction;
    public void AddLoadEndAction(Action action)
    {
        loadEndAction += action;
    }

    /// <summary>
    /// Runs exactly one step per frame and then increments the counter. The order matters: step 1
    /// sets _canvas for step 3, step 6 fills roleModels for InitUser, and step 8 sets dm for
    /// initPlayerCamera. Steps 10 to 24 have no case, so about 15 frames pass idle before step 25
    /// stops loading and resets the counter to 0.
    /// </summary>
    void UpdateLoadByStep()
    {
        if (!bStartLoad)
            return;

        switch (nLoadStep)
        {
            case 1:
                InitBattleUI();
                break;
            case 2:
                LoadBattleUI();
                break;
            case 3:
                InitBloodShow();
                break;
            case 4:
                LoadJoyStick();
                break;
            case 5:
                InitFxPools();
                break;
            case 6:
                TryInitRoles();
                break;
            case 7:
                InitBattleNetWork();
                break;
            case 8:
                InitBagAndDropNetWork();
                InitOther();
                FloorManager.Instance.SetSceneFog();
                break;
            case 9:
                loadEndAction();
                break;
            case 25:
                EndLoad();
                // The floor animation plays only when the current floor number is above 0.
                if (FloorManager.Instance.curFloorNum > 0) {
                    UIController.Instance.GasCameraEffWindow.PlayFloorAnim();
                }
                break;
        }

        nLoadStep++;
    }


    GameObject _canvas = null;
    /// <summary>
    /// Reuses an existing Canvas and UIRoot found by name, or instantiates them from prefabs. They
    /// are renamed because Instantiate appends "(Clone)", and later GameObject.Find calls look up
    /// the plain names. An EventSystem with a standalone input module is added if none exists, so
    /// the UI can receive input.
    /// </summary>
    void InitBattleUI()
    {
        _canvas = GameObject.Find("Canvas");
        if (_canvas == null)
        {
            _canvas = (GameObject)Instantiate(Resources.Load<GameObject>("perfabs/ui/Canvas"));
            _canvas.name = "Canvas";
        }

        GameObject uiroot = GameObject.Find("UIRoot");
        if (uiroot == null)
        {
            uiroot = (GameObject)Instantiate(Resources.Load<GameObject>("perfabs/ui/UIRoot"));
            uiroot.name = "UIRoot";
        }

        var eventSys = GameObject.FindObjectOfType<EventSystem>();
        if (eventSys == null)
        {
            GameObject eventSystemgo = new GameObject("EventSystem", typeof(EventSystem));
            eventSystemgo.AddComponent<StandaloneInputModule>();
        }
    }
    /// <summary>
    /// Creates a hidden template panel under the canvas from step 1, with its "flagbg" child turned
    /// off.
    /// </summary>
    void InitBloodShow()
    {
        pubBloodShow = (GameObject)GameObject.Instantiate(PreIns.m_bloodShow, _canvas.transform, false);
        pubBloodShow.transform.Find("flagbg").gameObject.SetActive(false);
        pubBloodShow.SetActive(false);
    }

    /// <summary>
    /// Any existing touch canvas is destroyed before a new one is loaded. Destroy takes effect at
    /// the end of the frame, so both objects exist briefly under the same name.
    /// </summary>
    void LoadJoyStick()
    {
        if (GameObject.Find("EasyTouchControlsCanvas") != null)
        {
            GameObject.Destroy(GameObject.Find("EasyTouchControlsCanvas"));
        }
        // The asset is requested by its path and by its lower-cased name.
        GameObject gameObject_ = GameObject.Instantiate(LoadManager.Instance.LoadAsset(ManifestType.UI,"touch/EasyTouchControlsCanvas","EasyTouchControlsCanvas".ToLower()) as GameObject);
        gameObject_.name = "EasyTouchControlsCanvas";

        ETCJoystick joystick = gameObject_.GetComponentInChildren<ETCJoystick>();
        ETCTouchPad aimpad = gameObject_.transform.Find("aimpad").GetComponent<ETCTouchPad>();
    }

    /// <summary>
    /// Closes the loading window if it is still open, then opens the aim and main battle windows.
    /// </summary>
    void LoadBattleUI()
    {

        if (UIController.Instance.LoadingWindow.IsOpen)
            UIController.Instance.LoadingWindow.Close();

        UIController.Instance.BattleAimWindow.Open();
        UIController.Instance.BattleMainWindow.Open();
    }

    /// <summary>
    /// Pre-instantiates effect pools under one new "fxContainer" object. The effect lists on
    /// DataInstance are replaced with new lists, not appended to.
    /// </summary>
    void InitFxPools()
    {
        weaponFX = Instantiate(Resources.Load("effect/Propstips")) as GameObject;

        GameObject bullet = (GameObject)Resources.Load("effect/Weapons_effect/ump9_bullet");
        GameObject bloodFX = (GameObject)Resources.Load("effect/Weapons_effect/tongyong_hit_blood");
        GameObject blockFX = (GameObject)Resources.Load("effect/Weapons_effect/tongyong_hit_wall");
        GameObject bulletholeFX = (GameObject)Resources.Load("effect/Weapons_effect/bulletholeFX");
        GameObject mellebloodFX = (GameObject)Resources.Load("effect/Weapons_effect/fight_hit_blood");

        Singleton<DataInstance>.Instance().bullets = new List<GameObject>();
        Singleton<DataInstance>.Instance().hitBloods = new List<GameObject>();
        Singleton<DataInstance>.Instance().hitBricks = new List<GameObject>();

        GameObject poolObj = new GameObject("fxContainer");
        // Eight inactive copies each of the bullet, blood-hit and wall-hit effects. Each bullet
        // copy also gets a PlayerShooting component.
        for (int i = 0; i < 8; i++)
        {
            GameObject hit_0 = GameObject.Instantiate(bullet, poolObj.transform) as GameObject;
            hit_0.AddComponent<PlayerShooting>();
            hit_0.SetActive(false);
            Singleton<DataInstance>.Instance().bullets.Add(hit_0);

            GameObject hit_1 = GameObject.Instantiate(bloodFX, poolObj.transform) as GameObject;
            hit_1.SetActive(false);
            Singleton<DataInstance>.Instance().hitBloods.Add(hit_1);

            GameObject hit_2 = GameObject.Instantiate(blockFX, poolObj.transform) as GameObject;
            hit_2.SetActive(false);
            Singleton<DataInstance>.Instance().hitBricks.Add(hit_2);
        }

        // maxBullets (30) bullet-hole copies, left active; showBulletHole moves them into place.
        bulletPool = new List<GameObject>();
        for (int i = 0; i < maxBullets; i++)
        {
            bulletPool.Add(GameObject.Instantiate(bulletholeFX, poolObj.transform) as GameObject);
        }

        melleBloodPool = new List<GameObject>();
        // Eight inactive melee blood effects, kept in the public melleBloodPool.
        for (int i = 0; i < 8; i++)
        {
            GameObject bt = GameObject.Instantiate(mellebloodFX, poolObj.transform) as GameObject;
            bt.SetActive(false);
            melleBloodPool.Add(bt);
        }
    }

    /// <summary>
    /// Accesses the network singleton at load step 7, ahead of the bag and drop setup at step 8.
    /// </summary>
    void InitBattleNetWork()
    {
        BattleNetWork bs = BattleNetWork.Instance;
    }

    void InitBagAndDropNetWork()
    {
        // dm must be set here before initPlayerCamera calls newtrashInfoFresh on it.
        dm = gameObject.CheckOrAddComponent<DropsManager>();
        var _BagNetWork = gameObject.CheckOrAddComponent<BagNetWork>();
    }


    /// <summary>
    /// Collects each child of the "Into" object as a stair trigger; without that object the list
    /// stays as it was. The teleport points and air-drop C4 are then initialised.
    /// </summary>
    void InitOther()
    {
        GameObject intoObj = GameObject.Find("Into");
        if (intoObj != null)
        {
            Transform intoT = intoObj.transform;
            for (int i = 0; i < intoT.childCount; i++)
            {
                stairTrigers.Add(intoT.GetChild(i));
            }
        }

        TransmitPointManager.Instance.Init();

        AirDropManager.Instance.InitAirDropC4();

    }

    /// <summary>
    /// First tries to reuse "idle_&lt;sex&gt;" objects that already exist, since loaded models are
    /// kept across scenes with DontDestroyOnLoad. Duplicate sexes in the list are skipped. The
    /// first missing model stops the search, discards the partial map, and triggers a full load.
    /// Example: sexes 0 and 1, with only idle_0 present, leads to both models being loaded and
    /// cloned again.
    /// </summary>
    void TryInitRoles()
    {
        bool tryLoad = false;

        foreach (RoleModelInfo tmpInfo in CreateRoleManager.Instance.roleModelList)
        {
            if (roleModels.ContainsKey(tmpInfo.sex))
                continue;

            GameObject daiJi = GameObject.Find("idle_" + tmpInfo.sex);
            if (daiJi != null)
                roleModels.Add(tmpInfo.sex, daiJi.gameObject);
            else
            {
                tryLoad = true;
                break;
            }
        }

        if (tryLoad)
        {
            roleModels = new Dictionary<int, GameObject>();
            animatorContollers.Add((RuntimeAnimatorController)Resources.Load("AnimatorController/playermovetx"));
            animatorContollers.Add((RuntimeAnimatorController)Resources.Load("AnimatorController/playermovetw"));
            foreach (RoleModelInfo tmpInfo in CreateRoleManager.Instance.roleModelList)
            {
                if (!roleModels.ContainsKey(tmpInfo.sex))
                {
                    GameObject go = LoadManager.Instance.LoadModel(LoadManager.ResourceType.Fashion, tmpInfo.uiModel) as GameObject;
                    Animator anim = go.GetComponent<Animator>();
                    // Sex 0 gets the first animator controller; every other sex value gets the
                    // second.
                    if (tmpInfo.sex == 0)
                    {
                        anim.runtimeAnimatorController = animatorContollers[0];
                    }
                    else
                    {
                        anim.runtimeAnimatorController = animatorContollers[1];
                    }

                    GameObject daiJi = (GameObject)GameObject.Instantiate(go);
                    // Clones are parked 10 units below the origin under their lookup name, so the
                    // next TryInitRoles can find them.
                    daiJi.transform.position = new Vector3(0.0f, -10.0f, 0.0f);
                    daiJi.name = "idle_" + tmpInfo.sex;
                    DontDestroyOnLoad(daiJi);
                    roleModels.Add(tmpInfo.sex, daiJi);
                }
            }
        }
    }

    /// <summary>
    /// Circular pool of maxBullets holes. Each call moves the oldest hole, so the 31st call reuses
    /// index 0. _subrand is added to the child's current local offset rather than replacing it.
    /// </summary>
    public void showBulletHole(Vector3 _pos, Quaternion _dir, Vector3 _subrand)
    {
        Transform subHole = bulletPool[holeIndex].transform;
        subHole.position = _pos;
        subHole.rotation = _dir;
        subHole.GetChild(0).localPosition += _subrand;

        holeIndex++;
        if (holeIndex >= maxBullets)
            holeIndex = 0;
    }

    /// <summary>
    /// Creates the user data and its view, builds the actor only if it does not exist yet, and
    /// links m_Instance to it. A guide NPC gets a fixed model and no dressed clone. Otherwise
    /// roleModels must contain the user's sex, which load step 6 fills, or the dictionary lookup
    /// throws.
    /// </summary>
    public UserInfo InitUser(InnerMessage.PlayerInfo _player, bool isGuideNpc = false)
    {
        GameLogger.PrintCPUMemoryUsage(string.Format("BattleSceneManager InitUser:player{0} Enter", _player.playerID));

        var user = WorldSystem.Instance.CreateUser(_player.playerID, _player.roleId);
        user.init(_player);

        if (isGuideNpc)
        {
            user.SetModel("Cinematic02/Cinmatic02_P");
        }

        EntityManager.Instance.CreateUserView(_player.playerID);
        var UV = EntityManager.Instance.GetUserViewById(_player.playerID);
        if (UV != null)
        {
            UV.Visible = true;
            if (GfxSystem.ExGetGameObject(UV.Actor) == null)
            {
                UV.Create(user);
                UV.UpdateEquipment();
            }
            user.m_Instance = GfxSystem.ExGetGameObject(UV.Actor);
        }

        if (!isGuideNpc && UV != null)
        {
            InitPlayerView(roleModels[user.roleInfo.sex], user);
        }

        GameLogger.PrintCPUMemoryUsage(string.Format("BattleSceneManager InitUser:player{0} return", _player.playerID));
        return user;
    }

    /// <summary>
    /// Coroutine version of InitUser without the guide NPC option. It yields the nested view and
    /// equipment enumerators, then yields the user last, so a caller reading the final Current gets
    /// the user. If no view exists, the user is returned early and is not dressed.
    /// </summary>
    public IEnumerator InitUserAsync(InnerMessage.PlayerInfo player)
    {
        GameLogger.PrintCPUMemoryUsage(string.Format("BattleSceneManager InitUserAsync:player{0} Enter", player.playerID));
        var user = WorldSystem.Instance.CreateUser(player.playerID, player.roleId);
        user.init(player);

        yield return EntityManager.Instance.CreateUserViewAsync(player.playerID);
        var UV = EntityManager.Instance.GetUserViewById(player.playerID);

        if (UV != null)
        {
            UV.Visible = true;
            if (GfxSystem.ExGetGameObject(UV.Actor) == null)
            {
                yield return UV.CreateAsync(user);
                yield return UV.UpdateEquipmentAsync();
            }
            user.m_Instance = GfxSystem.ExGetGameObject(UV.Actor);
        }
        else
        {
            GameLogger.DebugLog($"UserAsync: view null {player.playerID}");
            yield return user;
            yield break;
        }

        InitPlayerView(roleModels[user.roleInfo.sex], user);
        GameLogger.PrintCPUMemoryUsage(string.Format("BattleSceneManager InitUser:player{0} return", player.playerID));
        yield return user;
    }

    /// <summary>
    /// Clones the cached idle model, applies eight fashion slots from the user (the tattoo goes in
    /// the ACCESSORY slot), and parents the clone at zero local offset under the user's actor. A
    /// null model returns before equipHandle is set.
    /// </summary>
    void InitPlayerView(GameObject model, UserInfo user)
    {
        if (null == model)
        {
            return;
        }

        GameObject daiJi = GameObject.Instantiate(model);
        daiJi.SetActive(true);
        CharacterAppearance appearance = new CharacterAppearance(daiJi, null);
        Dictionary<FashionSystem.FashionType, int> map = new Dictionary<FashionSystem.FashionType, int>();

        map.Add(FashionSystem.FashionType.HAT, user.hat);
        map.Add(FashionSystem.FashionType.GLASSES, user.glass);
        map.Add(FashionSystem.FashionType.COAT, user.coat);
        map.Add(FashionSystem.FashionType.ACCESSORY, user.tattoo);
        map.Add(FashionSystem.FashionType.GLOVE, user.glove);
        map.Add(FashionSystem.FashionType.BELT, user.belt);
        map.Add(FashionSystem.FashionType.TROUSERS, user.trousers);
        map.Add(FashionSystem.FashionType.SHOES, user.shoes);
        appearance.SetFashion(map);
        appearance.Apply();

        daiJi.name = "man";
        daiJi.transform.SetParent(user.m_Instance.transform);
        daiJi.transform.localPosition = new Vector3();
        daiJi.transform.localRotation = new Quaternion();
        user.equipHandle = new EquipHandle(daiJi, user.roleInfo.sex);
    }

    /// <summary>
    /// Adds a new CamerasManager on each call and puts the AudioListener on the player object. It
    /// needs dm from load step 8. If the loading window is still open, it plays the window's exit
    /// animation and reports the scene name, a "finish" step and the link id.
    /// </summary>
    public void initPlayerCamera(GameObject _go)
    {
        camMg = gameObject.AddComponent<CamerasManager>();
        camMg.initPlayerCamera(_go);
        _go.AddComponent<AudioListener>();
        dm.newtrashInfoFresh(WorldSystem.Instance.SelfPlayer.Floor);
        NotificationCenter.Instance.postNotification("GUIDE_CAMERA_INIT", Camera.main);

        if (UIController.Instance.NewLoadingWindow.IsOpen)
        {
            UIController.Instance.NewLoadingWindow.PlayOutAnim();

            JSONObject info = new JSONObject();
            info.AddField("scene", SceneManager.GetActiveScene().name);
            info.AddField("step", "finish");
            info.AddField("link", Singleton<DataInstance>.Instance().sceneLinkId);
            LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.enterScene, info);
        }

    }

    /// <summary>
    /// The window closes after _showTime seconds of scaled time, because WaitForSeconds follows
    /// Time.timeScale.
    /// </summary>
    public void showScreenLoading(float _showTime)
    {
        StartCoroutine(showLoading(_showTime));
    }

    IEnumerator showLoading(float _delay)
    {
        UIController.Instance.MoveLoadingWindow.Open();
        yield return new WaitForSeconds(_delay);
        UIController.Instance.MoveLoadingWindow.Close();
    }

    /// <summary>
    /// Reports leaving the active scene and clears the singleton. The static preloaded assets are
    /// not released.
    /// </summary>
    void OnDestroy()
    {
        var bb = SceneManager.GetActiveScene();
        string sceneName = bb.name;

        JSONObject info = new JSONObject();
        info.AddField("scene", SceneManager.GetActiveScene().name);
        LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.leaveScene, info);

        _Instance = null;
    }
}

/// <summary>
/// Follows a set of targets with smoothing and changes the child camera's field of view to match
/// the lead it adds.
/// </summary>
public class CameraControl : MonoBehaviour
{
    public float m_DampTime = 0.2f;                 // Approximate time for the camera to refocus.
    public float m_ScreenEdgeBuffer = 4f;           // Space between the top/bottom most target and the screen edge.
    public float m_MinSize = 3.5f;                  // The smallest orthographic size the camera can be.  
    public Transform[] m_Targets;                   // All the targets the camera needs to encompass.


    UnityEngine.Camera m_Camera;                        // Used for referencing the camera.
    float m_ZoomSpeed;                              // Reference speed for the smooth damping of the orthographic size.
    Vector3 m_MoveVelocity;                         // Reference velocity for the smooth damping of the position.
    Vector3 m_DesiredPosition;                      // The position the camera is moving towards.
    /// <summary>
    /// Offset added to the targets' average position; Start derives it from the camera's starting
    /// position.
    /// </summary>
    Vector3 m_designPosition;


    /// <summary>
    /// The child camera's starting field of view, which Zoom widens from.
    /// </summary>
    private float baseViewSize;

    List<Renderer> colliderObject;

    private void Awake()
    {
        m_designPosition = transform.position;

        m_Camera = GetComponentInChildren<Camera>();
        // A child camera is required; fieldOfView is the value that Zoom later drives.
        baseViewSize = m_Camera.fieldOfView;
    }

    /// <summary>
    /// Subtracts each active target's position from the starting position. With one target at
    /// (2,0,3) and the camera at (0,10,-10), the offset becomes (-2,10,-13), so the starting
    /// framing is kept.
    /// </summary>
    private void Start()
    {
        colliderObject = new List<Renderer>();
        for (int i=0; i < m_Targets.Length; i++)
        {
            // Null and inactive targets are skipped.
            if (m_Targets[i] == null || !m_Targets[i].gameObject.activeSelf)
                continue;
            m_designPosition -= m_Targets[i].position;
        }
    }

    private void Update()
    {
    }


    /// <summary>
    /// Moves before zooming because Zoom reads the m_DesiredPosition that Move has just computed.
    /// </summary>
    private void FixedUpdate()
    {
        // Move the camera towards a desired position.
        Move();

        // Change the size of the camera based.
        Zoom();
    }

    private void Move()
    {
        // Find the average position of the targets.
        FindAveragePosition();

        // Smoothly transition to that position.
        transform.position = Vector3.SmoothDamp(transform.position, m_DesiredPosition, ref m_MoveVelocity, m_DampTime);
    }

    private void FindAveragePosition()
    {
        Vector3 averagePos;
        averagePos = new Vector3();
        int numTargets = 0;

        // Go through all the targets and add their positions together.
        for (int i = 0; i < m_Targets.Length; i++)
        {
            // If the target isn't active, go on to the next one.
            if (m_Targets[i] == null || !m_Targets[i].gameObject.activeSelf)
                continue;

            // Add to the average and increment the number of targets in the average.
            averagePos += m_Targets[i].position;
            numTargets++;
        }

        // If there are targets divide the sum of the positions by the number of them to find the average.
        if (numTargets > 0)
            averagePos /= (float)numTargets;

        // Stick input adds a lead ahead of the player. The input is rotated -135 degrees about Y
        // and normalized, so only its direction counts, then scaled by 0.3 times the weapon
        // distance. Example: v=1 and a distance of 20 give 6 units along (-0.71,0,-0.71), which is
        // about (-4.24,0,-4.24).
        float v = ETCInput.GetAxis("Vertical1");
        float h = ETCInput.GetAxis("Horizontal1");
        if (v != 0 || h != 0)
        {
            MitaTec.UserInfo player = MitaTec.WorldSystem.Instance.SelfPlayer;
            if (player != null)
            {
                Quaternion angleRotate = Quaternion.Euler(0f, -135, 0f);
                Vector3 offPlayer = angleRotate * new Vector3(h, 0, v).normalized * player.nowWeapon.distance*0.3f;
                averagePos += offPlayer;
                // Slower damping while the lead is applied; without input it returns to 0.2.
                m_DampTime = 0.5f;
            }
        }
        else {
            m_DampTime = 0.2f;
        }

        m_DesiredPosition = m_designPosition + averagePos;

    }

    /// <summary>
    /// The distance measured here is the lead that FindAveragePosition added, taken relative to the
    /// first target. The field of view grows by twice that distance: a base of 40 with a 6-unit
    /// lead aims for 52. A null first target skips zooming.
    /// </summary>
    private void Zoom()
    {
        if (m_Targets[0] == null)
            return;
        float distansX = (m_DesiredPosition - m_designPosition - m_Targets[0].position).magnitude;
        float viewSize = baseViewSize + distansX*2;
        m_Camera.fieldOfView = Mathf.SmoothDamp(m_Camera.fieldOfView, viewSize, ref m_ZoomSpeed, m_DampTime);
    }

    /// <summary>
    /// Takes the larger of each target's vertical offset and its horizontal offset divided by the
    /// aspect ratio, adds the edge buffer, and keeps at least m_MinSize. Example: 3 up and 8 across
    /// at aspect 2 gives max(3,4)+4=8.
    /// </summary>
    private float FindRequiredSize()
    {
        Vector3 desiredLocalPos = transform.InverseTransformPoint(m_DesiredPosition);

        float size = 0f;

        for (int i = 0; i < m_Targets.Length; i++)
        {
            if (m_Targets[i] == null || !m_Targets[i].gameObject.activeSelf)
                continue;

            // Otherwise, find the position of the target in the camera's local space.
            Vector3 targetLocalPos = transform.InverseTransformPoint(m_Targets[i].position);

            Vector3 desiredPosToTarget = targetLocalPos - desiredLocalPos;

            // Choose the largest out of the current size and the distance of the target 'up' from the camera.
            size = Mathf.Max(size, Mathf.Abs(desiredPosToTarget.y));

            // Choose the largest out of the current size and the calculated size based on the target being to the left or right of the camera.
            size = Mathf.Max(size, Mathf.Abs(desiredPosToTarget.x) / m_Camera.aspect);
        }

        // Add the edge buffer to the size.
        size += m_ScreenEdgeBuffer;

        // Make sure the camera's size isn't below the minimum.
        size = Mathf.Max(size, m_MinSize);

        return size;
    }

    /// <summary>
    /// Places the camera and sets its size at once, with no damping.
    /// </summary>
    public void SetStartPositionAndSize()
    {
        FindAveragePosition();

        transform.position = m_DesiredPosition;

        m_Camera.orthographicSize = FindRequiredSize();
    }

    /// <summary>
    /// Replaces only the alpha of every material that has _Color and keeps its RGB. Reading
    /// materials gives the renderer its own material copies, so shared materials are left
    /// unchanged.
    /// </summary>
    private void SetMaterialsColor(Renderer _renderer, float Transpa)
    {
        for (int i = 0, imax = _renderer.sharedMaterials.Length; i < imax; ++i)
        {

            if (_renderer.materials[i].HasProperty("_Color"))
            {
                Color tColor = _renderer.materials[i].color;
                tColor = new Color(tColor.r, tColor.g, tColor.b, Transpa);
                _renderer.materials[i].SetColor("_Color", tColor);
            }
        }
    }
}
