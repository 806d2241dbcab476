/// <summary>
/// The newbie guide. The hero is in it while HeroProperty.tutorial is set (RoleInfo.guide, cleared
/// when the tutorial battle ends). It holds the tutorial scene's task host, and turns the server's
/// answer to CGSetGuide into the notification "GUIDE_SETFLAG_RESULT".
/// </summary>
public class TutorialManager
{
    /// <summary>
    /// Stands in for the battle server when the tutorial runs without one: it answers the
    /// enter-scene handshake and feeds the guide's own hp updates to the battle handlers.
    /// </summary>
    public static class LocalGuideBattleServer
    {
        public static bool useLocalGuide;

        /// <summary>
        /// The answer to CGEnterSceneOk: the guide's tasks begin.
        /// </summary>
        public static void enterSceneOkResult()
        {
            Instance.StartGuide();
        }

        public static void GuideRecievePlayerHealth(BattleMessage.GCUpdateHp msg)
        {
            BattleNetWork.Instance.GuideRecievePlayerHealth(msg);
        }
    }

    private static TutorialManager s_instance;

    public static TutorialManager Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new TutorialManager();
            }
            return s_instance;
        }
    }

    private TutorialTaskHost m_host;

    private TutorialManager()
    {
    }

    public void Init()
    {
        NetworkManager.RegisterProtoHandler<PlayerMessage.GCSetGuideResult>(MessageID.GCSetGuideResult, GCSetGuideResult);
    }

    public bool isInGuide()
    {
        return HeroProperty.Instance.tutorial;
    }

    /// <summary>
    /// Stops the running guide: no further task starts, its move sign and its scene windows are
    /// hidden.
    /// </summary>
    public void clearAllGuide()
    {
        if (m_host != null)
        {
            m_host.StopTasks();
        }
        UIController.Instance.TutorialAimSceneWindow.Close();
        UIController.Instance.TutorialMoveSceneWindow.Close();
    }

    /// <summary>
    /// The task host of the tutorial scene, set while that scene is loaded.
    /// </summary>
    internal void SetHost(TutorialTaskHost host)
    {
        m_host = host;
    }

    internal void StartGuide()
    {
        if (m_host != null)
        {
            m_host.StartTasks();
        }
    }

    private void GCSetGuideResult(MessageID id, PlayerMessage.GCSetGuideResult msg)
    {
        NotificationCenter.Instance.postNotification("GUIDE_SETFLAG_RESULT", msg);
    }
}
