/// <summary>
/// The hero's numeric properties kept by HeroProperty, in the order the login result fills them.
/// </summary>
public enum PropertyType
{
    level,
    exp,
    roleId,
    diamond,
    gold,
    skull,
    bettleNum,
    chicknum,
    headId,
}

/// <summary>
/// State of the game connection kept by HeartManager; a new HeartManager starts offline.
/// </summary>
public enum NetWorkConnectState
{
    offLine,
    connect,
    onLine,
}

/// <summary>
/// Ping band shown in the HUD: the section of the ping bounds (constant config 2) the ping falls in.
/// </summary>
public enum PingState
{
    Low,
    Mid,
    High,
}

/// <summary>
/// Whether a battle player is still connected.
/// </summary>
public enum UserLineState
{
    offLine,
    onLine,
}

/// <summary>
/// Ids of the server function switches (GameFunOption, from GCLoginResult.switchFunctionInfo).
/// GameFunOption.IsGameFunEnable takes an int, so these are int constants.
/// </summary>
public static class GameFunType
{
    /// <summary>
    /// The offer wall button.
    /// </summary>
    public const int AOW = GameFunOption.GAME_FUN_AOW;
    public const int Aow = GameFunOption.GAME_FUN_AOW;
    /// <summary>
    /// All ads (the rewarded ad that speeds up a lobby box).
    /// </summary>
    public const int AD = GameFunOption.GAME_FUN_ADS;
    /// <summary>
    /// The random floor of the floor selection.
    /// </summary>
    public const int Random_Floor = GameFunOption.GAME_FUN_RANDOMTRANSMIT;
}

/// <summary>
/// The lobby systems whose title SystemManager knows.
/// </summary>
public enum SystemType
{
    role,
    shop,
}
