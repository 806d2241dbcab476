/// <summary>
/// State of a daily task or achievement as the server sends it (state); 0 is the unset value.
/// </summary>
public enum MissionRewardState
{
    canNotFinish = 0,
    finished = 1,
    rewarded = 2,
}

/// <summary>
/// State of a daily task in the older activity manager; the same numbers as MissionRewardState.
/// </summary>
public enum DailyMissionState
{
    Gained = 2,
}

/// <summary>
/// Where an activity is in its time: running, or over and still open for claiming rewards.
/// </summary>
public enum OperationState
{
    open,
    closeAndReward,
}

/// <summary>
/// Kind of an activity (operation config operationType); 0 is a permanent activity.
/// </summary>
public enum OperationType
{
    timeLimit = 1,
}
