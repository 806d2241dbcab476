
namespace MitaTec
{
    /// <summary>
    /// NPC状态机函数代理
    /// </summary>
    public delegate void NpcAiStateHandler(
        NpcInfo               npc,
        AiCommandDispatcher   aiCmdDispatcher,
        long                  deltaTime);        
    


}
