/*
 * Ties incoming server message IDs to their handlers. A lazily created singleton exposes Regist,
 * which calls NetworkManager.RegisterProtoHandler once for each ID. Each call pairs the MessageID
 * with a message class as the generic argument and with a method on a feature-specific network
 * singleton: heartbeat, floor, mail, operation, battle or relogin. Each handler is a delegate
 * bound to the object its Instance property returns at the moment Regist runs.
 */
using UnityEngine;

public class ScRegister
{

    /// <summary>
    /// Backing field for Instance; it stays null until Instance is first read.
    /// </summary>
    private static ScRegister _instance = null;

    /// <summary>
    /// The constructor is public, so instances other than the shared one can still be created.
    /// </summary>
    public ScRegister() { }

    public static ScRegister Instance
    {
        get
        {
            // The shared instance is created on the first read of Instance and reused after that.
            if (null == _instance)
            {
                _instance = new ScRegister();
            }
            return _instance;
        }
    }

    /// <summary>
    /// Each call logs and registers every pair again, because nothing here records that
    /// registration has already run.
    /// </summary>
    public void Regist()
    {
        // This message goes through the error-level logger on every call.
        GameLogger.ErrorLogFormat("ScRegister regist network message");

        // The generic argument names the message class the handler takes for this ID; the ping
        // result goes to the heartbeat handler.
        NetworkManager.RegisterProtoHandler<PlayerMessage.GCCalculatePingResult>(MessageID.MSG_GC_CALCULATE_PING_RESULT, HeartNetWork.Instance.GCCalculatePingResult);

        // Floor entry results and floor object pushes are handled by FloorNetWork.
        NetworkManager.RegisterProtoHandler<PlayerMessage.GCEnterFloorResult>(MessageID.MSG_GC_ENTER_FLOOR_RESULT, FloorNetWork.Instance.GCEnterFloorResult);
        NetworkManager.RegisterProtoHandler<PlayerMessage.GCPushFloorObj>(MessageID.MSG_GC_PUSH_FLOOR_OBJ, FloorNetWork.Instance.GCPushFloorObj);
        //安全区推动
        NetworkManager.RegisterProtoHandler<PlayerMessage.GCPushSmogInfo>(MessageID.MSG_GC_PUSH_SMOG_INFO, FloorNetWork.Instance.GCPushSmogInfo);
        // Smog warnings go to FloorNetWork, like the smog info push registered just before this.
        NetworkManager.RegisterProtoHandler<PlayerMessage.GCPushSmogWarning>(MessageID.MSG_GC_PUSH_SMOG_WARNING, FloorNetWork.Instance.GCPushSmogWarning);
        // The stair and floor player count pushes use BattleMessage classes but are still handled
        // by FloorNetWork.
        NetworkManager.RegisterProtoHandler<BattleMessage.GCPushUnusableStair>(MessageID.MSG_GC_PUSH_UNUSABLE_STAIR, FloorNetWork.Instance.GCPushUnusableStair);
        NetworkManager.RegisterProtoHandler<BattleMessage.GCPushFloorPlayerNum>(MessageID.MSG_GC_PUSH_FLOOR_PLAYER_NUM, FloorNetWork.Instance.GCPushFloorPlayerNum); // 楼层人数
        NetworkManager.RegisterProtoHandler<PlayerMessage.GCPushCenterSmogFloor>(MessageID.MSG_GC_PUSH_CENTER_SMOG_FLOOR, FloorNetWork.Instance.GCPushCenterSmogFloor); //安全区位置
        NetworkManager.RegisterProtoHandler<PlayerMessage.GCPushCircleSmogInfo>(MessageID.MSG_GC_PUSH_CIRCLE_SMOG_INFO, FloorNetWork.Instance.GCPushCircleSmogInfo);
        NetworkManager.RegisterProtoHandler<PlayerMessage.GCPushAllSmogWarning>(MessageID.MSG_GC_PUSH_ALL_SMOG_WARNING, FloorNetWork.Instance.GCPushAllSmogWarning);

        // Airdrop and door pushes also go to FloorNetWork, although their classes are in
        // BattleMessage.
        NetworkManager.RegisterProtoHandler<BattleMessage.GCPushAirdropInfo>(MessageID.MSG_GC_PUSH_AIRDROP_INFO, FloorNetWork.Instance.GCPushAirdropInfo);
        NetworkManager.RegisterProtoHandler<BattleMessage.GCPushAirdropMsg>(MessageID.MSG_GC_PUSH_AIRDROP_MSG, FloorNetWork.Instance.GCPushAirdropMsg);
        NetworkManager.RegisterProtoHandler<BattleMessage.GCPushDoorInfo>(MessageID.MSG_GC_PUSH_DOOR_INFO, FloorNetWork.Instance.GCPushDoorInfo);
        NetworkManager.RegisterProtoHandler<BattleMessage.GCPushDoorChangeState>(MessageID.MSG_GC_PUSH_DOOR_CHNAGE_STATE, FloorNetWork.Instance.GCPushDoorChangeState);

        // The mail list, new mail and the results of read, reward and delete requests, single and
        // bulk, all go to EMailNetWork.
        NetworkManager.RegisterProtoHandler<MailMessage.GCPushMails>(MessageID.MSG_GC_PUSH_MAILS, EMailNetWork.Instance.GCPushMails);
        NetworkManager.RegisterProtoHandler<MailMessage.GCPushNewMail>(MessageID.MSG_GC_PUSH_NEW_MAIL, EMailNetWork.Instance.GCPushNewMail);
        NetworkManager.RegisterProtoHandler<MailMessage.GCReadMailsResult>(MessageID.MSG_GC_READ_MAILS_RESULT, EMailNetWork.Instance.GCReadMailsResult);
        NetworkManager.RegisterProtoHandler<MailMessage.GCRewardMailsResult>(MessageID.MSG_GC_REWARD_MAILS_RESULT, EMailNetWork.Instance.GCRewardMailsResult);
        NetworkManager.RegisterProtoHandler<MailMessage.GCDelMailsResult>(MessageID.MSG_GC_DEL_MAILS_RESULT, EMailNetWork.Instance.GCDelMailsResult);
        NetworkManager.RegisterProtoHandler<MailMessage.GCDelAllMailsResult>(MessageID.MSG_GC_DEL_ALL_MAILS_RESULT, EMailNetWork.Instance.GCDelAllMailsResult);
        NetworkManager.RegisterProtoHandler<MailMessage.GCRewardAllMailsResult>(MessageID.MSG_GC_REWARD_ALL_MAILS_RESULT, EMailNetWork.Instance.GCRewardAllMailsResult);
        // Operation and activity info and the recharge activity reward result are handled by
        // OperationNetWork.
        NetworkManager.RegisterProtoHandler<OperationMessage.GCPushOperationInfo>(MessageID.MSG_GC_PUSH_OPERATION_INFO, OperationNetWork.Instance.GCPushOperationInfo);
        NetworkManager.RegisterProtoHandler<OperationMessage.GCPushActiveInfo>(MessageID.MSG_GC_PUSH_ACTIVE_INFO, OperationNetWork.Instance.GCPushActiveInfo);
        NetworkManager.RegisterProtoHandler<OperationMessage.GCRequestRechargeActiveRewardResult>(MessageID.MSG_GC_REQUEST_RECHARGEACTIVEREWARD_RESULT, OperationNetWork.Instance.GCRequestRechargeActiveRewardResult);

        // Item refresh, floor item counts and dead-player items go to BattleNetWork, even though
        // GCPushDeadItems is a PlayerMessage class.
        NetworkManager.RegisterProtoHandler<BattleMessage.GCPushRefreshItemInfo>(MessageID.MSG_GC_PUSH_REFRESH_ITEMINFO, BattleNetWork.Instance.GCPushRefreshItemInfo);
        NetworkManager.RegisterProtoHandler<BattleMessage.GCPushFloorItemNumInfo>(MessageID.MSG_GC_PUSH_FLOOR_ITEMNUM_INFO, BattleNetWork.Instance.GCPushFloorItemNumInfo);
        NetworkManager.RegisterProtoHandler<PlayerMessage.GCPushDeadItems>(MessageID.MSG_GC_PUSH_DEADITEMS, BattleNetWork.Instance.GCPushDeadItems);
        // The relogin result goes to its own ReloginNetWork handler.
        NetworkManager.RegisterProtoHandler<BattleMessage.GCRequestReloginResult>(MessageID.MSG_GC_REQUEST_RELOGIN_RESULT, ReloginNetWork.Instance.GCRequestReloginResult);

        // The random floor push is registered last and goes to FloorNetWork with the other floor
        // messages.
        NetworkManager.RegisterProtoHandler<BattleMessage.GCPushRandomFloor>(MessageID.MSG_GC_PUSH_RANDOM_FLOOR, FloorNetWork.Instance.GCPushRandomFloor);        
    }

}
