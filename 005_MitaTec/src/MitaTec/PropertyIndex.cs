namespace MitaTec
{
    public enum PropertyIndex
    {
        /// <summary>
        /// Explicit indices keep each value fixed even if another entry is removed.
        /// </summary>
        IDX_HP = 0,             // NPC 生命值 将弃用
        IDX_MP = 1,             // NPC 魔法值 将弃用
        IDX_STATE = 2,          // NPC 状态   将弃用
    }
}
