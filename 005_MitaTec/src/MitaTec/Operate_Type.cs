/*
 * Six numeric operation modes, 0 to 5, named absolute, relative, percentage and bit operations.
 */
namespace MitaTec
{
    /// <summary>
    /// 数值操作方式
    /// </summary>
    public enum Operate_Type
    {
        OT_Absolute = 0,
        OT_Relative = 1,
        OT_PercentCurrent = 2,
        OT_PercentMax = 3,
        OT_AddBit = 4,
        OT_RemoveBit = 5,
    }
}
