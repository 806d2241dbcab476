/// <summary>
/// Weapon slot of a weapon (equipment config type1). The numbers are the slot types of EquipType
/// and InnerMessage.WeaponInfo.type (weapons are types 0, 1, 2 and 9), sent as CGAttack.type and
/// CGChangeEquip.type. NEAD (near) is the melee slot and SHORTGUN the short gun slot.
/// </summary>
public enum WEAPON_POS_TYPE
{
    MELLE = 0,
    NEAD = 0,
    RANGEGUN = 1,
    SHORTGUN = 1,
    LONGGUN = 2,
    GRENADE = 9,
}

/// <summary>
/// Weapon kinds, the keys of the weapon sound tables.
/// </summary>
public static class Weapon
{
    public enum TypeEnum
    {
        AssaultRifles,
        Singleshot,
        Submachinegun,
        Pistol,
        Sniper,
        Dackpot,
        Tower,
    }
}

/// <summary>
/// Gas on a floor. The negative states come before the gas: none, announced for all floors, and
/// counting down to gasStartTime. From 0 on, the value is the gas stage (elapsed seconds divided by
/// the smog rate), and its name is the animation state of the gas camera effect.
/// </summary>
public enum GasState
{
    empty = -3,
    ready = -2,
    begin = -1,
    bio_fog_new_slight = 0,
    bio_fog_new_low = 1,
    bio_fog_new_mid = 2,
    bio_fog_new_high = 3,
    bio_fog_new_veryhigh = 4,
}

/// <summary>
/// Whether a battle player is the local player or another one; 0 (neither) is any other character.
/// </summary>
public enum CharType
{
    SELF_PLAYER = 1,
    OTHER_PLAYER = 2,
}

namespace MitaTec
{
    /// <summary>
    /// Survival state of a battle player as the server sends it (survivalState): 0 standing, 1 down
    /// and waiting for help, 2 dead. NONE, Alive and Normal are all the standing state.
    /// </summary>
    public enum E_PlayerState
    {
        NONE = 0,
        Alive = 0,
        Normal = 0,
        Deading = 1,
        Dead = 2,
    }
}

/// <summary>
/// Item kind of the item table (type) and of the server's drops; the numbers are the item kinds of
/// the server, where 3 is equipment and 6 an outfit (as in reward strings).
/// </summary>
public enum ItemType
{
    ITEM_TYPE_WEAPON = 1,
    Weapon = 1,
    Item = 2,
    Trap = 4,
    CTFashion = 6,
}

/// <summary>
/// Kind of a server broadcast (GCBroadcastInfo.type), which decides how its parameters are read.
/// </summary>
public enum TipsType
{
    BattleKill,
    OnGasDead,
    Message,
    IMMessage,
    LoopMessage,
    IMLoopMessage,
}

/// <summary>
/// Attribute of a battle player changed by GCUpdateAttr.
/// </summary>
public enum AttrType
{
    attr_cur_hp,
    attr_max_hp,
    attr_cur_stamina,
    attr_max_stamina,
    attr_move_speed_type,
}

/// <summary>
/// Whether a loose drop near the player is equipment or an item.
/// </summary>
public enum NearDropType
{
    equip,
    item,
}

/// <summary>
/// How the player changes floor.
/// </summary>
public enum TransmitType
{
    Stairs,
    Elevator,
}

/// <summary>
/// Kind of an opened container (GCDeviceResult.type), the same numbers as GCPushEmptyBox.type: 1 a
/// rubbish box, 2 an air drop.
/// </summary>
public enum TrapType
{
    DTT_Box = 1,
    DTT_Drop = 2,
}

/// <summary>
/// Game mode of a finished battle (GCPushGameOver.model); 0 is the normal mode.
/// </summary>
public enum GameMode
{
    SuperGhost = 1,
}

/// <summary>
/// Animations an NPC plays by name.
/// </summary>
public enum Animation_Type
{
    AT_Hurt0,
}

/// <summary>
/// State flags of a character (bits of its state flag).
/// </summary>
public enum CharacterState_Type
{
    CST_Sleep = 1,
}

/// <summary>
/// The folder the entity engine reads its data files from.
/// </summary>
public static class HomePath
{
    public static string CurHomePath;
}

namespace ConfigData
{
    /// <summary>
    /// Item subtype (item table type1). Healing items: 2 stimulants, 3 oxygen gas; traps: 6 beast
    /// trap (hurts the nearest player), 7 mine nail (put into a rubbish box, hurts players within
    /// its range).
    /// </summary>
    public enum ItemSubType
    {
        ITEM_SUBTYPE_STIMULANTS = 2,
        ITEM_SUBTYPE_OXYGENGAS = 3,
        I_BEASTTRAP = 6,
        I_MineNail = 7,
    }
}
