/*
 * Reasons a skill cannot be cast, with zero reserved for an unknown cause.
 */
namespace MitaTec
{
    /// <summary>
    /// 技能不能释放原因定义
    /// </summary>
    public enum SkillCannotCastType
    {
        kUnknow = 0,
        kNotFindSkill,
        kOwnerDead,
        kCannotCtrol,
        kInCD,
        kCostNotEnough,
    }
}
