namespace MitaTec
{
    /// <summary>
    /// 场景逻辑ID枚举
    /// 不要轻易更改这里面的数值，尤其是已上线的那些逻辑ID
    /// </summary>
    public enum SceneLogicId
    {
        //用户进入区域
        USER_ENTER_AREA     = 10001, 
        //复活点
        REVIVE_POINT        = 10002,
        //超时
        TIME_OUT            = 10003,
        //区域内玩家探测区域
        AREA_DETECT         = 10004,
    }
}
