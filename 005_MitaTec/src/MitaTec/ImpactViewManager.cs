namespace MitaTec
{
    /// <summary>
    /// Shows impacts (buffs, hits) on characters. This client shows none: impacts arrive as
    /// hp changes and are shown by RoleHealth, so Init only marks the manager ready.
    /// </summary>
    public class ImpactViewManager
    {
        private static ImpactViewManager s_Instance = new ImpactViewManager();

        private bool m_Inited;

        public static ImpactViewManager Instance
        {
            get { return s_Instance; }
        }

        public void Init()
        {
            m_Inited = true;
        }
    }
}
