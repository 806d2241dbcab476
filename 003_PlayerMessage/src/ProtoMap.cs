/*
 * Keeps a two-way lookup between MessageID values and the message types, so a caller can turn an
 * ID into the Type it stands for and a Type back into its ID. The constructor fills both
 * dictionaries with one RegisterIDType call per pair, and each call writes the pair into both
 * tables at once. instance() creates one shared map on its first call and returns it afterwards.
 * Only the private RegisterIDType writes to the tables, and only the constructor calls it, so once
 * construction ends GetType and GetID only read them. Both lookups use TryGetValue and report a
 * miss by returning false rather than by throwing.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// The tables are instance fields, so each new ProtoMap builds and owns its own full copy of both
/// dictionaries. Only the object cached by instance() is shared between callers.
/// </summary>
public class ProtoMap
{
    /// <summary>
    /// Cache used by instance(); it stays null until the first call. It is public and static, so
    /// outside code can also read or assign it, and instance() returns whatever non-null value it
    /// finds here without rebuilding.
    /// </summary>
    public static ProtoMap _map = null;
    /// <summary>
    /// Forward table keyed by MessageID. Each ID keeps only the last Type registered for it,
    /// because RegisterIDType assigns through the indexer instead of calling Add.
    /// </summary>
    private Dictionary< MessageID, Type > s_DicIDMsg = new Dictionary< MessageID, Type >();
    /// <summary>
    /// Reverse table keyed by Type, filled in the same step as the forward one. If one Type were
    /// registered under two IDs, this table would keep only the later ID while the forward table
    /// kept both, and the two maps would stop mirroring each other.
    /// </summary>
    private Dictionary< Type, MessageID > s_DicIDName = new Dictionary< Type, MessageID >();

    /// <summary>
    /// Registers every known pair in a single pass, so lookups are complete only after this
    /// constructor has run to the end. Order matters only when an ID or a type repeats, and then
    /// the later call wins. Adding a message takes one more call here. The MessageID member and the
    /// type must both exist, or the typeof or enum reference will not compile.
    /// </summary>
    public ProtoMap()
    {
        // The calls are grouped by the outer qualifier of each type, starting with
        // AdvertisementMessage. Each call pairs a MessageID member with the type of the same short
        // name, so a mismatched line stands out when the two names are compared. Enum member names
        // must be unique, so two types that share a short name under different qualifiers could
        // not both follow this naming.
        RegisterIDType(MessageID.RewardItem, typeof(AdvertisementMessage.RewardItem));
        RegisterIDType(MessageID.GCPushRewardsInfo, typeof(AdvertisementMessage.GCPushRewardsInfo));
        RegisterIDType(MessageID.CGGetReward, typeof(AdvertisementMessage.CGGetReward));
        RegisterIDType(MessageID.GCGetRewardResult, typeof(AdvertisementMessage.GCGetRewardResult));
        RegisterIDType(MessageID.CGGetRewardInfo, typeof(AdvertisementMessage.CGGetRewardInfo));
        RegisterIDType(MessageID.GCPushRewardsInfoAgain, typeof(AdvertisementMessage.GCPushRewardsInfoAgain));
        // AIMessage group. GetID keys on the exact Type object that typeof returns here, so an
        // object is found only under its own runtime type. An instance of a subclass would return
        // its own Type from GetType() and would not match its base class's entry.
        RegisterIDType(MessageID.GCSyncProperty, typeof(AIMessage.GCSyncProperty));
        RegisterIDType(MessageID.GCAIPathPoints, typeof(AIMessage.GCAIPathPoints));
        // BattleMessage group. Entries such as BulletInfo and HurtInfo are registered the same way
        // as the CG and GC entries around them, so they also get IDs and resolve in both
        // directions.
        RegisterIDType(MessageID.CGAttack, typeof(BattleMessage.CGAttack));
        RegisterIDType(MessageID.GCBroadAttack, typeof(BattleMessage.GCBroadAttack));
        RegisterIDType(MessageID.GCUpdateHp, typeof(BattleMessage.GCUpdateHp));
        RegisterIDType(MessageID.BulletInfo, typeof(BattleMessage.BulletInfo));
        RegisterIDType(MessageID.HurtInfo, typeof(BattleMessage.HurtInfo));
        RegisterIDType(MessageID.CGUploadHurt, typeof(BattleMessage.CGUploadHurt));
        RegisterIDType(MessageID.GCPushStartTime, typeof(BattleMessage.GCPushStartTime));
        RegisterIDType(MessageID.GCPushSelectFloorWindows, typeof(BattleMessage.GCPushSelectFloorWindows));
        RegisterIDType(MessageID.GCPushGameOver, typeof(BattleMessage.GCPushGameOver));
        RegisterIDType(MessageID.CGFillButtle, typeof(BattleMessage.CGFillButtle));
        RegisterIDType(MessageID.GCPushWeaponButtle, typeof(BattleMessage.GCPushWeaponButtle));
        // The Msg_ entries use another naming style but are stored and looked up like every other
        // pair. The map treats the names as opaque and only the Type and enum values matter.
        RegisterIDType(MessageID.Msg_RC_ImpactDamage, typeof(BattleMessage.Msg_RC_ImpactDamage));
        RegisterIDType(MessageID.Msg_RC_NpcSkill, typeof(BattleMessage.Msg_RC_NpcSkill));
        RegisterIDType(MessageID.Msg_CRC_NpcStopSkill, typeof(BattleMessage.Msg_CRC_NpcStopSkill));
        RegisterIDType(MessageID.Msg_RC_ImpactRage, typeof(BattleMessage.Msg_RC_ImpactRage));
        RegisterIDType(MessageID.Msg_CRC_SendImpactToEntity, typeof(BattleMessage.Msg_CRC_SendImpactToEntity));
        RegisterIDType(MessageID.CGChooseFloor, typeof(BattleMessage.CGChooseFloor));
        RegisterIDType(MessageID.GCPushChooseFloorResult, typeof(BattleMessage.GCPushChooseFloorResult));
        RegisterIDType(MessageID.GCPushSurvivorNum, typeof(BattleMessage.GCPushSurvivorNum));
        // A matched set such as CGJoinMatch, CGQuitMatch and GCMatchResult needs one call each.
        // Registering one of them does not make the others resolvable.
        RegisterIDType(MessageID.CGJoinMatch, typeof(BattleMessage.CGJoinMatch));
        RegisterIDType(MessageID.CGQuitMatch, typeof(BattleMessage.CGQuitMatch));
        RegisterIDType(MessageID.GCMatchResult, typeof(BattleMessage.GCMatchResult));
        RegisterIDType(MessageID.GCPushStartCountdown, typeof(BattleMessage.GCPushStartCountdown));
        RegisterIDType(MessageID.CGJoinAndQuitMatchResult, typeof(BattleMessage.CGJoinAndQuitMatchResult));
        RegisterIDType(MessageID.GCPushUnusableStair, typeof(BattleMessage.GCPushUnusableStair));
        RegisterIDType(MessageID.CGPushArriveFloor, typeof(BattleMessage.CGPushArriveFloor));
        RegisterIDType(MessageID.GCPushFloorPlayerNum, typeof(BattleMessage.GCPushFloorPlayerNum));
        RegisterIDType(MessageID.CGPushKillInfo, typeof(BattleMessage.CGPushKillInfo));
        RegisterIDType(MessageID.GCPushReadyStart, typeof(BattleMessage.GCPushReadyStart));
        RegisterIDType(MessageID.GCPushAirdropInfo, typeof(BattleMessage.GCPushAirdropInfo));
        RegisterIDType(MessageID.GCPushAirdropMsg, typeof(BattleMessage.GCPushAirdropMsg));
        RegisterIDType(MessageID.GCPushGrenadeFireBufOn, typeof(BattleMessage.GCPushGrenadeFireBufOn));
        RegisterIDType(MessageID.GCPushGrenadeFireBufOff, typeof(BattleMessage.GCPushGrenadeFireBufOff));
        RegisterIDType(MessageID.GCPushDoorInfo, typeof(BattleMessage.GCPushDoorInfo));
        RegisterIDType(MessageID.CGChangeDoorState, typeof(BattleMessage.CGChangeDoorState));
        RegisterIDType(MessageID.GCPushDoorChangeState, typeof(BattleMessage.GCPushDoorChangeState));
        RegisterIDType(MessageID.GCPushRefreshItemInfo, typeof(BattleMessage.GCPushRefreshItemInfo));
        RegisterIDType(MessageID.GCPushFloorItemNumInfo, typeof(BattleMessage.GCPushFloorItemNumInfo));
        RegisterIDType(MessageID.CGRequestRelogin, typeof(BattleMessage.CGRequestRelogin));
        RegisterIDType(MessageID.GCRequestReloginResult, typeof(BattleMessage.GCRequestReloginResult));
        RegisterIDType(MessageID.CGRequestFloorInfo, typeof(BattleMessage.CGRequestFloorInfo));
        RegisterIDType(MessageID.GCPushRandomFloor, typeof(BattleMessage.GCPushRandomFloor));
        // DailySignMessage group. The grouping has no effect at run time because both dictionaries
        // are flat; the qualifier only tells typeof which type to resolve at compile time.
        RegisterIDType(MessageID.SignConfig, typeof(DailySignMessage.SignConfig));
        RegisterIDType(MessageID.GCPushSignConfig, typeof(DailySignMessage.GCPushSignConfig));
        RegisterIDType(MessageID.SignInfo, typeof(DailySignMessage.SignInfo));
        RegisterIDType(MessageID.GCPushSignInfo, typeof(DailySignMessage.GCPushSignInfo));
        RegisterIDType(MessageID.CGSign, typeof(DailySignMessage.CGSign));
        RegisterIDType(MessageID.GCSignResult, typeof(DailySignMessage.GCSignResult));
        RegisterIDType(MessageID.CGSignReward, typeof(DailySignMessage.CGSignReward));
        RegisterIDType(MessageID.GCSignRewardResult, typeof(DailySignMessage.GCSignRewardResult));
        // InnerMessage group. Small record types such as Vector3Info, Position and Position3D are
        // registered under their own IDs, so GetType and GetID resolve them on their own like any
        // other message type.
        RegisterIDType(MessageID.CGRequestMsg, typeof(InnerMessage.CGRequestMsg));
        RegisterIDType(MessageID.GCResponse, typeof(InnerMessage.GCResponse));
        RegisterIDType(MessageID.Vector3Info, typeof(InnerMessage.Vector3Info));
        RegisterIDType(MessageID.Position, typeof(InnerMessage.Position));
        RegisterIDType(MessageID.Position3D, typeof(InnerMessage.Position3D));
        RegisterIDType(MessageID.PlayerInfo, typeof(InnerMessage.PlayerInfo));
        RegisterIDType(MessageID.NpcMapInfo, typeof(InnerMessage.NpcMapInfo));
        RegisterIDType(MessageID.DropInfo, typeof(InnerMessage.DropInfo));
        RegisterIDType(MessageID.BulluteInfo, typeof(InnerMessage.BulluteInfo));
        RegisterIDType(MessageID.WeaponInfo, typeof(InnerMessage.WeaponInfo));
        RegisterIDType(MessageID.AttrInfo, typeof(InnerMessage.AttrInfo));
        RegisterIDType(MessageID.SafeArea, typeof(InnerMessage.SafeArea));
        RegisterIDType(MessageID.DropEquip, typeof(InnerMessage.DropEquip));
        RegisterIDType(MessageID.GCBroadcastInfo, typeof(InnerMessage.GCBroadcastInfo));
        RegisterIDType(MessageID.FashionInfo, typeof(InnerMessage.FashionInfo));
        RegisterIDType(MessageID.SmogInfo, typeof(InnerMessage.SmogInfo));
        RegisterIDType(MessageID.RubbishInfo, typeof(InnerMessage.RubbishInfo));
        RegisterIDType(MessageID.GoodsInfo, typeof(InnerMessage.GoodsInfo));
        RegisterIDType(MessageID.BoxGoodsInfo, typeof(InnerMessage.BoxGoodsInfo));
        RegisterIDType(MessageID.GuideMarkInfo, typeof(InnerMessage.GuideMarkInfo));
        RegisterIDType(MessageID.ToolBoxInfo, typeof(InnerMessage.ToolBoxInfo));
        RegisterIDType(MessageID.MailInfo, typeof(InnerMessage.MailInfo));
        RegisterIDType(MessageID.RankInfo, typeof(InnerMessage.RankInfo));
        RegisterIDType(MessageID.AirBoxInfo, typeof(InnerMessage.AirBoxInfo));
        RegisterIDType(MessageID.AirBoxMsg, typeof(InnerMessage.AirBoxMsg));
        RegisterIDType(MessageID.TaskInfo, typeof(InnerMessage.TaskInfo));
        RegisterIDType(MessageID.FlyPathInfo, typeof(InnerMessage.FlyPathInfo));
        RegisterIDType(MessageID.GrenadeInfo, typeof(InnerMessage.GrenadeInfo));
        RegisterIDType(MessageID.AchievementInfo, typeof(InnerMessage.AchievementInfo));
        RegisterIDType(MessageID.FriendInfo, typeof(InnerMessage.FriendInfo));
        RegisterIDType(MessageID.DoorInfo, typeof(InnerMessage.DoorInfo));
        RegisterIDType(MessageID.BattleSceneConfig, typeof(InnerMessage.BattleSceneConfig));
        RegisterIDType(MessageID.RefreshItemInfo, typeof(InnerMessage.RefreshItemInfo));
        RegisterIDType(MessageID.FloorItemNum, typeof(InnerMessage.FloorItemNum));
        RegisterIDType(MessageID.TeamMemberInfo, typeof(InnerMessage.TeamMemberInfo));
        RegisterIDType(MessageID.PlayerModelInfo, typeof(InnerMessage.PlayerModelInfo));
        RegisterIDType(MessageID.HeadPhotoModelInfo, typeof(InnerMessage.HeadPhotoModelInfo));
        // LoginMessage group. GCChangeHeadPhoto and CGChangeHeadPhotoResult here belong to
        // LoginMessage, while the PlayerMessage group below has CGChangeHeadPhoto and
        // GCChangeHeadPhotoResult. These are four separate types under four separate IDs, so each
        // one resolves on its own and none overwrites another.
        RegisterIDType(MessageID.RoleInfo, typeof(LoginMessage.RoleInfo));
        RegisterIDType(MessageID.CGCreaePlayer, typeof(LoginMessage.CGCreaePlayer));
        RegisterIDType(MessageID.GCCreaePlayerResult, typeof(LoginMessage.GCCreaePlayerResult));
        RegisterIDType(MessageID.CGLogin, typeof(LoginMessage.CGLogin));
        RegisterIDType(MessageID.GCLoginResult, typeof(LoginMessage.GCLoginResult));
        RegisterIDType(MessageID.GCPushRoles, typeof(LoginMessage.GCPushRoles));
        RegisterIDType(MessageID.CGChangeRole, typeof(LoginMessage.CGChangeRole));
        RegisterIDType(MessageID.GCChangeRoleResult, typeof(LoginMessage.GCChangeRoleResult));
        RegisterIDType(MessageID.GCUpdateRoleInfo, typeof(LoginMessage.GCUpdateRoleInfo));
        RegisterIDType(MessageID.CGEnterLobbies, typeof(LoginMessage.CGEnterLobbies));
        RegisterIDType(MessageID.GCEnterLobbiesResult, typeof(LoginMessage.GCEnterLobbiesResult));
        RegisterIDType(MessageID.GCBindAccount, typeof(LoginMessage.GCBindAccount));
        RegisterIDType(MessageID.GCChangeBindAccount, typeof(LoginMessage.GCChangeBindAccount));
        RegisterIDType(MessageID.GCBindAccountResult, typeof(LoginMessage.GCBindAccountResult));
        RegisterIDType(MessageID.GCChangeBindAccountResult, typeof(LoginMessage.GCChangeBindAccountResult));
        RegisterIDType(MessageID.GCBindInfo, typeof(LoginMessage.GCBindInfo));
        RegisterIDType(MessageID.GCPushGuideMarks, typeof(LoginMessage.GCPushGuideMarks));
        RegisterIDType(MessageID.GCChangeHeadPhoto, typeof(LoginMessage.GCChangeHeadPhoto));
        RegisterIDType(MessageID.CGChangeHeadPhotoResult, typeof(LoginMessage.CGChangeHeadPhotoResult));
        RegisterIDType(MessageID.GCChangeName, typeof(LoginMessage.GCChangeName));
        RegisterIDType(MessageID.CGChangeNameResult, typeof(LoginMessage.CGChangeNameResult));
        RegisterIDType(MessageID.GCLoginSuccess, typeof(LoginMessage.GCLoginSuccess));
        RegisterIDType(MessageID.VipInfo, typeof(LoginMessage.VipInfo));
        RegisterIDType(MessageID.SwitchFunctionInfo, typeof(LoginMessage.SwitchFunctionInfo));
        // MailMessage group. Example: once this line has run, GetType(MessageID.CGGetUserMails,
        // out t) returns true and sets t to typeof(MailMessage.CGGetUserMails).
        RegisterIDType(MessageID.CGGetUserMails, typeof(MailMessage.CGGetUserMails));
        RegisterIDType(MessageID.CGReadMails, typeof(MailMessage.CGReadMails));
        RegisterIDType(MessageID.CGRewardMails, typeof(MailMessage.CGRewardMails));
        RegisterIDType(MessageID.GCPushMails, typeof(MailMessage.GCPushMails));
        RegisterIDType(MessageID.GCPushNewMail, typeof(MailMessage.GCPushNewMail));
        RegisterIDType(MessageID.GCReadMailsResult, typeof(MailMessage.GCReadMailsResult));
        RegisterIDType(MessageID.GCRewardMailsResult, typeof(MailMessage.GCRewardMailsResult));
        RegisterIDType(MessageID.CGDelMails, typeof(MailMessage.CGDelMails));
        RegisterIDType(MessageID.GCDelMailsResult, typeof(MailMessage.GCDelMailsResult));
        RegisterIDType(MessageID.GCDelAllMails, typeof(MailMessage.GCDelAllMails));
        RegisterIDType(MessageID.GCDelAllMailsResult, typeof(MailMessage.GCDelAllMailsResult));
        RegisterIDType(MessageID.CGRewardAllMails, typeof(MailMessage.CGRewardAllMails));
        RegisterIDType(MessageID.GCRewardAllMailsResult, typeof(MailMessage.GCRewardAllMailsResult));
        // MultiplayerMessage group. Example of the reverse direction:
        // GetID(typeof(MultiplayerMessage.GCPushFriends), out id) returns true with id set to
        // MessageID.GCPushFriends, read from the second dictionary that this same call filled.
        RegisterIDType(MessageID.GCPushFriends, typeof(MultiplayerMessage.GCPushFriends));
        RegisterIDType(MessageID.GCPushFriendDetailedInfo, typeof(MultiplayerMessage.GCPushFriendDetailedInfo));
        RegisterIDType(MessageID.GCPushRecommendFriends, typeof(MultiplayerMessage.GCPushRecommendFriends));
        RegisterIDType(MessageID.CGSearchFriends, typeof(MultiplayerMessage.CGSearchFriends));
        RegisterIDType(MessageID.GCSearchFriendsResult, typeof(MultiplayerMessage.GCSearchFriendsResult));
        RegisterIDType(MessageID.CGFriendApply, typeof(MultiplayerMessage.CGFriendApply));
        RegisterIDType(MessageID.GCFriendApplyResult, typeof(MultiplayerMessage.GCFriendApplyResult));
        RegisterIDType(MessageID.CGFriendAccept, typeof(MultiplayerMessage.CGFriendAccept));
        RegisterIDType(MessageID.GCFriendAcceptResult, typeof(MultiplayerMessage.GCFriendAcceptResult));
        RegisterIDType(MessageID.CGDelFriend, typeof(MultiplayerMessage.CGDelFriend));
        RegisterIDType(MessageID.GCDelFriendResult, typeof(MultiplayerMessage.GCDelFriendResult));
        RegisterIDType(MessageID.CGChangePlayerCard, typeof(MultiplayerMessage.CGChangePlayerCard));
        RegisterIDType(MessageID.GCChangePlayerCardResult, typeof(MultiplayerMessage.GCChangePlayerCardResult));
        RegisterIDType(MessageID.GCFriendApplyList, typeof(MultiplayerMessage.GCFriendApplyList));
        RegisterIDType(MessageID.CGGetFriendApplyList, typeof(MultiplayerMessage.CGGetFriendApplyList));
        RegisterIDType(MessageID.CGGetFriends, typeof(MultiplayerMessage.CGGetFriends));
        RegisterIDType(MessageID.CGGetRecommendFriends, typeof(MultiplayerMessage.CGGetRecommendFriends));
        RegisterIDType(MessageID.CGAllowFriendApply, typeof(MultiplayerMessage.CGAllowFriendApply));
        RegisterIDType(MessageID.GCAllowFriendApplyResult, typeof(MultiplayerMessage.GCAllowFriendApplyResult));
        RegisterIDType(MessageID.CGFriendAcceptAll, typeof(MultiplayerMessage.CGFriendAcceptAll));
        RegisterIDType(MessageID.GCFriendAcceptAllResult, typeof(MultiplayerMessage.GCFriendAcceptAllResult));
        // Each request in this block is followed by its result entry, but the map does not link
        // them. Pairing a request with its reply is left to whatever code uses the IDs.
        RegisterIDType(MessageID.CGCreateMultiplayerBattle, typeof(MultiplayerMessage.CGCreateMultiplayerBattle));
        RegisterIDType(MessageID.GCCreateMultiplayerBattleResult, typeof(MultiplayerMessage.GCCreateMultiplayerBattleResult));
        RegisterIDType(MessageID.CGInviteMultiBattle, typeof(MultiplayerMessage.CGInviteMultiBattle));
        RegisterIDType(MessageID.GCInviteMultiBattleResult, typeof(MultiplayerMessage.GCInviteMultiBattleResult));
        RegisterIDType(MessageID.GCPushInviteMultiBattle, typeof(MultiplayerMessage.GCPushInviteMultiBattle));
        RegisterIDType(MessageID.GCInviteMultiBattleTimeout, typeof(MultiplayerMessage.GCInviteMultiBattleTimeout));
        RegisterIDType(MessageID.CGAcceptMultiBattleInvite, typeof(MultiplayerMessage.CGAcceptMultiBattleInvite));
        RegisterIDType(MessageID.GCAcceptMultiBattleInviteResult, typeof(MultiplayerMessage.GCAcceptMultiBattleInviteResult));
        RegisterIDType(MessageID.GCPushAcceptMultiBattleInvite, typeof(MultiplayerMessage.GCPushAcceptMultiBattleInvite));
        RegisterIDType(MessageID.GCPushMemberChange, typeof(MultiplayerMessage.GCPushMemberChange));
        RegisterIDType(MessageID.CGQuitTeam, typeof(MultiplayerMessage.CGQuitTeam));
        RegisterIDType(MessageID.GCQuitTeamResult, typeof(MultiplayerMessage.GCQuitTeamResult));
        RegisterIDType(MessageID.GCPushTeamDisband, typeof(MultiplayerMessage.GCPushTeamDisband));
        RegisterIDType(MessageID.CGRemoveTeamMember, typeof(MultiplayerMessage.CGRemoveTeamMember));
        RegisterIDType(MessageID.GCRemoveTeamMemberResult, typeof(MultiplayerMessage.GCRemoveTeamMemberResult));
        RegisterIDType(MessageID.GCPushRemoveFromTeam, typeof(MultiplayerMessage.GCPushRemoveFromTeam));
        RegisterIDType(MessageID.CGMultiBattleReady, typeof(MultiplayerMessage.CGMultiBattleReady));
        RegisterIDType(MessageID.GCMultiBattleReadyResult, typeof(MultiplayerMessage.GCMultiBattleReadyResult));
        RegisterIDType(MessageID.GCPushMultiBattleReady, typeof(MultiplayerMessage.GCPushMultiBattleReady));
        RegisterIDType(MessageID.CGMultiBattleMatch, typeof(MultiplayerMessage.CGMultiBattleMatch));
        RegisterIDType(MessageID.GCMultiBattleMatchResult, typeof(MultiplayerMessage.GCMultiBattleMatchResult));
        RegisterIDType(MessageID.GCPushMultiBattleMatchConfirm, typeof(MultiplayerMessage.GCPushMultiBattleMatchConfirm));
        RegisterIDType(MessageID.CGMultiBattleMatchConfirm, typeof(MultiplayerMessage.CGMultiBattleMatchConfirm));
        RegisterIDType(MessageID.GCMultiBattleMatchConfirmResult, typeof(MultiplayerMessage.GCMultiBattleMatchConfirmResult));
        RegisterIDType(MessageID.CGGetFriendDetailedInfo, typeof(MultiplayerMessage.CGGetFriendDetailedInfo));
        RegisterIDType(MessageID.GCPushMultiBattleMatchConfirmResult, typeof(MultiplayerMessage.GCPushMultiBattleMatchConfirmResult));
        RegisterIDType(MessageID.GCPushStartMatchResult, typeof(MultiplayerMessage.GCPushStartMatchResult));
        RegisterIDType(MessageID.GCPushMultiBattleMatch, typeof(MultiplayerMessage.GCPushMultiBattleMatch));
        RegisterIDType(MessageID.GCPushTeamMember, typeof(MultiplayerMessage.GCPushTeamMember));
        RegisterIDType(MessageID.GCUpdateTeamHp, typeof(MultiplayerMessage.GCUpdateTeamHp));
        RegisterIDType(MessageID.CGStartHelpTeamMember, typeof(MultiplayerMessage.CGStartHelpTeamMember));
        RegisterIDType(MessageID.GCStartHelpTeamMemberResult, typeof(MultiplayerMessage.GCStartHelpTeamMemberResult));
        RegisterIDType(MessageID.GCHelpTeamMemberResult, typeof(MultiplayerMessage.GCHelpTeamMemberResult));
        RegisterIDType(MessageID.GCResurrection, typeof(MultiplayerMessage.GCResurrection));
        RegisterIDType(MessageID.CGSendPlayerMessage, typeof(MultiplayerMessage.CGSendPlayerMessage));
        RegisterIDType(MessageID.GCSendPlayerMessageResult, typeof(MultiplayerMessage.GCSendPlayerMessageResult));
        RegisterIDType(MessageID.GCPushPlayerMessage, typeof(MultiplayerMessage.GCPushPlayerMessage));
        RegisterIDType(MessageID.CGChangeTeamType, typeof(MultiplayerMessage.CGChangeTeamType));
        RegisterIDType(MessageID.GCChangeTeamTypeResult, typeof(MultiplayerMessage.GCChangeTeamTypeResult));
        RegisterIDType(MessageID.GCPushChangeTeamType, typeof(MultiplayerMessage.GCPushChangeTeamType));
        RegisterIDType(MessageID.GCTeamPushGameOver, typeof(MultiplayerMessage.GCTeamPushGameOver));
        RegisterIDType(MessageID.GCPushPlayerOnlineStateChange, typeof(MultiplayerMessage.GCPushPlayerOnlineStateChange));
        RegisterIDType(MessageID.GCBeHelp, typeof(MultiplayerMessage.GCBeHelp));
        RegisterIDType(MessageID.GCBeHelpBreak, typeof(MultiplayerMessage.GCBeHelpBreak));
        RegisterIDType(MessageID.GCPushTeamTypeChange, typeof(MultiplayerMessage.GCPushTeamTypeChange));
        RegisterIDType(MessageID.GCPushBeRemoveFriend, typeof(MultiplayerMessage.GCPushBeRemoveFriend));
        RegisterIDType(MessageID.CGChangeAutoAdditional, typeof(MultiplayerMessage.CGChangeAutoAdditional));
        RegisterIDType(MessageID.GCChangeAutoAdditionalResult, typeof(MultiplayerMessage.GCChangeAutoAdditionalResult));
        RegisterIDType(MessageID.GCPushChangeAutoAdditional, typeof(MultiplayerMessage.GCPushChangeAutoAdditional));
        // OperationMessage group. Its types are keyed like the rest, with no special handling for
        // the nested config-like entries such as ActiveMessage and RechargeActiveMessage.
        RegisterIDType(MessageID.ActiveMessage, typeof(OperationMessage.ActiveMessage));
        RegisterIDType(MessageID.RechargeActiveMessage, typeof(OperationMessage.RechargeActiveMessage));
        RegisterIDType(MessageID.GCPushActiveInfo, typeof(OperationMessage.GCPushActiveInfo));
        RegisterIDType(MessageID.GCPushOperationInfo, typeof(OperationMessage.GCPushOperationInfo));
        RegisterIDType(MessageID.CGRequestRechargeActiveReward, typeof(OperationMessage.CGRequestRechargeActiveReward));
        RegisterIDType(MessageID.GCRequestRechargeActiveRewardResult, typeof(OperationMessage.GCRequestRechargeActiveRewardResult));
        RegisterIDType(MessageID.ActivationCodeActiveMessage, typeof(OperationMessage.ActivationCodeActiveMessage));
        // OPMessage is a separate qualifier from OperationMessage above. Each pair is keyed by its
        // own Type, however close the qualifier names are.
        RegisterIDType(MessageID.CGRedeem, typeof(OPMessage.CGRedeem));
        RegisterIDType(MessageID.GCRedeem, typeof(OPMessage.GCRedeem));
        // OrderMessage group. As everywhere else in this constructor, the request and its result
        // are separate pairs with separate IDs.
        RegisterIDType(MessageID.CGRequestOrder, typeof(OrderMessage.CGRequestOrder));
        RegisterIDType(MessageID.GCRequestOrderResult, typeof(OrderMessage.GCRequestOrderResult));
        RegisterIDType(MessageID.CGPayNotify, typeof(OrderMessage.CGPayNotify));
        RegisterIDType(MessageID.GCPayNotifyResult, typeof(OrderMessage.GCPayNotifyResult));
        // PlayerMessage group, the longest run of registrations. Nothing checks the entries
        // against each other, so a line added here with an ID that is already in use would
        // silently replace the earlier Type in the forward table.
        RegisterIDType(MessageID.CGSetGuide, typeof(PlayerMessage.CGSetGuide));
        RegisterIDType(MessageID.GCSetGuideResult, typeof(PlayerMessage.GCSetGuideResult));
        RegisterIDType(MessageID.CGEnterScene, typeof(PlayerMessage.CGEnterScene));
        RegisterIDType(MessageID.GCEnterSceneResult, typeof(PlayerMessage.GCEnterSceneResult));
        RegisterIDType(MessageID.CGStartMove, typeof(PlayerMessage.CGStartMove));
        RegisterIDType(MessageID.GCBroadPlayerMoveInfo, typeof(PlayerMessage.GCBroadPlayerMoveInfo));
        RegisterIDType(MessageID.GCPushSceneObj, typeof(PlayerMessage.GCPushSceneObj));
        RegisterIDType(MessageID.GCUpdateSceneObj, typeof(PlayerMessage.GCUpdateSceneObj));
        RegisterIDType(MessageID.CGEnterSceneOk, typeof(PlayerMessage.CGEnterSceneOk));
        RegisterIDType(MessageID.CGDecvice, typeof(PlayerMessage.CGDecvice));
        RegisterIDType(MessageID.GCDeviceResult, typeof(PlayerMessage.GCDeviceResult));
        RegisterIDType(MessageID.CGPickDrop, typeof(PlayerMessage.CGPickDrop));
        RegisterIDType(MessageID.GCPickDropResult, typeof(PlayerMessage.GCPickDropResult));
        RegisterIDType(MessageID.CGChangeEquip, typeof(PlayerMessage.CGChangeEquip));
        RegisterIDType(MessageID.GCChangeEquipResult, typeof(PlayerMessage.GCChangeEquipResult));
        RegisterIDType(MessageID.GCPushPlayerInfo, typeof(PlayerMessage.GCPushPlayerInfo));
        RegisterIDType(MessageID.GCPushSmogInfo, typeof(PlayerMessage.GCPushSmogInfo));
        RegisterIDType(MessageID.GCPushSmogWarning, typeof(PlayerMessage.GCPushSmogWarning));
        // BagInfo is registered next to GCPushBagInfo under its own ID, so either type can be
        // looked up without the other.
        RegisterIDType(MessageID.BagInfo, typeof(PlayerMessage.BagInfo));
        RegisterIDType(MessageID.GCPushBagInfo, typeof(PlayerMessage.GCPushBagInfo));
        RegisterIDType(MessageID.CGUseItem, typeof(PlayerMessage.CGUseItem));
        RegisterIDType(MessageID.WeaponExpInfo, typeof(PlayerMessage.WeaponExpInfo));
        RegisterIDType(MessageID.GCWeaponExpInfo, typeof(PlayerMessage.GCWeaponExpInfo));
        RegisterIDType(MessageID.GCPushEmptyBox, typeof(PlayerMessage.GCPushEmptyBox));
        RegisterIDType(MessageID.CGDestoryItem, typeof(PlayerMessage.CGDestoryItem));
        RegisterIDType(MessageID.GCPushDropEquip, typeof(PlayerMessage.GCPushDropEquip));
        RegisterIDType(MessageID.CGPickEquip, typeof(PlayerMessage.CGPickEquip));
        RegisterIDType(MessageID.CGPlayerChangeMoveType, typeof(PlayerMessage.CGPlayerChangeMoveType));
        RegisterIDType(MessageID.GCUpdateAttr, typeof(PlayerMessage.GCUpdateAttr));
        RegisterIDType(MessageID.CGGetDeadItems, typeof(PlayerMessage.CGGetDeadItems));
        RegisterIDType(MessageID.GCGetDeadItemsResult, typeof(PlayerMessage.GCGetDeadItemsResult));
        RegisterIDType(MessageID.CGPickDeadItem, typeof(PlayerMessage.CGPickDeadItem));
        RegisterIDType(MessageID.CGPickDeadItemResult, typeof(PlayerMessage.CGPickDeadItemResult));
        RegisterIDType(MessageID.CGUseEquip, typeof(PlayerMessage.CGUseEquip));
        RegisterIDType(MessageID.CGUseEquipResult, typeof(PlayerMessage.CGUseEquipResult));
        RegisterIDType(MessageID.CGUseBagItem, typeof(PlayerMessage.CGUseBagItem));
        RegisterIDType(MessageID.GCUseBagItemResult, typeof(PlayerMessage.GCUseBagItemResult));
        RegisterIDType(MessageID.GCUpdateBag, typeof(PlayerMessage.GCUpdateBag));
        RegisterIDType(MessageID.GCPushBirthPos, typeof(PlayerMessage.GCPushBirthPos));
        RegisterIDType(MessageID.GCPushFashionInfo, typeof(PlayerMessage.GCPushFashionInfo));
        RegisterIDType(MessageID.CGChangeFashion, typeof(PlayerMessage.CGChangeFashion));
        RegisterIDType(MessageID.GCChangeFashionResult, typeof(PlayerMessage.GCChangeFashionResult));
        RegisterIDType(MessageID.CGEnterFloor, typeof(PlayerMessage.CGEnterFloor));
        RegisterIDType(MessageID.GCEnterFloorResult, typeof(PlayerMessage.GCEnterFloorResult));
        RegisterIDType(MessageID.CGUpgradeFashion, typeof(PlayerMessage.CGUpgradeFashion));
        RegisterIDType(MessageID.GCUpgradeFashionResult, typeof(PlayerMessage.GCUpgradeFashionResult));
        RegisterIDType(MessageID.CGEnterFloorOk, typeof(PlayerMessage.CGEnterFloorOk));
        RegisterIDType(MessageID.GCPushFloorObj, typeof(PlayerMessage.GCPushFloorObj));
        RegisterIDType(MessageID.GCPushBoxInfo, typeof(PlayerMessage.GCPushBoxInfo));
        RegisterIDType(MessageID.GCPushPlayerOut, typeof(PlayerMessage.GCPushPlayerOut));
        RegisterIDType(MessageID.GCPushNpcInfo, typeof(PlayerMessage.GCPushNpcInfo));
        RegisterIDType(MessageID.GCPushNpcMove, typeof(PlayerMessage.GCPushNpcMove));
        RegisterIDType(MessageID.GCPushNpcFace, typeof(PlayerMessage.GCPushNpcFace));
        RegisterIDType(MessageID.GCPushNpcTarget, typeof(PlayerMessage.GCPushNpcTarget));
        RegisterIDType(MessageID.GCPushNpcSkill, typeof(PlayerMessage.GCPushNpcSkill));
        RegisterIDType(MessageID.GCPushNpcStopSkill, typeof(PlayerMessage.GCPushNpcStopSkill));
        RegisterIDType(MessageID.GCPushNpcDead, typeof(PlayerMessage.GCPushNpcDead));
        RegisterIDType(MessageID.GCPushNpcDisappear, typeof(PlayerMessage.GCPushNpcDisappear));
        RegisterIDType(MessageID.GCPushGoodsInfo, typeof(PlayerMessage.GCPushGoodsInfo));
        RegisterIDType(MessageID.GCPushVendingMachineInfo, typeof(PlayerMessage.GCPushVendingMachineInfo));
        RegisterIDType(MessageID.GCPushVendingMachineWarring, typeof(PlayerMessage.GCPushVendingMachineWarring));
        RegisterIDType(MessageID.CGSetGuideMark, typeof(PlayerMessage.CGSetGuideMark));
        // CGCalculatePing and GCCalculatePingResult are an ordinary pair here; the map holds no
        // timing or state, only the ID and Type association.
        RegisterIDType(MessageID.CGCalculatePing, typeof(PlayerMessage.CGCalculatePing));
        RegisterIDType(MessageID.GCCalculatePingResult, typeof(PlayerMessage.GCCalculatePingResult));
        RegisterIDType(MessageID.GCPushCenterSmogFloor, typeof(PlayerMessage.GCPushCenterSmogFloor));
        RegisterIDType(MessageID.GCPushCircleSmogInfo, typeof(PlayerMessage.GCPushCircleSmogInfo));
        RegisterIDType(MessageID.GCPushAllSmogWarning, typeof(PlayerMessage.GCPushAllSmogWarning));
        RegisterIDType(MessageID.GCPushLoginStatusChanged, typeof(PlayerMessage.GCPushLoginStatusChanged));
        RegisterIDType(MessageID.CGGetRank, typeof(PlayerMessage.CGGetRank));
        RegisterIDType(MessageID.GCPushRankInfo, typeof(PlayerMessage.GCPushRankInfo));
        RegisterIDType(MessageID.GCPushTaskInfo, typeof(PlayerMessage.GCPushTaskInfo));
        RegisterIDType(MessageID.CGGetTaskReward, typeof(PlayerMessage.CGGetTaskReward));
        RegisterIDType(MessageID.GCGetTaskRewardResult, typeof(PlayerMessage.GCGetTaskRewardResult));
        RegisterIDType(MessageID.GCPushAchievementInfo, typeof(PlayerMessage.GCPushAchievementInfo));
        RegisterIDType(MessageID.CGGetAchievementReward, typeof(PlayerMessage.CGGetAchievementReward));
        RegisterIDType(MessageID.GCGetAchievementRewardResult, typeof(PlayerMessage.GCGetAchievementRewardResult));
        RegisterIDType(MessageID.GCUseItemResult, typeof(PlayerMessage.GCUseItemResult));
        RegisterIDType(MessageID.CGCheat, typeof(PlayerMessage.CGCheat));
        RegisterIDType(MessageID.GCPushMsg, typeof(PlayerMessage.GCPushMsg));
        RegisterIDType(MessageID.GCPushDeadItems, typeof(PlayerMessage.GCPushDeadItems));
        RegisterIDType(MessageID.GCPushPickAction, typeof(PlayerMessage.GCPushPickAction));
        RegisterIDType(MessageID.CGWatchAdByBoxId, typeof(PlayerMessage.CGWatchAdByBoxId));
        RegisterIDType(MessageID.GCPushHeadPhotoInfo, typeof(PlayerMessage.GCPushHeadPhotoInfo));
        // These two PlayerMessage entries are distinct from the LoginMessage head photo entries
        // registered earlier; see the note at the start of the LoginMessage group.
        RegisterIDType(MessageID.CGChangeHeadPhoto, typeof(PlayerMessage.CGChangeHeadPhoto));
        RegisterIDType(MessageID.GCChangeHeadPhotoResult, typeof(PlayerMessage.GCChangeHeadPhotoResult));
        // ShopMessage group. ShopConfig is registered alongside the requests and pushes, so it
        // also gets an ID in both directions.
        RegisterIDType(MessageID.ShopConfig, typeof(ShopMessage.ShopConfig));
        RegisterIDType(MessageID.GCPushShopConfig, typeof(ShopMessage.GCPushShopConfig));
        RegisterIDType(MessageID.CGBuyItem, typeof(ShopMessage.CGBuyItem));
        RegisterIDType(MessageID.GCBuyItemResult, typeof(ShopMessage.GCBuyItemResult));
        RegisterIDType(MessageID.GCShopFashionInfo, typeof(ShopMessage.GCShopFashionInfo));
        RegisterIDType(MessageID.CGRefreshFashion, typeof(ShopMessage.CGRefreshFashion));
        RegisterIDType(MessageID.GCRefreshFashionResult, typeof(ShopMessage.GCRefreshFashionResult));
        RegisterIDType(MessageID.CGBuyFashion, typeof(ShopMessage.CGBuyFashion));
        RegisterIDType(MessageID.GCBuyFashionResult, typeof(ShopMessage.GCBuyFashionResult));
        RegisterIDType(MessageID.GCPushToolBoxInfo, typeof(ShopMessage.GCPushToolBoxInfo));
        RegisterIDType(MessageID.CGOpenToolBox, typeof(ShopMessage.CGOpenToolBox));
        RegisterIDType(MessageID.GCOpenToolBoxResult, typeof(ShopMessage.GCOpenToolBoxResult));
        RegisterIDType(MessageID.CGGetToolBoxInfo, typeof(ShopMessage.CGGetToolBoxInfo));
        // TrapMessage group, registered the same way as the others.
        RegisterIDType(MessageID.TrapInfo, typeof(TrapMessage.TrapInfo));
        RegisterIDType(MessageID.GCPushTrapInfos, typeof(TrapMessage.GCPushTrapInfos));
        RegisterIDType(MessageID.GCUpdateTrap, typeof(TrapMessage.GCUpdateTrap));
        RegisterIDType(MessageID.GCTrapBomb, typeof(TrapMessage.GCTrapBomb));
        RegisterIDType(MessageID.CGTrapHurtResult, typeof(TrapMessage.CGTrapHurtResult));
        RegisterIDType(MessageID.CGMakeTrap, typeof(TrapMessage.CGMakeTrap));
        // WeaponMessage group, the last one. After the final call both tables are complete and the
        // constructor returns.
        RegisterIDType(MessageID.WeaponLevel, typeof(WeaponMessage.WeaponLevel));
        RegisterIDType(MessageID.GCPushWeaponLevel, typeof(WeaponMessage.GCPushWeaponLevel));
        RegisterIDType(MessageID.CGWeaponLevelUp, typeof(WeaponMessage.CGWeaponLevelUp));
        RegisterIDType(MessageID.GCWeaponLevelUpResult, typeof(WeaponMessage.GCWeaponLevelUpResult));
    }

    /// <summary>
    /// Returns the shared map and builds it on the first call. Because the constructor registers
    /// every pair, the first call does all the setup work and later calls only read _map.
    /// </summary>
    public static ProtoMap instance()
    {
        // Construction is triggered only while _map is null, so a map assigned from outside is
        // returned as it is.
        if (_map == null)
        {
            // The constructor finishes all registrations before the assignment, so _map only ever
            // receives a fully populated map from this line.
            _map = new ProtoMap();
        }
        return _map;
    }

    /// <summary>
    /// Writes one pair into both tables together so that they mirror each other. It is private, and
    /// only the constructor calls it.
    /// </summary>
    private void RegisterIDType(MessageID id, Type msgtype)
    {
        // Indexer assignment rather than Add, so a repeated ID replaces the earlier Type instead
        // of throwing ArgumentException.
        s_DicIDMsg[id] = msgtype;
        // The same overwrite rule holds for the reverse table. Dictionary would throw
        // ArgumentNullException for a null key, but typeof never yields null, so the constructor's
        // calls cannot reach that case.
        s_DicIDName[msgtype] = id;
    }

    /// <summary>
    /// Forward lookup from an ID to its type. This is an overload alongside object.GetType();
    /// calling GetType() with no arguments still returns typeof(ProtoMap). For an ID that was never
    /// registered it returns false and sets t to null, the default for Type, so the result must be
    /// checked before t is used.
    /// </summary>
    public bool GetType(MessageID id, out Type t)
    {
        // Example: GetType(MessageID.CGLogin, out t) returns true with t set to
        // typeof(LoginMessage.CGLogin). An enum value cast from an int that matches no registered
        // entry returns false.
        return s_DicIDMsg.TryGetValue(id, out t);
    }

    /// <summary>
    /// Reverse lookup from a type to its ID. The key must be the exact Type that was registered; a
    /// derived or unrelated type is not matched. On a miss it returns false and sets id to
    /// default(MessageID), the enum's zero value, whether or not a member has that value.
    /// </summary>
    public bool GetID(Type msgtype, out MessageID id)
    {
        // Example: GetID(typeof(string), out id) finds no entry, returns false and leaves id at
        // default(MessageID). A null msgtype makes TryGetValue throw ArgumentNullException instead
        // of returning false.
        return s_DicIDName.TryGetValue(msgtype, out id);
    }
}
