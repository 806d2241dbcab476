
namespace MitaTec
{
    /// <summary>
    /// 发送剧情消息给客户端的函数接口定义
    /// </summary>
    public delegate void SceneLogicSendStoryMessageDelegation(SceneLogicInfo info, string msgId, object[] args);
}
