using System.Collections.Generic;

namespace MitaTec
{
    /// <summary>
    /// NPC添加buff
    /// </summary>
    public delegate void NpcAddImpactDelegation(NpcInfo user, int impactId);

    /// <summary>
    /// NPC移除buff
    /// </summary>
    public delegate void NpcRemoveImpactDelegation(NpcInfo user, int impactId);

    /// <summary>
    /// NPC客户端朝向
    /// </summary>
    public delegate void NpcFaceClientDelegation(NpcInfo npc, float faceDirection);

    /// <summary>
    /// NPC朝向
    /// </summary>
    public delegate void NpcFaceDelegation(NpcInfo npc);

    /// <summary>
    /// NPC遇敌
    /// </summary>
    public delegate void NpcMeetEnemy(NpcInfo npc, Animation_Type animType);

    /// <summary>
    /// NPC移动
    /// </summary>
    public delegate void NpcMoveDelegation(NpcInfo npc);

    /// <summary>
    /// NPC发送剧情消息
    /// </summary>
    public delegate void NpcSendStoryMessageDelegation(NpcInfo npc, string msgId, object[] args);

    /// <summary>
    /// NPC设置待机动画
    /// </summary>
    public delegate void NpcSetIdleAnim(NpcInfo npc, List<int> anims);

    /// <summary>
    /// NPC释放技能
    /// </summary>
    public delegate void NpcSkillDelegation(NpcInfo npc, int skillId);

    /// <summary>
    /// NPC停止技能
    /// </summary>
    public delegate void NpcStopSkillDelegation(NpcInfo npc);

    /// <summary>
    /// NPC目标
    /// </summary>
    public delegate void NpcTargetDelegation(NpcInfo npc);
}
