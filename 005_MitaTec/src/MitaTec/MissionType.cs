/*
 * Mission categories are numbered from 1, so zero matches no named type.
 */
namespace MitaTec
{
    /// <summary>
    /// 任务类型
    /// </summary>
    public enum MissionType
    {
        MAIN_LINE = 1,
        CHALLENGE = 2,
        DAILY = 3,
        MonthCard = 4,
    }
}
