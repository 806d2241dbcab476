namespace MitaTec
{
    /// <summary>
    /// Each ID's value is its position in declaration order, because none after Zero is set
    /// explicitly. The other side must decode with the same order, or a message is read as the
    /// wrong type. Never delete, reorder or insert a member above the end, and that includes those
    /// marked obsolete. Doing so shifts the value of every later member by one. New IDs belong
    /// directly above MaxNum, whose value then equals the number of real message IDs and bounds any
    /// range check or lookup table.
    /// </summary>
    public enum JsonMessageID
    {        
        /// <summary>
        /// Zero takes 0 and is no message. Logout therefore becomes 1 and RequestMatch 2, and each
        /// member after adds one.
        /// </summary>
        Zero = 0,
        Logout,
        //请求比赛
        RequestMatch,
        //取消比赛
        CancelMatch,
        //比赛结果
        MatchResult,
        //开始游戏
        StartGame,
        //开始游戏结果
        StartGameResult,
        //node.js服务向权威服务器注册
        NodeJsRegister,
        //node.js服务向权威服务器注注册结果
        NodeJsRegisterResult,
        //退出战斗房间(游戏匹配组队阶段退出房间)
        QuitRoom,
        //心跳(每隔1分钟必须发送心跳)
        UserHeartbeat,

        //玩家游戏加载完毕
        SyncPrepared,
        //确认玩家退出战斗房间
        SyncQuitRoom,

        //添加好友
        AddFriend,
        //添加好友结果
        AddFriendResult,
        //确认好友添加
        ConfirmFriend,
        //删除好友
        DelFriend,
        //删除好友结果
        DelFriendResult,
        //请求好友列表
        FriendList,
        //下行：同步好友列表
        SyncFriendList,
        //取消自动匹配队伍
        SyncCancelFindTeam,

        //拉黑好友
        AddBlack,
        //拉黑结果
        AddBlackResult,
        //取消拉黑
        DelBlack,
        //拒绝好友申请
        RefuseFriend,

        //玩家组队状态变更
        SyncTeamingState,

        //进入单机副本
        SinglePVE,
        //结束奔跑格子副本战斗
        SyncMpveBattleResult,
        //副本服务向逻辑服务同步战绩（废弃）
        SyncGowBattleResult,

        //丢弃装备
        DiscardItem,
        //丢弃装备结果
        DiscardItemResult,
        //装备
        MountEquipment,
        //装备结果
        MountEquipmentResult,
        //卸载装备
        UnmountEquipment,
        //卸载装备结果
        UnmountEquipmentResult,
        //账号登录
        AccountLogin,
        //账号登录结果
        AccountLoginResult,
        //账号登出
        AccountLogout,
        //角色列表
        RoleList,
        //角色列表响应
        RoleListResult,
        //创建昵称
        CreateNickname,
        //创建昵称响应
        CreateNicknameResult,
        //创建角色
        CreateRole,
        //创建角色响应
        CreateRoleResult,
        //请求进入角色
        RoleEnter,
        //请求进入角色响应
        RoleEnterResult,
        //装备技能
        MountSkill,
        //装备技能结果
        MountSkillResult,
        //卸载技能
        UnmountSkill,
        //卸载技能结果
        UnmountSkillResult,
        //升级技能
        UpgradeSkill,
        //升级技能结果
        UpgradeSkillResult,
        //解锁技能
        UnlockSkill,
        //解锁技能结果
        UnlockSkillResult,
        //交换技能
        SwapSkill,
        //交换技能结果
        SwapSkillResult,
        //升级物品
        UpgradeItem,
        //升级物品结果
        UpgradeItemResult,
        //请求升级角色
        UserLevelup,
        //保存技能预设
        SaveSkillPreset,
        //激活账号
        ActivateAccount,
        //激活账号结果
        ActivateAccountResult,
        //同步体力
        SyncStamina,
        //通关剧情副本
        StageClear,
        //通关剧情副本响应
        StageClearResult,
        //充值成功后上行
        AddAssets,
        //充值成功后响应
        AddAssetsResult,
        //添加物品
        AddItem,
        //添加物品响应
        AddItemResult,
        //装备传承技能
        LiftSkill,
        //装备传承技能响应
        LiftSkillResult,
        //购买体力
        BuyStamina,
        //购买体力响应
        BuyStaminaResult,
        //完成任务
        FinishMission,
        //完成任务响应
        FinishMissionResult,
        //购买生命
        BuyLife,
        //购买生命响应
        BuyLifeResult,
        //解锁传家宝
        UnlockLegacy,
        //解锁传家宝响应
        UnlockLegacyResult,
        //升级传家宝
        UpgradeLegacy,
        //升级传家宝响应
        UpgradeLegacyResult,
        //更新角色战斗力
        UpdateFightingScore,
        //提示玩家有新邮件
        NotifyNewMail,
        //获取邮件列表
        GetMailList,
        //领取附件内容
        ReceiveMail,
        //同步邮件列表
        SyncMailList,
        //重置挑战关卡次数
        ExpeditionReset,
        //重置挑战关卡次数响应
        ExpeditionResetResult,
        //客户端版本验证
        VersionVerify,
        //客户端版本验证响应
        VersionVerifyResult,
        //请求挑战超级关卡
        RequestExpedition,
        //请求挑战超级关卡响应
        RequestExpeditionResult,
        //完成挑战超级关卡
        FinishExpedition,
        //完成挑战超级关卡响应
        FinishExpeditionResult,
        //请求领取超级关卡的奖励(已弃用)
        ExpeditionAward,
        //请求领取超级关卡的奖励响应（已弃用）
        ExpeditionAwardResult,
        //获取网关之战获取的星星列表
        GetGowStarList,
        //获取网关之战获取的星星列表恢复
        SyncGowStarList,
        //请求直接登录
        DirectLogin,
        /// <summary>
        /// These uncommented entries are numbered by position like the rest. Moving one, or putting
        /// a new entry among them, changes its value and the value of every member below.
        /// </summary>
        QueryExpeditionInfo,
        ReadMail,
        SendMail,
        ExpeditionFailure,
        MidasTouch,
        MidasTouchResult,
        ResetDailyMissions,
        GMResetDailyMissions,
        QueryFriendInfo,
        QueryFriendInfoResult,
        MissionCompleted,
        PublishNotice,
        SyncNoticeContent,
        KickUser,
        //好友上线通知
        FriendOnline,
        //好友下限通知
        FriendOffline,
        //同步组队信息
        SyncGroupUsers,
        //请求入组结果
        RequestJoinGroupResult,
        //确认邀请对方入组结果
        ConfirmJoinGroupResult,
        //同步组队邀请队伍  
        PinviteTeam,
        //请求入组通知对方
        RequestJoinGroup,
        //确认入组
        ConfirmJoinGroup,
        //退出组队
        QuitGroup,
        //请求自己的组队信息
        RequestGroupInfo,
        //同步组队邀请队伍
        SyncPinviteTeam,
        /// <summary>
        /// Requests and their Result replies here sit next to each other, so a reply is its request
        /// plus one. That holds only while nobody inserts between them.
        /// </summary>
        AddXSoulExperience,
        AddXSoulExperienceResult,
        SyncLeaveGroup,
        RefuseGroupRequest,
        SelectPartner,
        SelectPartnerResult,
        UpgradePartnerLevel,
        UpgradePartnerLevelResult,
        UpgradePartnerStage,
        UpgradePartnerStageResult,
        //请求招募伙伴                      
        GetPartner,
        // 更换队长
        ChangeCaptain,
        StartMpve,
        QuitPve,
        RequestMpveAward,
        RequestMpveAwardResult,

        /// <summary>
        /// This block sits in the middle of the enum. Adding a position-related message here would
        /// renumber everything from XSoulChangeShowModel down to MaxNum.
        /// </summary>
        UpdatePosition,
        RequestUsers,
        RequestUsersResult,
        RequestUserPosition,
        RequestUserPositionResult,

        //客户端请求改变显示模型响应
        XSoulChangeShowModel,
        XSoulChangeShowModelResult,

        //客户端通知服务器切换城市场景
        ChangeCityScene,
        MpveResult,
        
        //合成伙伴
        CompoundPartner,
        CompoundPartnerResult,

        //扫荡关卡
        SweepStage,
        //扫荡关卡响应
        SweepStageResult,

        //请求玩家信息
        RequestPlayerInfo,
        //同步玩家信息，单个玩家的信息包括新手引导题测试结果
        SyncPlayerInfo,

        //兑换物品
        ExchangeGoods,
        //兑换物品响应
        ExchangeGoodsResult,

        //请求体力值
        RequestVigor,
        //同步体力值
        SyncVigor,

        //请求操作过于频繁
        TooManyOperations,

        //请求签到并领取奖励
        SignInAndGetReward,
        //签到响应
        SignInAndGetRewardResult,

        //同步签到天数
        SyncSignInCount,

        //同步试炼信息
        SyncAttemptInfo,

        //请求设置新手引导flag
        SetNewbieFlag,
        //同步新手Flag
        SyncNewbieFlag,

        //请求竞技场信息
        QueryArenaInfo,
        //竞技场信息
        ArenaInfoResult,

        //请求竞技场匹配段信息
        QueryArenaMatchGroup,
        //竞技场匹配段信息
        ArenaMatchGroupResult,

        //请求踢人（GM操作）
        GmKickUser,
        //锁定账号（GM操作）
        GmLockUser,
        //解锁账号（GM操作）
        GmUnlockUser,
        
        //月卡过期
        MonthCardExpired,
        
        //同步金币副关卡信息
        SyncGoldTollgateInfo,

        //请求刷新竞技场兑换列表
        RequestRefreshExchange,
        //刷新竞技场兑换列表响应
        RefreshExchangeResult,

        //竞技场开始挑战
        ArenaStartChallenge,
        //竞技场开始挑战结果
        ArenaStartChallengeResult,

        //竞技场挑战结束
        ArenaChallengeOver,
        //竞技场挑战结果
        ArenaChallengeResult,
        
        //兑换竞技场的礼包
        ExchangeGift,
        /// <summary>
        /// A Result entry needs no comment of its own, but it still occupies a number. Leaving one
        /// out on either side would shift every later ID.
        /// </summary>
        ExchangeGiftResult,
        //查询个人竞技场排名
        ArenaQueryRank,
        ArenaQueryRankResult,

        //增加经验（GM操作）
        GmAddExp,
        //竞技场换牌
        ArenaChangePartners,
        ArenaChangePartnersResult,

        //个人竞技场战报
        ArenaQueryHistory,
        ArenaQueryHistoryResult,

        //合成装备
        CompoundEquip,
        CompoundEquipResult,

        //设置引导标记
        SetNewbieActionFlag,
        //同步引导标记
        SyncNewbieActionFlag,


        //竞技场购买挑战次数
        ArenaBuyFightCount,
        ArenaBuyFightCountResult,

        //周签到
        WeeklyLoginReward,
        WeeklyLoginRewardResult,

        //查询排队总数
        GetQueueingCount,
        /// <summary>
        /// The GM and operations entries below follow the same positional rule. Their values move
        /// whenever anything above them changes.
        /// </summary>
        QueueingCountResult,

        //更新匹配队列最大人数
        GmUpdateMaxUserCount,

        //开始挑战（用于计算在线人数）
        ArenaBeginFight,

        //查询玩家信息根据GUID或者昵称
        GmQueryInfoByGuidOrNickname,

        //查询玩家信息根据昵称模糊匹配
        GmQueryInfosByDimNickname,
        
        //领取在线时长奖励
        GetOnlineTimeReward,
        //领取在线时长奖励的响应
        GetOnlineTimeRewardResult,
        //【运营需求】客户端每天5点后向服务器发送重置在线奖励领取状态
        ResetOnlineTimeRewardData,

        //【运营需求】客户端每个周一5点重置周签到领取记录
        ResetWeeklyLoginRewardData,

        //【运营需求】客户端请求记录新手指引的Flag位
        RecordNewbieFlag,

        // 最大消息值 一直更新 不要在最后添加代码
        MaxNum,

    }
}
