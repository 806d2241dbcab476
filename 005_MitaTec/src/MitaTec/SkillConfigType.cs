/*
 * Tags each skill file entry as skill, impact, effect or sound.
 */
namespace MitaTec
{
    /// <summary>
    /// 技能文件内容类型
    /// </summary>
    public enum SkillConfigType
    {
        SCT_SKILL  = 0,
        SCT_IMPACT = 1,
        SCT_EFFECT = 2,
        SCT_SOUND = 3,
    }

}
