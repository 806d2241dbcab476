namespace GfxModule.Impact
{
    /// <summary>
    /// Plays the graphics of impacts (buffs, hits). Impacts here arrive as hp changes shown by
    /// RoleHealth, so there are no impact graphics to advance: Tick runs once Init has.
    /// </summary>
    public class GfxImpactSystem
    {
        private static GfxImpactSystem s_Instance = new GfxImpactSystem();

        private bool m_Inited;

        public static GfxImpactSystem Instance
        {
            get { return s_Instance; }
        }

        public void Init()
        {
            m_Inited = true;
        }

        public void Tick()
        {
            if (!m_Inited)
            {
                return;
            }
        }
    }
}
