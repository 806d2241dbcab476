namespace MitaTec
{
    /// <summary>
    /// 逻辑点类型定义
    /// </summary>
    public enum Point_Type
    {
        /// <summary>
        /// PT_Normal is 0, so an unassigned point is a plain route point.
        /// </summary>
        PT_Normal    = 0,  // 用作普通路线类型点
        PT_BirthPoint= 1,  // 用作出生点
        PT_3DPoint   = 2,  // 用作3D音效
        PT_SoundPoint= 3,  // 用作2D音效
    }
}
