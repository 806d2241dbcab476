namespace MitaTec
{
    /// <summary>
    /// A server-driven NPC: its config (unit id), AI state, skill, state flags and the time it
    /// died.
    /// </summary>
    public class NpcInfo : CharacterInfo
    {
        private string m_ModelPath = string.Empty;
        private int m_StateFlag;
        private NpcAiStateInfo m_AiStateInfo = new NpcAiStateInfo();
        private SkillController m_SkillController = new SkillController();

        public int GfxStateFlag;
        public long DeadTime;
        /// <summary>
        /// Multiplies the move speed; the server sends it with each move.
        /// </summary>
        public float VelocityCoefficient = 1f;

        /// <summary>
        /// Name, hp and model come from the NPC config row of unitId.
        /// </summary>
        public NpcInfo(long id, int unitId) : base(id)
        {
            config.NpcConfig cfg = Singleton<PBConfigReader>.Instance().GetNpcConfigDataById(unitId);
            if (cfg != null)
            {
                m_Name = cfg.Name;
                m_ModelPath = cfg.Model;
                GetBaseProperty().SetHpMax(Operate_Type.OT_Absolute, cfg.hp);
                SetHp(Operate_Type.OT_Absolute, cfg.hp);
            }
        }

        public SkillController SkillController
        {
            get { return m_SkillController; }
        }

        public NpcAiStateInfo GetAiStateInfo()
        {
            return m_AiStateInfo;
        }

        public bool IsHaveStateFlag(CharacterState_Type type)
        {
            return (m_StateFlag & (int)type) != 0;
        }

        internal string GetModelPath()
        {
            return m_ModelPath;
        }
    }
}
