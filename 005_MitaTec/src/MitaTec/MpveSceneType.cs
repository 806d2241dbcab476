namespace MitaTec
{
    /// <summary>
    /// 奔跑格子关卡类型
    /// </summary>
    public enum MpveSceneType
    {
        /// <summary>
        /// 试炼副本ID:4011 - 4020
        /// </summary>
        MT_Attempt = 0,
        /// <summary>
        /// 黄金副本ID:4021 - 4030
        /// </summary>
        MT_Gold = 1,
        /// <summary>
        /// 其他类型
        /// </summary>
        MT_Other = 2
    };
    
}
