namespace MitaTec
{
    /// <summary>
    /// A scene logic that sends story messages (named in SceneLogicSendStoryMessageDelegation).
    /// </summary>
    public class SceneLogicInfo
    {
    }
}
