/*
 * Numbers scene subtypes. -1 marks an unknown type, 0 to 2 come from scene config, 3 and 4 mirror
 * the match scenes, and 5 is player PvP.
 */
namespace MitaTec
{
    /// <summary>
    /// 网关之战副本类型
    /// </summary>
    public enum SceneSubTypeEnum
    {
        //------------------sceneConfig--------------------------------------------
        TYPE_UNKNOWN    = -1,
        TYPE_STORY      = 0,
        TYPE_ELITE      = 1,
        TYPE_EXPEDITION = 2,
        //----------------MatchSceneEnum---------------------------------------
        TYPE_ATTEMPT    = 3, //单人试炼
        TYPE_GOLD       = 4,//金币副本
        //-----------------玩家之间pk--------------------------------------------
        TYPE_PVAP       = 5,//玩家之间pk
    }
}
