namespace GfxModule.Skill
{
    /// <summary>
    /// Plays the graphics of skills. Skills here are server-driven and only recorded on the NPC
    /// (SkillController), so there are no skill graphics to advance: Tick runs once Init has.
    /// </summary>
    public class GfxSkillSystem
    {
        private static GfxSkillSystem s_Instance = new GfxSkillSystem();

        private bool m_Inited;

        public static GfxSkillSystem Instance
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
