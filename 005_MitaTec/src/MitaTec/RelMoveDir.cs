namespace MitaTec
{
    /// <summary>
    /// 相对方向枚举
    /// </summary>
    public enum  RelMoveDir : int
    {
        /// <summary>
        /// Values are powers of two, so directions combine as bits; Forward | Leftward is 5.
        /// </summary>
        Forward = 1,    // 前进
        Backward = 2,   // 后退
        Leftward = 4,   // 左走
        Rightward = 8,  // 右走
    }
}
