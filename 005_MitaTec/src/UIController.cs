/*
 * Serves every game window through a lazily created property and tracks them all for bulk close
 * and clear. Each property passes its backing field to GetWindow. On the first read, GetWindow
 * makes a child object under the controller, adds the window component disabled and records it in
 * m_windows; later reads return that same component. Until Awake stores the controller, Instance
 * and UIRoot find it through the scene object named UIRoot. The layer roots, the shared UI audio
 * source and the hiding of the normal layer for web pages also hang off this object.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps the windows. It sits on the UI root, which is kept across scenes; each window is made the
/// first time its property is read and lives under the root until the UI is cleared.
/// </summary>
public class UIController : MonoBehaviour
{
    /// <summary>
    /// Set by Awake or by Instance; while it is null, UIRoot falls back to a search of the scene by
    /// name.
    /// </summary>
    private static UIController s_instance;
    private static AudioSource s_audioSource;
    /// <summary>
    /// Every window made by GetWindow, in creation order; ClearUI, CloseAll and the tutorial lookup
    /// all walk this list.
    /// </summary>
    private readonly List<UIWindow> m_windows = new List<UIWindow>();
    /// <summary>
    /// True only between ChangeUICameraMode and ResetUIMode, so a reset without an earlier change
    /// leaves the normal layer as it is.
    /// </summary>
    private bool m_uiCameraMode;

    public static UIController Instance
    {
        get
        {
            if (s_instance == null)
            {
                // Reuses a controller already on the root, or else adds one; adding it to an
                // active root runs Awake at once, which also sets s_instance. An object named
                // UIRoot must exist in the scene for this to work.
                s_instance = UIRoot.GetComponent<UIController>() ?? UIRoot.AddComponent<UIController>();
            }
            return s_instance;
        }
    }

    public static GameObject UIRoot
    {
        // Once the controller exists, its own object is the root, so the search by name runs only
        // before that.
        get { return s_instance != null ? s_instance.gameObject : GameObject.Find("UIRoot"); }
    }

    /// <summary>
    /// Screen pixels per UI unit; the UI is laid out for a screen 720 pixels high.
    /// </summary>
    public static float Scaler
    {
        // Example: a screen 1080 pixels high gives 1080 / 720 = 1.5.
        get { return Screen.height / 720f; }
    }

    public static AudioSource UIAudioSource
    {
        get
        {
            if (s_audioSource == null)
            {
                // The source is cached in a static field shared by all callers; one already on the
                // root is reused rather than a second one being added.
                s_audioSource = UIRoot.GetComponent<AudioSource>() ?? UIRoot.AddComponent<AudioSource>();
            }
            return s_audioSource;
        }
    }

    /// <summary>
    /// Puts the container of one window just above that of another.
    /// </summary>
    public static void SetWindowAsUp(UIWindow upWindow, UIWindow downWindow)
    {
        // Does nothing unless both windows are inited and their containers share a parent, since
        // sibling indices only order the children of one parent.
        if (upWindow.IsInited && downWindow.IsInited && upWindow.TransUIContainer.parent == downWindow.TransUIContainer.parent)
        {
            // Example: with the lower container at index 3, the upper one is set to index 4; later
            // siblings draw on top.
            upWindow.TransUIContainer.SetSiblingIndex(downWindow.TransUIContainer.GetSiblingIndex() + 1);
        }
    }

    private void Awake()
    {
        // Lets a controller already placed on the root claim the static instance when it wakes, so
        // later Instance reads need no search.
        s_instance = this;
    }

    public Transform TransNormal
    {
        get { return GetLayerRoot(UISortingLayer.Normal); }
    }

    /// <summary>
    /// The object under the root that holds the windows of a layer, made when first needed.
    /// </summary>
    public Transform GetLayerRoot(UISortingLayer layer)
    {
        // Layer objects are named by the enum's name, so lookup and creation agree; Find with a
        // plain name searches only direct children.
        Transform root = transform.Find(layer.ToString());
        if (root == null)
        {
            // Made with a RectTransform so it can be laid out under a UI canvas; passing false to
            // SetParent keeps local values rather than world position.
            root = new GameObject(layer.ToString(), typeof(RectTransform)).transform;
            root.SetParent(transform, false);
        }
        return root;
    }

    private T GetWindow<T>(ref T window) where T : UIWindow
    {
        if (window == null)
        {
            // The holder is named after the window type and parented to the controller itself, not
            // to a layer root.
            GameObject holder = new GameObject(typeof(T).Name);
            holder.transform.SetParent(transform, false);
            window = holder.AddComponent<T>();
            // The component starts disabled, so its Unity update callbacks don't run until
            // something enables it.
            window.enabled = false;
            // Nothing in this class removes entries, so cleared windows stay in the list.
            m_windows.Add(window);
        }
        return window;
    }

    /// <summary>
    /// On a change of map: drops the containers of the windows that don't outlive it.
    /// </summary>
    public void ClearUI()
    {
        // Iterates a copy, so a change to m_windows during clear can't break the enumeration.
        foreach (UIWindow window in m_windows.ToArray())
        {
            // Only windows that report IsDestroyOnChangeMap are cleared; the rest keep their state
            // across the map change.
            if (window.IsDestroyOnChangeMap())
            {
                window.clear();
            }
        }
    }

    public void CloseAll()
    {
        foreach (UIWindow window in m_windows.ToArray())
        {
            // Every window gets Close, whatever its layer or map rule; the loop again walks a copy
            // of the list.
            window.Close();
        }
    }

    /// <summary>
    /// The tutorial panel of the given prefab, one window per prefab.
    /// </summary>
    public UIWindow ShowTutorialUIWindows(string prefabName)
    {
        // Matches on the resource path, so a second call with the same prefab name returns the
        // existing panel instead of making another.
        TutorialUIWindow window = m_windows.Find(w => w is TutorialUIWindow && w.GetUIResourcePath() == prefabName) as TutorialUIWindow;
        if (window == null)
        {
            // The window is null here, so GetWindow makes and records a new holder; setting
            // prefabName right after lets the next lookup by this name find it.
            window = GetWindow(ref window);
            window.prefabName = prefabName;
        }
        return window;
    }

    /// <summary>
    /// A window whose resource path is whatever prefab name it was given, letting one type serve
    /// any tutorial prefab.
    /// </summary>
    private class TutorialUIWindow : UIWindow
    {
        public string prefabName;

        public override string GetUIResourcePath()
        {
            return prefabName;
        }
    }

    /// <summary>
    /// While a web page covers the game, the windows of the normal layer are hidden.
    /// </summary>
    public void ChangeUICameraMode()
    {
        // The flag records that the layer was hidden here, so ResetUIMode reopens only what this
        // method closed.
        m_uiCameraMode = true;
        // TransNormal makes the layer root if it doesn't exist yet, so hiding works even before
        // any window uses that layer.
        TransNormal.gameObject.SetActive(false);
    }

    public void ResetUIMode()
    {
        if (m_uiCameraMode)
        {
            m_uiCameraMode = false;
            TransNormal.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Each window property below follows the same pattern: a private field passed by ref to
    /// GetWindow, created on the first read and the same object on every read after.
    /// </summary>
    private LoginWindow m_loginWindow;
    public LoginWindow LoginWindow
    {
        get { return GetWindow(ref m_loginWindow); }
    }

    private LoadingWindow m_loadingWindow;
    public LoadingWindow LoadingWindow
    {
        get { return GetWindow(ref m_loadingWindow); }
    }

    private NoticeWebWindow m_noticeWebWindow;
    public NoticeWebWindow NoticeWebWindow
    {
        get { return GetWindow(ref m_noticeWebWindow); }
    }

    private CreateRoleWindow m_createRoleWindow;
    public CreateRoleWindow CreateRoleWindow
    {
        get { return GetWindow(ref m_createRoleWindow); }
    }

    private ConfirmWindow m_confirmWindow;
    public ConfirmWindow ConfirmWindow
    {
        get { return GetWindow(ref m_confirmWindow); }
    }

    private WaitingPage m_waitingPage;
    public WaitingPage waitingPage
    {
        get { return GetWindow(ref m_waitingPage); }
    }

    private MainWindow m_mainWindow;
    public MainWindow MainWindow
    {
        get { return GetWindow(ref m_mainWindow); }
    }

    private AIHelperWindow m_aIHelperWindow;
    public AIHelperWindow aIHelperWindow
    {
        get { return GetWindow(ref m_aIHelperWindow); }
    }

    private LevelUpWindow m_levelUpWindow;
    public LevelUpWindow LevelUpWindow
    {
        get { return GetWindow(ref m_levelUpWindow); }
    }

    private ActiveVIPWindow m_activeVIPPanel;
    public ActiveVIPWindow activeVIPPanel
    {
        get { return GetWindow(ref m_activeVIPPanel); }
    }

    /// <summary>
    /// The type name is used as spelled, and GetWindow names the holder object after it.
    /// </summary>
    private ActivityWidnow m_activityWnd;
    public ActivityWidnow ActivityWnd
    {
        get { return GetWindow(ref m_activityWnd); }
    }

    private FriendWindow m_friendWindow;
    public FriendWindow friendWindow
    {
        get { return GetWindow(ref m_friendWindow); }
    }

    private CardWindow m_cardWindow;
    public CardWindow cardWindow
    {
        get { return GetWindow(ref m_cardWindow); }
    }

    private ChatWindow m_chatWindow;
    public ChatWindow chatWindow
    {
        get { return GetWindow(ref m_chatWindow); }
    }

    private FashionWindow m_fashionWindow;
    public FashionWindow fashionWindow
    {
        get { return GetWindow(ref m_fashionWindow); }
    }

    private EquipDetailInfoWnd m_equipDetailInfoWnd;
    public EquipDetailInfoWnd EquipDetailInfoWnd
    {
        get { return GetWindow(ref m_equipDetailInfoWnd); }
    }

    private EMailWindow m_eMailWindow;
    public EMailWindow EMailWindow
    {
        get { return GetWindow(ref m_eMailWindow); }
    }

    private RankingListWindow m_rankingListWindow;
    public RankingListWindow rankingListWindow
    {
        get { return GetWindow(ref m_rankingListWindow); }
    }

    private PersonalDataWindow m_personalDataWindow;
    public PersonalDataWindow personalDataWindow
    {
        get { return GetWindow(ref m_personalDataWindow); }
    }

    private ShopBaseWindow m_shopBaseWindow;
    public ShopBaseWindow ShopBaseWindow
    {
        get { return GetWindow(ref m_shopBaseWindow); }
    }


    private SettingWindow m_settingWindow;
    public SettingWindow SettingWindow
    {
        get { return GetWindow(ref m_settingWindow); }
    }

    private AOWWindow m_aOWWindow;
    public AOWWindow AOWWindow
    {
        get { return GetWindow(ref m_aOWWindow); }
    }

    private AOWForceADWindow m_aOWForceADWindow;
    public AOWForceADWindow AOWForceADWindow
    {
        get { return GetWindow(ref m_aOWForceADWindow); }
    }

    private MessageTipsWindow m_messageTipsWindow;
    public MessageTipsWindow MessageTipsWindow
    {
        get { return GetWindow(ref m_messageTipsWindow); }
    }

    private BroadCastWindow m_broadCastWindow;
    public BroadCastWindow BroadCastWindow
    {
        get { return GetWindow(ref m_broadCastWindow); }
    }

    private OffLineWindow m_offLineWindow;
    public OffLineWindow OffLineWindow
    {
        get { return GetWindow(ref m_offLineWindow); }
    }

    /// <summary>
    /// The progress, loading, move-loading and transmit-loading windows are separate components,
    /// each with its own holder under the controller.
    /// </summary>
    private ProgressPanel m_progressPanel;
    public ProgressPanel ProgressPanel
    {
        get { return GetWindow(ref m_progressPanel); }
    }

    private RewardWindow m_rewardWindow;
    public RewardWindow RewardWindow
    {
        get { return GetWindow(ref m_rewardWindow); }
    }

    private CutScenesWindow m_cutScenesWindow;
    public CutScenesWindow cutScenesWindow
    {
        get { return GetWindow(ref m_cutScenesWindow); }
    }

    private NewLoadingWindow m_newLoadingWindow;
    public NewLoadingWindow NewLoadingWindow
    {
        get { return GetWindow(ref m_newLoadingWindow); }
    }

    private MoveLoadingWindow m_moveLoadingWindow;
    public MoveLoadingWindow MoveLoadingWindow
    {
        get { return GetWindow(ref m_moveLoadingWindow); }
    }

    private TransmitLoadingWindow m_transmitLoadingWindow;
    public TransmitLoadingWindow TransmitLoadingWindow
    {
        get { return GetWindow(ref m_transmitLoadingWindow); }
    }

    private TransmitWindow m_transmitWindow;
    public TransmitWindow TransmitWindow
    {
        get { return GetWindow(ref m_transmitWindow); }
    }

    private SelectFloorWindow m_selectFloorWindow;
    public SelectFloorWindow SelectFloorWindow
    {
        get { return GetWindow(ref m_selectFloorWindow); }
    }

    private BattleMainWindow m_battleMainWindow;
    public BattleMainWindow BattleMainWindow
    {
        get { return GetWindow(ref m_battleMainWindow); }
    }

    private BattleAimWindow m_battleAimWindow;
    public BattleAimWindow BattleAimWindow
    {
        get { return GetWindow(ref m_battleAimWindow); }
    }

    private BagWindow m_bagWindow;
    public BagWindow BagWindow
    {
        get { return GetWindow(ref m_bagWindow); }
    }

    private BagShortCutWindow m_bagShortCutWindow;
    public BagShortCutWindow BagShortCutWindow
    {
        get { return GetWindow(ref m_bagShortCutWindow); }
    }

    private BagPickedWindow m_bagPickedWindow;
    public BagPickedWindow BagPickedWindow
    {
        get { return GetWindow(ref m_bagPickedWindow); }
    }

    private NewPickedWindow m_newPickedWindow;
    public NewPickedWindow NewPickedWindow
    {
        get { return GetWindow(ref m_newPickedWindow); }
    }

    private NewMiniMapWindow m_newMiniMapWindow;
    public NewMiniMapWindow NewMiniMapWindow
    {
        get { return GetWindow(ref m_newMiniMapWindow); }
    }

    private GasCameraEffWindow m_gasCameraEffWindow;
    public GasCameraEffWindow GasCameraEffWindow
    {
        get { return GetWindow(ref m_gasCameraEffWindow); }
    }

    private AudioInstructionsWindow m_audioInstructionsWindow;
    public AudioInstructionsWindow AudioInstructionsWindow
    {
        get { return GetWindow(ref m_audioInstructionsWindow); }
    }

    private HelpWindow m_helpWindow;
    public HelpWindow HelpWindow
    {
        get { return GetWindow(ref m_helpWindow); }
    }

    private BattleKillInfoTipsWindow m_battleKillInfoTipsWindow;
    public BattleKillInfoTipsWindow BattleKillInfoTipsWindow
    {
        get { return GetWindow(ref m_battleKillInfoTipsWindow); }
    }

    private BattleBalanceWindow m_battleBalanceWindow;
    public BattleBalanceWindow BattleBalanceWindow
    {
        get { return GetWindow(ref m_battleBalanceWindow); }
    }

    private TeamBalanceWindow m_teamBalanceWindow;
    public TeamBalanceWindow TeamBalanceWindow
    {
        get { return GetWindow(ref m_teamBalanceWindow); }
    }

    private SelectLanguageWindow m_selectLanguageWindow;
    public SelectLanguageWindow SelectLanguageWindow
    {
        get { return GetWindow(ref m_selectLanguageWindow); }
    }

    private OpenBoxWindow m_openBoxWindow;
    public OpenBoxWindow OpenBoxWindow
    {
        get { return GetWindow(ref m_openBoxWindow); }
    }

    /// <summary>
    /// Both tutorial scene windows are fixed properties, apart from the per-prefab panels made by
    /// ShowTutorialUIWindows.
    /// </summary>
    private TutorialAimSceneWindow m_tutorialAimSceneWindow;
    public TutorialAimSceneWindow TutorialAimSceneWindow
    {
        get { return GetWindow(ref m_tutorialAimSceneWindow); }
    }

    private TutorialMoveSceneWindow m_tutorialMoveSceneWindow;
    public TutorialMoveSceneWindow TutorialMoveSceneWindow
    {
        get { return GetWindow(ref m_tutorialMoveSceneWindow); }
    }
}
