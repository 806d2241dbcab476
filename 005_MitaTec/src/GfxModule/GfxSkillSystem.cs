namespace GfxModule.Skill
{
    /// <summary>
    /// Plays the graphics of skills. Skills here are server-driven and only recorded on the NPC
    /// (SkillController), so there are no skill graphics to advance.
    /// </summary>
    public class GfxSkillSystem
    {
        private static GfxSkillSystem s_Instance = new GfxSkillSystem();

        public static GfxSkillSystem Instance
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
