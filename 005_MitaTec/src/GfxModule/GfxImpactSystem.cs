namespace GfxModule.Impact
{
    /// <summary>
    /// Plays the graphics of impacts (buffs, hits). Impacts here arrive as hp changes shown by
    /// RoleHealth, so there are no impact graphics to advance.
    /// </summary>
    public class GfxImpactSystem
    {
        private static GfxImpactSystem s_Instance = new GfxImpactSystem();

        public static GfxImpactSystem Instance
        {
            get { return s_Instance; }
        }

        public void Init()
        {
        }

        public void Tick()
        {
        }
    }
}
