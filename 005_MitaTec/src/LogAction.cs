/// <summary>
/// The analytics events the client reports through LogUpdateHelper; the name is the event's action.
/// </summary>
public enum LogAction
{
    active,
    login,
    createUser,
    enterScene,
    leaveScene,
    selectFloor,
    getMatchSever,
    battleStart,
    battleFinish,
    scenedownload,
    getVersionInfo,
    click,
    confirmTips,
    ping,
    error,
}
