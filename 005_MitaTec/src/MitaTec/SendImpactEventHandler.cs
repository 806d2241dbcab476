namespace MitaTec
{
    /// <summary>
    /// 发送修改buff请求句柄定义
    /// </summary>
    /// <param name="sender">发送修改buff请求对象</param>
    /// <param name="targetId">修改的目标对象id</param>
    /// <param name="impactId">buff的id</param>
    /// <param name="srcPos">来源对象位置</param>
    /// <param name="srcDir">来源对象方向</param>
    public delegate void SendImpactEventHandler(
        CharacterInfo sender,
        long targetId,
        int impactId,
        UnityEngine.Vector3 srcPos,
        float srcDir);
}
