namespace MitaTec
{
    /// <summary>
    /// The skill an NPC is casting. The server decides when skills start and stop; this keeps the
    /// current one.
    /// </summary>
    public class SkillController
    {
        private int m_CurSkillId;

        public void ForceStartSkill(int skillId)
        {
            m_CurSkillId = skillId;
        }

        public void ForceInterruptCurSkill()
        {
            m_CurSkillId = 0;
        }
    }
}
