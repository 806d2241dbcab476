namespace MitaTec
{
    /// <summary>
    /// 开始攻击事件处理句柄定义
    /// </summary>
    public delegate void OnBeginAttackEvent();
}
