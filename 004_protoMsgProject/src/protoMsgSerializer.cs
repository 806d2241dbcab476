/*
 * Serializes and deserializes protocol-buffer messages through a protobuf-net TypeModel subclass
 * that encodes each message type with its own explicit read and write code. A static dictionary
 * pairs 324 message types with distinct integers from 0 to 323, listed in ascending order with no
 * gaps. Its initial capacity of 324 matches the entry count, so the dictionary never grows while
 * it is filled. The Write overloads check the exact runtime type, emit only non-default known
 * fields, and then replay any stored unknown fields. The Read overloads loop over field headers,
 * create the instance only when needed, and keep unrecognised fields as extension data, so fields
 * this code does not model survive a decode and re-encode.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class protoMsgSerializer : TypeModel { private static readonly System.Collections.Generic.Dictionary<System.Type, int> knownTypes = new Dictionary<System.Type, int>(324)
{
	{
		typeof(global::AdvertisementMessage.CGGetReward),0
	},{
		typeof(global::AdvertisementMessage.CGGetRewardInfo),1
	},{
		typeof(global::AdvertisementMessage.GCGetRewardResult),2
	},{
		typeof(global::AdvertisementMessage.GCPushRewardsInfo),3
	},{
		typeof(global::AdvertisementMessage.GCPushRewardsInfoAgain),4
	},{
		typeof(global::AdvertisementMessage.RewardItem),5
	},{
		typeof(global::AIMessage.GCAIPathPoints),6
	},{
		typeof(global::AIMessage.GCSyncProperty),7
	},{
		typeof(global::BattleMessage.BulletInfo),8
	},{
		typeof(global::BattleMessage.CGAttack),9
	},{
		typeof(global::BattleMessage.CGChangeDoorState),10
	},{
		typeof(global::BattleMessage.CGChooseFloor),11
	},{
		typeof(global::BattleMessage.CGFillButtle),12
	},{
		typeof(global::BattleMessage.CGJoinAndQuitMatchResult),13
	},{
		typeof(global::BattleMessage.CGJoinMatch),14
	},{
		typeof(global::BattleMessage.CGPushArriveFloor),15
	},{
		typeof(global::BattleMessage.CGPushKillInfo),16
	},{
		typeof(global::BattleMessage.CGQuitMatch),17
	},{
		typeof(global::BattleMessage.CGRequestFloorInfo),18
	},{
		typeof(global::BattleMessage.CGRequestRelogin),19
	},{
		typeof(global::BattleMessage.CGUploadHurt),20
	},{
		typeof(global::BattleMessage.GCBroadAttack),21
	},{
		typeof(global::BattleMessage.GCMatchResult),22
	},{
		typeof(global::BattleMessage.GCPushAirdropInfo),23
	},{
		typeof(global::BattleMessage.GCPushAirdropMsg),24
	},{
		typeof(global::BattleMessage.GCPushChooseFloorResult),25
	},{
		typeof(global::BattleMessage.GCPushDoorChangeState),26
	},{
		typeof(global::BattleMessage.GCPushDoorInfo),27
	},{
		typeof(global::BattleMessage.GCPushFloorItemNumInfo),28
	},{
		typeof(global::BattleMessage.GCPushFloorPlayerNum),29
	},{
		typeof(global::BattleMessage.GCPushGameOver),30
	},{
		typeof(global::BattleMessage.GCPushGrenadeFireBufOff),31
	},{
		typeof(global::BattleMessage.GCPushGrenadeFireBufOn),32
	},{
		typeof(global::BattleMessage.GCPushRandomFloor),33
	},{
		typeof(global::BattleMessage.GCPushReadyStart),34
	},{
		typeof(global::BattleMessage.GCPushRefreshItemInfo),35
	},{
		typeof(global::BattleMessage.GCPushSelectFloorWindows),36
	},{
		typeof(global::BattleMessage.GCPushStartCountdown),37
	},{
		typeof(global::BattleMessage.GCPushStartTime),38
	},{
		typeof(global::BattleMessage.GCPushSurvivorNum),39
	},{
		typeof(global::BattleMessage.GCPushUnusableStair),40
	},{
		typeof(global::BattleMessage.GCPushWeaponButtle),41
	},{
		typeof(global::BattleMessage.GCRequestReloginResult),42
	},{
		typeof(global::BattleMessage.GCUpdateHp),43
	},{
		typeof(global::BattleMessage.HurtInfo),44
	},{
		typeof(global::BattleMessage.Msg_CRC_NpcStopSkill),45
	},{
		typeof(global::BattleMessage.Msg_CRC_SendImpactToEntity),46
	},{
		typeof(global::BattleMessage.Msg_RC_ImpactDamage),47
	},{
		typeof(global::BattleMessage.Msg_RC_ImpactRage),48
	},{
		typeof(global::BattleMessage.Msg_RC_NpcSkill),49
	},{
		typeof(global::DailySignMessage.CGSign),50
	},{
		typeof(global::DailySignMessage.CGSignReward),51
	},{
		typeof(global::DailySignMessage.GCPushSignConfig),52
	},{
		typeof(global::DailySignMessage.GCPushSignInfo),53
	},{
		typeof(global::DailySignMessage.GCSignResult),54
	},{
		typeof(global::DailySignMessage.GCSignRewardResult),55
	},{
		typeof(global::DailySignMessage.SignConfig),56
	},{
		typeof(global::DailySignMessage.SignInfo),57
	},{
		typeof(global::InnerMessage.AchievementInfo),58
	},{
		typeof(global::InnerMessage.AirBoxInfo),59
	},{
		typeof(global::InnerMessage.AirBoxMsg),60
	},{
		typeof(global::InnerMessage.AttrInfo),61
	},{
		typeof(global::InnerMessage.BattleSceneConfig),62
	},{
		typeof(global::InnerMessage.BoxGoodsInfo),63
	},{
		typeof(global::InnerMessage.BulluteInfo),64
	},{
		typeof(global::InnerMessage.CGRequestMsg),65
	},{
		typeof(global::InnerMessage.DoorInfo),66
	},{
		typeof(global::InnerMessage.DropEquip),67
	},{
		typeof(global::InnerMessage.DropInfo),68
	},{
		typeof(global::InnerMessage.FashionInfo),69
	},{
		typeof(global::InnerMessage.FloorItemNum),70
	},{
		typeof(global::InnerMessage.FlyPathInfo),71
	},{
		typeof(global::InnerMessage.FriendInfo),72
	},{
		typeof(global::InnerMessage.GCBroadcastInfo),73
	},{
		typeof(global::InnerMessage.GCResponse),74
	},{
		typeof(global::InnerMessage.GoodsInfo),75
	},{
		typeof(global::InnerMessage.GrenadeInfo),76
	},{
		typeof(global::InnerMessage.GuideMarkInfo),77
	},{
		typeof(global::InnerMessage.HeadPhotoModelInfo),78
	},{
		typeof(global::InnerMessage.MailInfo),79
	},{
		typeof(global::InnerMessage.NpcMapInfo),80
	},{
		typeof(global::InnerMessage.PlayerInfo),81
	},{
		typeof(global::InnerMessage.PlayerModelInfo),82
	},{
		typeof(global::InnerMessage.Position),83
	},{
		typeof(global::InnerMessage.Position3D),84
	},{
		typeof(global::InnerMessage.RankInfo),85
	},{
		typeof(global::InnerMessage.RefreshItemInfo),86
	},{
		typeof(global::InnerMessage.RubbishInfo),87
	},{
		typeof(global::InnerMessage.SafeArea),88
	},{
		typeof(global::InnerMessage.SmogInfo),89
	},{
		typeof(global::InnerMessage.TaskInfo),90
	},{
		typeof(global::InnerMessage.TeamMemberInfo),91
	},{
		typeof(global::InnerMessage.ToolBoxInfo),92
	},{
		typeof(global::InnerMessage.Vector3Info),93
	},{
		typeof(global::InnerMessage.WeaponInfo),94
	},{
		typeof(global::LoginMessage.CGChangeHeadPhotoResult),95
	},{
		typeof(global::LoginMessage.CGChangeNameResult),96
	},{
		typeof(global::LoginMessage.CGChangeRole),97
	},{
		typeof(global::LoginMessage.CGCreaePlayer),98
	},{
		typeof(global::LoginMessage.CGEnterLobbies),99
	},{
		typeof(global::LoginMessage.CGLogin),100
	},{
		typeof(global::LoginMessage.GCBindAccount),101
	},{
		typeof(global::LoginMessage.GCBindAccountResult),102
	},{
		typeof(global::LoginMessage.GCBindInfo),103
	},{
		typeof(global::LoginMessage.GCChangeBindAccount),104
	},{
		typeof(global::LoginMessage.GCChangeBindAccountResult),105
	},{
		typeof(global::LoginMessage.GCChangeHeadPhoto),106
	},{
		typeof(global::LoginMessage.GCChangeName),107
	},{
		typeof(global::LoginMessage.GCChangeRoleResult),108
	},{
		typeof(global::LoginMessage.GCCreaePlayerResult),109
	},{
		typeof(global::LoginMessage.GCEnterLobbiesResult),110
	},{
		typeof(global::LoginMessage.GCLoginResult),111
	},{
		typeof(global::LoginMessage.GCLoginSuccess),112
	},{
		typeof(global::LoginMessage.GCPushGuideMarks),113
	},{
		typeof(global::LoginMessage.GCPushRoles),114
	},{
		typeof(global::LoginMessage.GCUpdateRoleInfo),115
	},{
		typeof(global::LoginMessage.RoleInfo),116
	},{
		typeof(global::LoginMessage.SwitchFunctionInfo),117
	},{
		typeof(global::LoginMessage.VipInfo),118
	},{
		typeof(global::MailMessage.CGDelMails),119
	},{
		typeof(global::MailMessage.CGGetUserMails),120
	},{
		typeof(global::MailMessage.CGReadMails),121
	},{
		typeof(global::MailMessage.CGRewardAllMails),122
	},{
		typeof(global::MailMessage.CGRewardMails),123
	},{
		typeof(global::MailMessage.GCDelAllMails),124
	},{
		typeof(global::MailMessage.GCDelAllMailsResult),125
	},{
		typeof(global::MailMessage.GCDelMailsResult),126
	},{
		typeof(global::MailMessage.GCPushMails),127
	},{
		typeof(global::MailMessage.GCPushNewMail),128
	},{
		typeof(global::MailMessage.GCReadMailsResult),129
	},{
		typeof(global::MailMessage.GCRewardAllMailsResult),130
	},{
		typeof(global::MailMessage.GCRewardMailsResult),131
	},{
		typeof(global::MultiplayerMessage.CGAcceptMultiBattleInvite),132
	},{
		typeof(global::MultiplayerMessage.CGAllowFriendApply),133
	},{
		typeof(global::MultiplayerMessage.CGChangeAutoAdditional),134
	},{
		typeof(global::MultiplayerMessage.CGChangePlayerCard),135
	},{
		typeof(global::MultiplayerMessage.CGChangeTeamType),136
	},{
		typeof(global::MultiplayerMessage.CGCreateMultiplayerBattle),137
	},{
		typeof(global::MultiplayerMessage.CGDelFriend),138
	},{
		typeof(global::MultiplayerMessage.CGFriendAccept),139
	},{
		typeof(global::MultiplayerMessage.CGFriendAcceptAll),140
	},{
		typeof(global::MultiplayerMessage.CGFriendApply),141
	},{
		typeof(global::MultiplayerMessage.CGGetFriendApplyList),142
	},{
		typeof(global::MultiplayerMessage.CGGetFriendDetailedInfo),143
	},{
		typeof(global::MultiplayerMessage.CGGetFriends),144
	},{
		typeof(global::MultiplayerMessage.CGGetRecommendFriends),145
	},{
		typeof(global::MultiplayerMessage.CGInviteMultiBattle),146
	},{
		typeof(global::MultiplayerMessage.CGMultiBattleMatch),147
	},{
		typeof(global::MultiplayerMessage.CGMultiBattleMatchConfirm),148
	},{
		typeof(global::MultiplayerMessage.CGMultiBattleReady),149
	},{
		typeof(global::MultiplayerMessage.CGQuitTeam),150
	},{
		typeof(global::MultiplayerMessage.CGRemoveTeamMember),151
	},{
		typeof(global::MultiplayerMessage.CGSearchFriends),152
	},{
		typeof(global::MultiplayerMessage.CGSendPlayerMessage),153
	},{
		typeof(global::MultiplayerMessage.CGStartHelpTeamMember),154
	},{
		typeof(global::MultiplayerMessage.GCAcceptMultiBattleInviteResult),155
	},{
		typeof(global::MultiplayerMessage.GCAllowFriendApplyResult),156
	},{
		typeof(global::MultiplayerMessage.GCBeHelp),157
	},{
		typeof(global::MultiplayerMessage.GCBeHelpBreak),158
	},{
		typeof(global::MultiplayerMessage.GCChangeAutoAdditionalResult),159
	},{
		typeof(global::MultiplayerMessage.GCChangePlayerCardResult),160
	},{
		typeof(global::MultiplayerMessage.GCChangeTeamTypeResult),161
	},{
		typeof(global::MultiplayerMessage.GCCreateMultiplayerBattleResult),162
	},{
		typeof(global::MultiplayerMessage.GCDelFriendResult),163
	},{
		typeof(global::MultiplayerMessage.GCFriendAcceptAllResult),164
	},{
		typeof(global::MultiplayerMessage.GCFriendAcceptResult),165
	},{
		typeof(global::MultiplayerMessage.GCFriendApplyList),166
	},{
		typeof(global::MultiplayerMessage.GCFriendApplyResult),167
	},{
		typeof(global::MultiplayerMessage.GCHelpTeamMemberResult),168
	},{
		typeof(global::MultiplayerMessage.GCInviteMultiBattleResult),169
	},{
		typeof(global::MultiplayerMessage.GCInviteMultiBattleTimeout),170
	},{
		typeof(global::MultiplayerMessage.GCMultiBattleMatchConfirmResult),171
	},{
		typeof(global::MultiplayerMessage.GCMultiBattleMatchResult),172
	},{
		typeof(global::MultiplayerMessage.GCMultiBattleReadyResult),173
	},{
		typeof(global::MultiplayerMessage.GCPushAcceptMultiBattleInvite),174
	},{
		typeof(global::MultiplayerMessage.GCPushBeRemoveFriend),175
	},{
		typeof(global::MultiplayerMessage.GCPushChangeAutoAdditional),176
	},{
		typeof(global::MultiplayerMessage.GCPushChangeTeamType),177
	},{
		typeof(global::MultiplayerMessage.GCPushFriendDetailedInfo),178
	},{
		typeof(global::MultiplayerMessage.GCPushFriends),179
	},{
		typeof(global::MultiplayerMessage.GCPushInviteMultiBattle),180
	},{
		typeof(global::MultiplayerMessage.GCPushMemberChange),181
	},{
		typeof(global::MultiplayerMessage.GCPushMultiBattleMatch),182
	},{
		typeof(global::MultiplayerMessage.GCPushMultiBattleMatchConfirm),183
	},{
		typeof(global::MultiplayerMessage.GCPushMultiBattleMatchConfirmResult),184
	},{
		typeof(global::MultiplayerMessage.GCPushMultiBattleReady),185
	},{
		typeof(global::MultiplayerMessage.GCPushPlayerMessage),186
	},{
		typeof(global::MultiplayerMessage.GCPushPlayerOnlineStateChange),187
	},{
		typeof(global::MultiplayerMessage.GCPushRecommendFriends),188
	},{
		typeof(global::MultiplayerMessage.GCPushRemoveFromTeam),189
	},{
		typeof(global::MultiplayerMessage.GCPushStartMatchResult),190
	},{
		typeof(global::MultiplayerMessage.GCPushTeamDisband),191
	},{
		typeof(global::MultiplayerMessage.GCPushTeamMember),192
	},{
		typeof(global::MultiplayerMessage.GCPushTeamTypeChange),193
	},{
		typeof(global::MultiplayerMessage.GCQuitTeamResult),194
	},{
		typeof(global::MultiplayerMessage.GCRemoveTeamMemberResult),195
	},{
		typeof(global::MultiplayerMessage.GCResurrection),196
	},{
		typeof(global::MultiplayerMessage.GCSearchFriendsResult),197
	},{
		typeof(global::MultiplayerMessage.GCSendPlayerMessageResult),198
	},{
		typeof(global::MultiplayerMessage.GCStartHelpTeamMemberResult),199
	},{
		typeof(global::MultiplayerMessage.GCTeamPushGameOver),200
	},{
		typeof(global::MultiplayerMessage.GCUpdateTeamHp),201
	},{
		typeof(global::OperationMessage.ActivationCodeActiveMessage),202
	},{
		typeof(global::OperationMessage.ActiveMessage),203
	},{
		typeof(global::OperationMessage.CGRequestRechargeActiveReward),204
	},{
		typeof(global::OperationMessage.GCPushActiveInfo),205
	},{
		typeof(global::OperationMessage.GCPushOperationInfo),206
	},{
		typeof(global::OperationMessage.GCRequestRechargeActiveRewardResult),207
	},{
		typeof(global::OperationMessage.RechargeActiveMessage),208
	},{
		typeof(global::OperationMessage.RechargeActiveMessage.EachTargetInfo),209
	},{
		typeof(global::OPMessage.CGRedeem),210
	},{
		typeof(global::OPMessage.GCRedeem),211
	},{
		typeof(global::OrderMessage.CGPayNotify),212
	},{
		typeof(global::OrderMessage.CGRequestOrder),213
	},{
		typeof(global::OrderMessage.GCPayNotifyResult),214
	},{
		typeof(global::OrderMessage.GCRequestOrderResult),215
	},{
		typeof(global::PlayerMessage.BagInfo),216
	},{
		typeof(global::PlayerMessage.CGCalculatePing),217
	},{
		typeof(global::PlayerMessage.CGChangeEquip),218
	},{
		typeof(global::PlayerMessage.CGChangeFashion),219
	},{
		typeof(global::PlayerMessage.CGChangeHeadPhoto),220
	},{
		typeof(global::PlayerMessage.CGCheat),221
	},{
		typeof(global::PlayerMessage.CGDecvice),222
	},{
		typeof(global::PlayerMessage.CGDestoryItem),223
	},{
		typeof(global::PlayerMessage.CGEnterFloor),224
	},{
		typeof(global::PlayerMessage.CGEnterFloorOk),225
	},{
		typeof(global::PlayerMessage.CGEnterScene),226
	},{
		typeof(global::PlayerMessage.CGEnterSceneOk),227
	},{
		typeof(global::PlayerMessage.CGGetAchievementReward),228
	},{
		typeof(global::PlayerMessage.CGGetDeadItems),229
	},{
		typeof(global::PlayerMessage.CGGetRank),230
	},{
		typeof(global::PlayerMessage.CGGetTaskReward),231
	},{
		typeof(global::PlayerMessage.CGPickDeadItem),232
	},{
		typeof(global::PlayerMessage.CGPickDeadItemResult),233
	},{
		typeof(global::PlayerMessage.CGPickDrop),234
	},{
		typeof(global::PlayerMessage.CGPickEquip),235
	},{
		typeof(global::PlayerMessage.CGPlayerChangeMoveType),236
	},{
		typeof(global::PlayerMessage.CGSetGuide),237
	},{
		typeof(global::PlayerMessage.CGSetGuideMark),238
	},{
		typeof(global::PlayerMessage.CGStartMove),239
	},{
		typeof(global::PlayerMessage.CGUpgradeFashion),240
	},{
		typeof(global::PlayerMessage.CGUseBagItem),241
	},{
		typeof(global::PlayerMessage.CGUseEquip),242
	},{
		typeof(global::PlayerMessage.CGUseEquipResult),243
	},{
		typeof(global::PlayerMessage.CGUseItem),244
	},{
		typeof(global::PlayerMessage.CGWatchAdByBoxId),245
	},{
		typeof(global::PlayerMessage.GCBroadPlayerMoveInfo),246
	},{
		typeof(global::PlayerMessage.GCCalculatePingResult),247
	},{
		typeof(global::PlayerMessage.GCChangeEquipResult),248
	},{
		typeof(global::PlayerMessage.GCChangeFashionResult),249
	},{
		typeof(global::PlayerMessage.GCChangeHeadPhotoResult),250
	},{
		typeof(global::PlayerMessage.GCDeviceResult),251
	},{
		typeof(global::PlayerMessage.GCEnterFloorResult),252
	},{
		typeof(global::PlayerMessage.GCEnterSceneResult),253
	},{
		typeof(global::PlayerMessage.GCGetAchievementRewardResult),254
	},{
		typeof(global::PlayerMessage.GCGetDeadItemsResult),255
	},{
		typeof(global::PlayerMessage.GCGetTaskRewardResult),256
	},{
		typeof(global::PlayerMessage.GCPickDropResult),257
	},{
		typeof(global::PlayerMessage.GCPushAchievementInfo),258
	},{
		typeof(global::PlayerMessage.GCPushAllSmogWarning),259
	},{
		typeof(global::PlayerMessage.GCPushBagInfo),260
	},{
		typeof(global::PlayerMessage.GCPushBirthPos),261
	},{
		typeof(global::PlayerMessage.GCPushBoxInfo),262
	},{
		typeof(global::PlayerMessage.GCPushCenterSmogFloor),263
	},{
		typeof(global::PlayerMessage.GCPushCircleSmogInfo),264
	},{
		typeof(global::PlayerMessage.GCPushDeadItems),265
	},{
		typeof(global::PlayerMessage.GCPushDropEquip),266
	},{
		typeof(global::PlayerMessage.GCPushEmptyBox),267
	},{
		typeof(global::PlayerMessage.GCPushFashionInfo),268
	},{
		typeof(global::PlayerMessage.GCPushFloorObj),269
	},{
		typeof(global::PlayerMessage.GCPushGoodsInfo),270
	},{
		typeof(global::PlayerMessage.GCPushHeadPhotoInfo),271
	},{
		typeof(global::PlayerMessage.GCPushLoginStatusChanged),272
	},{
		typeof(global::PlayerMessage.GCPushMsg),273
	},{
		typeof(global::PlayerMessage.GCPushNpcDead),274
	},{
		typeof(global::PlayerMessage.GCPushNpcDisappear),275
	},{
		typeof(global::PlayerMessage.GCPushNpcFace),276
	},{
		typeof(global::PlayerMessage.GCPushNpcInfo),277
	},{
		typeof(global::PlayerMessage.GCPushNpcMove),278
	},{
		typeof(global::PlayerMessage.GCPushNpcSkill),279
	},{
		typeof(global::PlayerMessage.GCPushNpcStopSkill),280
	},{
		typeof(global::PlayerMessage.GCPushNpcTarget),281
	},{
		typeof(global::PlayerMessage.GCPushPickAction),282
	},{
		typeof(global::PlayerMessage.GCPushPlayerInfo),283
	},{
		typeof(global::PlayerMessage.GCPushPlayerOut),284
	},{
		typeof(global::PlayerMessage.GCPushRankInfo),285
	},{
		typeof(global::PlayerMessage.GCPushSceneObj),286
	},{
		typeof(global::PlayerMessage.GCPushSmogInfo),287
	},{
		typeof(global::PlayerMessage.GCPushSmogWarning),288
	},{
		typeof(global::PlayerMessage.GCPushTaskInfo),289
	},{
		typeof(global::PlayerMessage.GCPushVendingMachineInfo),290
	},{
		typeof(global::PlayerMessage.GCPushVendingMachineWarring),291
	},{
		typeof(global::PlayerMessage.GCSetGuideResult),292
	},{
		typeof(global::PlayerMessage.GCUpdateAttr),293
	},{
		typeof(global::PlayerMessage.GCUpdateBag),294
	},{
		typeof(global::PlayerMessage.GCUpdateSceneObj),295
	},{
		typeof(global::PlayerMessage.GCUpgradeFashionResult),296
	},{
		typeof(global::PlayerMessage.GCUseBagItemResult),297
	},{
		typeof(global::PlayerMessage.GCUseItemResult),298
	},{
		typeof(global::PlayerMessage.GCWeaponExpInfo),299
	},{
		typeof(global::PlayerMessage.WeaponExpInfo),300
	},{
		typeof(global::ShopMessage.CGBuyFashion),301
	},{
		typeof(global::ShopMessage.CGBuyItem),302
	},{
		typeof(global::ShopMessage.CGGetToolBoxInfo),303
	},{
		typeof(global::ShopMessage.CGOpenToolBox),304
	},{
		typeof(global::ShopMessage.CGRefreshFashion),305
	},{
		typeof(global::ShopMessage.GCBuyFashionResult),306
	},{
		typeof(global::ShopMessage.GCBuyItemResult),307
	},{
		typeof(global::ShopMessage.GCOpenToolBoxResult),308
	},{
		typeof(global::ShopMessage.GCPushShopConfig),309
	},{
		typeof(global::ShopMessage.GCPushToolBoxInfo),310
	},{
		typeof(global::ShopMessage.GCRefreshFashionResult),311
	},{
		typeof(global::ShopMessage.GCShopFashionInfo),312
	},{
		typeof(global::ShopMessage.ShopConfig),313
	},{
		typeof(global::TrapMessage.CGMakeTrap),314
	},{
		typeof(global::TrapMessage.CGTrapHurtResult),315
	},{
		typeof(global::TrapMessage.GCPushTrapInfos),316
	},{
		typeof(global::TrapMessage.GCTrapBomb),317
	},{
		typeof(global::TrapMessage.GCUpdateTrap),318
	},{
		typeof(global::TrapMessage.TrapInfo),319
	},{
		typeof(global::WeaponMessage.CGWeaponLevelUp),320
	},{
		typeof(global::WeaponMessage.GCPushWeaponLevel),321
	},{
		typeof(global::WeaponMessage.GCWeaponLevelUpResult),322
	},{
		typeof(global::WeaponMessage.WeaponLevel),323
	}
};

/// <summary>
/// Encodes a CGGetReward into dest as field 1 followed by any extension data. value must be
/// non-null, because GetType is called on it before anything is written. For example, id = 5
/// produces the tag byte 0x08 (field 1 shifted left by three, plus wire type 0) and then 0x05, two
/// bytes in all; id = 0 produces no bytes for the field.
/// </summary>
private static void Write(global::AdvertisementMessage.CGGetReward value, ProtoWriter dest)
{
    // Rejects derived classes, because the field layout below is fixed to exactly CGGetReward and
    // a subclass's extra members would not be encoded. The throw happens before any byte reaches
    // dest, so the stream is left untouched on failure.
    if(value.GetType() != typeof(global::AdvertisementMessage.CGGetReward)) TypeModel.ThrowUnexpectedSubtype(typeof(global::AdvertisementMessage.CGGetReward), value.GetType());
    { // .id
        // Copying into a local reads id once and converts it to int, so the zero test and the
        // written value are the same number.
        int tmp = (int)value.id;
        // Zero is the protobuf default, so it is left out of the stream, and a reader then leaves
        // id as the constructor set it. Negative values are still written, and as int32 varints
        // they are sign-extended: id = -1 takes ten bytes after the tag.
        if (tmp != 0)
        {
            // The header must come before the value. It combines field number 1 with the Variant
            // wire type, which tells a reader to decode a varint next; without it, the value bytes
            // could not be attributed to any field.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp, dest);
        }
    }
    // Replays fields that an earlier Read stored as extension data on this object, so unknown
    // fields are kept when the message is re-encoded. Because this runs after the known field,
    // those bytes follow field 1 in the output.
    ProtoWriter.AppendExtensionData(value, dest);
}
/// <summary>
/// Decodes a CGGetReward from source. value may be an existing instance to merge into, in which
/// case that same object is returned, or null, in which case a new one is built. Fields are applied
/// in stream order, so a repeated field 1 overwrites the earlier one: the bytes 08 03 08 07 end
/// with id = 7.
/// </summary>
private static global::AdvertisementMessage.CGGetReward Read(global::AdvertisementMessage.CGGetReward value, ProtoReader source)
{
    // fieldNumber holds the number of the field currently being decoded. It is reassigned on every
    // loop test, so each branch must consume its field's payload before the next header is read,
    // or the reader would misparse the stream.
    int fieldNumber;
    // ReadFieldHeader yields the next field number and returns zero or less once the message ends,
    // which stops the loop. The switch is the whole loop body and dispatches each field as it
    // arrives.
    while((fieldNumber = source.ReadFieldHeader()) > 0)
    switch(fieldNumber)
    {
        case 1: // id
            // The instance is created only when a field is actually seen, and NoteObject registers
            // it with the reader right after construction, before any field is assigned. The same
            // guard appears in every branch, so whichever field comes first creates the object.
            if(value == null) { value = new global::AdvertisementMessage.CGGetReward(); ProtoReader.NoteObject(value, source); }
            // ReadInt32 consumes the varint after the header. A ten-byte sign-extended varint, as
            // written for a negative id, decodes back to the original negative int.
            int id = (int)source.ReadInt32();
            // Assigning straight into the field means that, when merging into an existing
            // instance, id changes only if field 1 is present in the stream; otherwise the prior
            // id survives.
            value.id = id;
            break;
        default:
            if(value == null) { value = new global::AdvertisementMessage.CGGetReward(); ProtoReader.NoteObject(value, source); }
            // Unrecognised field numbers are not discarded but copied into the object's extension
            // storage, which is why the instance must already exist here. Write later emits them
            // again through AppendExtensionData, after the known fields.
            source.AppendExtensionData(value);
            break;
    }
    // Guarantees a non-null result. With an empty payload the loop never runs, so no branch
    // created an instance. For example, zero input bytes and a null value return a fresh
    // CGGetReward whose id keeps its constructor default.
    if(value == null) { value = new global::AdvertisementMessage.CGGetReward(); ProtoReader.NoteObject(value, source); }
    return value;
}
/// <summary>
/// Encodes a CGGetRewardInfo, which has no known fields. After the exact-type check, the only
/// output is extension data, so an instance that never carried unknown fields encodes to zero
/// bytes.
/// </summary>
private static void Write(global::AdvertisementMessage.CGGetRewardInfo value, ProtoWriter dest)
{
    // Applies the same exact-type rule as the CGGetReward writer. A null value fails at GetType
    // before anything is written, and a subclass throws with dest unchanged.
    if(value.GetType() != typeof(global::AdvertisementMessage.CGGetRewardInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::AdvertisementMessage.CGGetRewardInfo), value.GetType());
    // Whatever a prior read of this message stored as unknown fields is written back here. Since
    // it is the only output, a received CGGetRewardInfo is forwarded byte for byte in content,
    // even though this code knows none of its fields.
    ProtoWriter.AppendExtensionData(value, dest);
}
}
