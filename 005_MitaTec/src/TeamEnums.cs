/// <summary>
/// Result of a team request; any value but FAIL is a success.
/// </summary>
public enum E_ResultTpye
{
    FAIL = 0,
    SUCCEED = 1,
}

/// <summary>
/// Whether a team is filled up with other players when it matches.
/// </summary>
public enum E_AutoAdditional_Type
{
    REQUEST_NOADDITIONAL = 0,
    REQUEST_ADDITIONAL = 1,
}

/// <summary>
/// A member's answer to the match confirmation.
/// </summary>
public enum E_Confirm_Match_Type
{
    SELECT_CANCEL = 0,
    SELECT_JOIN = 1,
}

/// <summary>
/// Ready flag of a team member, as sent with CGMultiBattleReady (1 ready, 0 not ready).
/// </summary>
public enum E_Trun_Ready_Type
{
    STATE_UNREADY = 0,
    STATE_READY = 1,
}

/// <summary>
/// Team kind of CGCreateMultiplayerBattle, the E_TeamMode numbers; SULTAN is the two-player team.
/// </summary>
public enum E_Create_Team_Type
{
    SULTAN = 1,
}

/// <summary>
/// Change of the member list (GCPushMemberChange.type); 0 is a member entering.
/// </summary>
public enum E_Member_Change_Type
{
    LEAVE = 1,
}

/// <summary>
/// Survival state of a team member (PlayerInfo.survivalState): 0 standing, 1 down, 2 out of the
/// fight.
/// </summary>
public enum PlayerSurvivalState
{
    EPlayerSurvivalState_LoseCombatAbility = 2,
}

/// <summary>
/// Result of CGFriendAcceptAll: the request's type echoed (1 accept all, 0 ignore all), or
/// Disallow.
/// </summary>
public enum FriendAcceptAllResultType
{
    eFriendAcceptAllResult_IgnoreAll = 0,
    eFriendAcceptAllResult_AcceptAll = 1,
    eFriendAcceptAllResult_Disallow = 2,
}

/// <summary>
/// Result of CGChangePlayerCard.
/// </summary>
public enum ChangePlayerCardResultType
{
    eChangePlayerCardResult_Success = 1,
    eChangePlayerCardResult_DirtyWord = 2,
}

/// <summary>
/// Result of CGDelFriend.
/// </summary>
public enum DelFriendResultType
{
    eDelFriendResult_Fail = 0,
    eDelFriendResult_Success = 1,
}
