/*
 * Classifies monsters as normal, boss or other, with explicit values 0 to 2.
 */
namespace MitaTec
{
    /// <summary>
    /// 怪物类型
    /// </summary>
    public enum MonsterType
    {
        MT_Normal = 0,
        MT_Boss = 1,
        MT_Other = 2,
    }
}
