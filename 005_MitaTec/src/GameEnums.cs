/// <summary>
/// Declares the integer-backed enums and the broadcast message struct shared by other game code,
/// covering aim modes, activity and mail states, air drops, doors, boxes, teams, friends,
/// equipment, fashion quality, floors and download steps. Every member has an explicit value, so
/// the number is what gets stored or compared, and renumbering a member changes its meaning
/// wherever an int is cast to it.
/// </summary>
public enum AIMMODE : int
{
    THIRD_AIM = 0,
    FIRT_AIM = 1,
    MELEE_AIM = 2,
}

public enum ActivityStatus : int
{
    /// <summary>
    /// Numbering starts at 1, so default(ActivityStatus), which is 0, matches no named member;
    /// EMailRewardState, EMailState and DoorStateType do the same.
    /// </summary>
    UnFinished = 1,
    Finished = 2,
    Rewarded = 3,
}

public enum ActivityType : int
{
    pay = 1,
    CDKey = 2,
}

public enum AirDropInfoState : int
{
    YuJing = 0,
    BaoZha = 1,
    KeShiQu = 2,
    YiShiQu = 3,
}

public enum AirDropStateType : int
{
    C4Idle = 0,
    C4Light = 1,
    C4Boom = 2,
    C4Posun = 3,
    BoxEcptoma = 4,
    BoxIdle = 5,
}

public enum AutoShortCutType : int
{
    drug = 2,
    food = 3,
    trap = 6,
}

public enum BattleType : int
{
    NotStarted = 0,
    Ready = 1,
    Started = 2,
}

public enum BoxState : int
{
    NotOpen = 0,
    Ready = 1,
    CanOpen = 2,
    VipLock = 3,
    BoxState_HadOpen = 4,
}

public enum DOWNLOAD_STEP : int
{
    NONE = -1,
    START = 0,
    CHECKVERSION = 1,
    GETCONFIGFILE = 2,
    GETCHECKFILE = 3,
    CHECKALLFILE = 4,
    DOWNLOADALL = 5,
    MERGETFILES = 6,
    GETBUNDLE = 7,
    END = 8,
}

public enum DoorStateType : int
{
    DoorCloseIdle = 1,
    DoorOpenInside = 2,
    DoorOpenOutside = 3,
}

public enum EMailRewardState : int
{
    none = 1,
    unReward = 2,
    rewarded = 3,
}

public enum EMailState : int
{
    unRead = 1,
    read = 2,
}

public enum E_FriendState : int
{
    INVALID = 0,
    Offline = 1,
    Teaming = 2,
    Battling = 3,
    Idle = 4,
    Online = 5,
}

public enum E_TeamMode : int
{
    Single = 0,
    Twosome = 1,
    Quaternity = 2,
    /// <summary>
    /// TOTAL equals the count of the three modes above it.
    /// </summary>
    TOTAL = 3,
}

public enum E_TeamState : int
{
    NONE = 0,
    Inviting = 1,
    Preparing = 2,
    Matching = 3,
    Fighting = 4,
}

public enum EquipBuffType : int
{
    addDefense = 1,
    addBagNum = 2,
}

public enum EquipType : int
{
    melee = 0,
    ranged = 1,
    /// <summary>
    /// TaskMovieOtherPlayer casts a weapon type of 2 to this enum, which lands here.
    /// </summary>
    longGun = 2,
    head = 3,
    bodyArmor = 4,
    face = 5,
    bag = 6,
    XXX1 = 7,
    XXX2 = 8,
    grenade = 9,
    XXX4 = 10,
}

public enum FashionQualityType : int
{
    none = 0,
    white = 1,
    blue = 2,
    purple = 3,
    green = 4,
    orange = 5,
}

public enum FloorType : int
{
    normal = 0,
    dark = 1,
}

public struct GameBroadCastMessge
{
    public bool isImportant;
    public string msg;
}
