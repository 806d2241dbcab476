namespace MitaTec
{
    /// <summary>
    /// What the logic side and the graphics side both know about a shown object: the id of the
    /// character it shows, its facing, and whether a skill or impact currently drives its
    /// animation or movement.
    /// </summary>
    public class SharedGameObjectInfo
    {
        public long m_LogicObjectId;
        public float FaceDir;
        public float WantFaceDir;
        public bool IsSkillGfxAnimation;
        public bool IsSkillGfxMoveControl;
        public bool IsImpactGfxAnimation;
        public bool IsImpactGfxMoveControl;

        public SharedGameObjectInfo(long logicObjectId)
        {
            m_LogicObjectId = logicObjectId;
        }
    }
}
