/*
 * Plain data holders for a team hall: each member's ready flag and player id, and a team's id,
 * captionId, mode and members.
 */
using InnerMessage;
using UnityEngine;

public class HallMember
{
    /// <summary>
    /// 是否已准备
    /// </summary>
    public bool prepare;

    /// <summary>
    /// 玩家id
    /// </summary>
    public long playerid;
}

public class TeamData
{
    public long teamId;
    public long captionId;
    public E_TeamMode teamMode;
    public int memberNum;
    public InnerMessage.PlayerInfo[] memberInfo;
}
