/*
 * A lazily created singleton that turns floor-related server pushes into FloorManager state,
 * spawned players, fog effects, airdrop and door objects, and UI updates, and that sends floor and
 * door requests. Entering a floor takes three steps. CGEnterFloor saves the current stair and
 * sends the request. GCEnterFloorResult then either loads the floor scene or rolls the stair back.
 * After the scene loads, CGEnterFloorOk reports the floor, restarts AI and builds fog. Gas pushes
 * record timings on each FloorInfo. Plane fog and cylinder fog are built only for the player's
 * current floor, from values that earlier pushes stored on FloorManager.
 */
using UnityEngine;
using System.Collections;
using PlayerMessage;
using InnerMessage;
using System;
using System.Collections.Generic;
using MitaTec;
using BattleMessage;
using Random = UnityEngine.Random;

public class FloorNetWork
{
    /// <summary>
    /// The Instance getter creates this on first use, and again after the setter assigns null.
    /// </summary>
    static FloorNetWork instance;

    public FloorNetWork()
    {

    }

    

    public static FloorNetWork Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new FloorNetWork();
            }
            return instance;
        }
        set { instance = value; }
    }

    /// <summary>
    /// Sets CHANGE_FLOOR before sending. The floor id is also logged to the server as a selectFloor
    /// action, as a string.
    /// </summary>
    public void CGEnterFloor(long playerId, int floorId, int id)
    {
        FloorManager.Instance.CHANGE_FLOOR = true;
        CGEnterFloor req = new CGEnterFloor();
        req.playerID = playerId;
        req.floorId = floorId;
        req.liftId = id;
        // The backup must be read before curStairId is overwritten, because GCEnterFloorResult
        // restores it when the server refuses.
        FloorManager.Instance.backUpStairID = FloorManager.Instance.curStairId;
        FloorManager.Instance.curStairId = id;
        NetworkManager.Instance.Send(req);
        JSONObject j  = new JSONObject();
        j.AddField("id", floorId.ToString());
        LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.selectFloor, j);
    }


    /// <summary>
    /// The waiting page is closed on every reply. A result of 1 loads the floor scene, and any
    /// other value undoes what CGEnterFloor set.
    /// </summary>
    public void GCEnterFloorResult(MessageID messageId, GCEnterFloorResult msg)
    {
        if (UIController.Instance.waitingPage.IsOpen)
        {
            UIController.Instance.waitingPage.Close();
        }
        if (msg.result == 1)
        {
            FloorManager.Instance.LoadFloorScene(msg.floorId);
        }
        else
        {
            FloorManager.Instance.CHANGE_FLOOR = false;
            // oldStairID is the stair just requested. It is deactivated and listeners are told, so
            // the refused stair shows as banned.
            int oldStairID = FloorManager.Instance.curStairId;
            FloorManager.Instance.curStairId = FloorManager.Instance.backUpStairID;
            StairsSprite fromStairs = TransmitPointManager.Instance.GetTransmitByFloorNum<StairsSprite>(oldStairID);
            if (fromStairs != null)
            {
                fromStairs.IsActive = false;
                if (FloorManager.Instance.OnBanStairsChanged != null)
                {
                    FloorManager.Instance.OnBanStairsChanged();
                }
            }
            TipsManager.Instance.ShowMessageTips(10011);
            GameLogger.ErrorLogFormat("GCEnterFloorResult fail! result:{0}", msg.result);
        }
    }

    /// <summary>
    /// Clears CHANGE_FLOOR and sends -1 as the floor id when the current floor is the birth floor.
    /// For example, if curFloorNum equals birthFloor the server gets -1; otherwise it gets
    /// curFloorNum. The stair id is sent either way.
    /// </summary>
    public void CGEnterFloorOk(long playerId)
    {
        FloorManager.Instance.CHANGE_FLOOR = false;
        CGEnterFloorOk enterFloorOkMsg = new CGEnterFloorOk();
        enterFloorOkMsg.playerID = playerId;
        if (FloorManager.Instance.curFloorNum == FloorManager.Instance.birthFloor)
        {
            enterFloorOkMsg.floorId = -1;
        }
        else
        {
            enterFloorOkMsg.floorId = FloorManager.Instance.curFloorNum;
        }
        enterFloorOkMsg.stairId = FloorManager.Instance.curStairId;
        NetworkManager.Instance.Send(enterFloorOkMsg);
        Singleton<DataInstance>.Instance().aiManager.Clear();
        Singleton<DataInstance>.Instance().aiManager.IsRunning = true;
        // LoadCellMap runs as a coroutine, so the fog setup below runs before the map has finished
        // loading.
        Singleton<DataInstance>.Instance().appManager.StartCoroutine(FloorManager.Instance.LoadCellMap(FloorManager.Instance.curFloorNum));
        InitPlaneSmog();
        InitCircleSmogInfo();
    }

    #region GCPushFloorObj

    /// <summary>
    /// The work runs as a coroutine because spawning each player through InitUserAsync yields.
    /// </summary>
    public void GCPushFloorObj(MessageID messageId, GCPushFloorObj msg)
    {
        Singleton<DataInstance>.Instance().appManager.StartCoroutine(GCPushFloorObjAsync(messageId, msg));
    }

    /// <summary>
    /// Works in two passes over msg.players. The first pass spawns and configures the local player.
    /// The second pass spawns everyone not yet known. Then users whose Floor differs from the
    /// pushed floor are removed.
    /// </summary>
    private IEnumerator GCPushFloorObjAsync(MessageID messageId, GCPushFloorObj msg)
    {
        int floorId = int.MinValue;
        bool isSelfIn = false;
        //具体的对象
        foreach (PlayerInfo _player in msg.players)
        {
            if (WorldSystem.Instance.PlayerSelfId == _player.playerID)
            {
                isSelfIn = true;
                UserInfo player = WorldSystem.Instance.UserManager.GetUserInfo(_player.playerID);
                if (player != null)
                {
                    // A local player already in UserManager is only brought back online and
                    // repositioned if it was offline; it is never spawned twice.
                    if (player.lineState == UserLineState.offLine)
                    {
                        player.lineState = UserLineState.onLine;
                        player.m_Instance.transform.position = Utils.ProtoVector3(_player.pos, 0.01f);
                    }
                    continue;
                }

                IEnumerator initUser = BattleSceneMananger.Instance.InitUserAsync(_player);
                yield return initUser;
                // The spawned UserInfo is read from the nested iterator's Current after it
                // finishes; null means the spawn failed and the entry is skipped.
                player = initUser.Current as UserInfo;
                if (player == null)
                {
                    continue;
                }
                UIController.Instance.BattleAimWindow.Open();
                WorldSystem.Instance.SelfPlayer = player;
                player.m_Instance.tag = "Player";
                player.m_Instance.name = "selfplayer";
                player.charType = CharType.SELF_PLAYER;
                player.setup(_player.roleId, _player.attrInfo.stamina);
                Transform[] _targets = { player.m_Instance.transform };
                Quaternion playerRotY = Quaternion.Euler(new Vector3(0, TransmitPointManager.Instance.GetTransmitRotY(FloorManager.Instance.curStairId), 0));
                player.m_Instance.transform.rotation = playerRotY;
                player.Floor = _player.floor;
                FloorInfo floorInfo = FloorManager.Instance.GetFloorInfo(_player.floor);
                Transform light = player.m_Instance.transform.Find("SpotlightObject");
                // The player's spotlight is on only when the floor type is dark.
                if (floorInfo.floorType == FloorType.dark)
                {
                    light.gameObject.SetActive(true);
                }
                else
                {
                    light.gameObject.SetActive(false);
                }
                BattleSceneMananger.Instance.initPlayerCamera(player.m_Instance);
                UIController.Instance.BattleMainWindow.Open();

                if (BagManager.Instance.OnNowWeaponChanged != null)
                {
                    BagManager.Instance.OnNowWeaponChanged(_player.playerID);
                }
                // The invincible effect is added only on floors above 0.
                if (player.Floor > 0)
                {
                    InvincibleEffects.Create(player.m_Instance);
                }
                // Stops the first pass after the first local-player entry that needed spawning.
                break;
            }
        }

        foreach (PlayerInfo _player in msg.players)
        {
            // floorId ends up as the floor of the last entry in the list, and the cleanup below
            // keeps only users on that floor.
            floorId = _player.floor;
            var w = WorldSystem.Instance;
            UserInfo player = WorldSystem.Instance.UserManager.GetUserInfo(_player.playerID);
            if (player != null)
            {
                // Skips everyone already known, including the local player spawned in the first
                // pass.
                continue;
            }
            IEnumerator initUser = BattleSceneMananger.Instance.InitUserAsync(_player);
            yield return initUser;
            // If the battle ended while this player was spawning, the whole coroutine stops and
            // the floor cleanup at the end is skipped.
            if (Singleton<DataInstance>.Instance().inBattle == false)
            {
                yield break;
            }
            player = initUser.Current as UserInfo;
            if (player == null)
            {
                continue;
            }
            if (_player.playerID != w.PlayerSelfId)
            {
                // Called once per newly spawned other player; after the loop it is called once
                // more with the flags reversed.
                BattleSceneMananger.Instance.ZombileAdd(true, false);
                player.m_Instance.name = String.Concat("other_player_", _player.playerID.ToString());
                player.charType = CharType.OTHER_PLAYER;
                player.Floor = _player.floor;
                player.setup(_player.roleId, _player.attrInfo.stamina);
                // Other players get the invincible effect only when the local player was not part
                // of this push.
                if (player.Floor > 0 && isSelfIn == false)
                {
                    InvincibleEffects.Create(player.m_Instance);
                }
            }
        }
        BattleSceneMananger.Instance.ZombileAdd(false, true);
        
        // An empty player list leaves floorId at int.MinValue, and then no users are removed.
        if (floorId == int.MinValue)
        {
            yield break;
        }

        // Ids are gathered first and removed in a second loop, so the user list is not changed
        // while it is being walked. For example, a push for floor 3 removes every user whose Floor
        // is 5.
        var userManager = WorldSystem.Instance.UserManager;
        List<long> playerIds = new List<long>();
        for (var it = userManager.Users.FirstValue; it != null; it = it.Next)
        {
            var user = it.Value;
            if (user.Floor != floorId)
            {
                playerIds.Add(user.GetId());
            }
        }

        foreach (var playerId in playerIds)
        {
            userManager.RemoveUser(playerId);
        }
    }
    #endregion
    #region 毒气

    /// <summary>
    /// Type 0 clears gas on the listed floors; any other type marks them bio_fog_new_slight,
    /// starting now. Floors not in FloorManager are skipped. Listeners are told once, even for an
    /// empty list.
    /// </summary>
    public void GCPushSmogInfo(MessageID id, GCPushSmogInfo msg)
    {
        if (msg.type == 0)
        {
            for (int i = 0; i < msg.smogInfo.Count;i++)
            {
                FloorInfo floorInfo = FloorManager.Instance.GetFloorInfo(msg.smogInfo[i].floor);
                if (floorInfo != null)
                    floorInfo.curGasState = GasState.empty;
            }
        }
        else
        {
            for (int i = 0; i < msg.smogInfo.Count;i++)
            {
                FloorInfo floorInfo = FloorManager.Instance.GetFloorInfo(msg.smogInfo[i].floor);
                if (floorInfo != null)
                {
                    floorInfo.curGasState = GasState.bio_fog_new_slight;
                    floorInfo.gasStartTime = Singleton<DataInstance>.Instance().serverTime;
                }
            }
        }
        if (FloorManager.Instance.OnGasInfoChanged != null)
        {
            FloorManager.Instance.OnGasInfoChanged();
        }
    }

   /// <summary>
   /// Returns null when a PlaneFog named "Fog" already exists, so at most one is made through here.
   /// It also returns null when the prefab is missing. The result can still be null if the prefab
   /// has no PlaneFog.
   /// </summary>
   private static PlaneFog CreatePlaneFog()
    {
        var fogObj = GameObject.Find("Fog");
        if (fogObj != null && fogObj.GetComponent<PlaneFog>() != null)
        {
            return null;
        }

        var fog = Resources.Load<GameObject>("effect/Fog");
        if (fog == null)
        {
            return null;
        }

        var fogFac = GameObject.Instantiate(fog) as GameObject;
        if (fogFac == null)
        {
            return null;
        }
        // The name is what lets the GameObject.Find check above find this instance on later calls.
        fogFac.name = "Fog";

        PlaneFog fogV2 = fogFac.GetComponent<PlaneFog>();

        return fogV2;
    }

    /// <summary>
    /// Needs a current floor above 0 with a nonzero gasReadyTimeSum; the zero check also keeps the
    /// divisions below from dividing by zero. In both branches the third argument is (second −
    /// first) / gasReadyTimeSum. For gasReadyTimeSum 70, a floor below the center gets 0.7/70 =
    /// 0.01, and one above gets −1.05/70 = −0.015. The center floor itself gets no plane fog.
    /// </summary>
    private static void InitPlaneSmog()
    {
        var floor = FloorManager.Instance.curFloorInfo;
        if (floor == null)
        {
            return;
        }

        if (floor.floorNum <= 0)
        {
            return;
        }

        if (floor.gasReadyTimeSum == 0)
        {
            return;
        }

        if (floor.floorNum < FloorManager.Instance.centerGasFloorNum)
        {
            var fog = CreatePlaneFog();
            if (fog == null)
            {
                return;
            }
            fog.Init(0.5f, 1.20f, (1.20f - 0.5f) / floor.gasReadyTimeSum);
        }
        else if (floor.floorNum > FloorManager.Instance.centerGasFloorNum)
        {
            var fog = CreatePlaneFog();
            if (fog == null)
            {
                return;
            }
            fog.Init(3.55f, 2.5f, -1.05f / floor.gasReadyTimeSum);
        }
    }

    public void GCPushSmogWarning(MessageID id, GCPushSmogWarning msg)
    {
        for (int i = 0; i < msg.smogInfo.Count; i++)
        {
            FloorInfo floorInfo = FloorManager.Instance.GetFloorInfo(msg.smogInfo[i].floor);
            if (floorInfo == null) continue;
            // time is multiplied by 1000 to match serverTime's milliseconds. For example, time 60
            // puts gasStartTime 60000 ms ahead and sets gasReadyTimeSum to 60.
            floorInfo.gasStartTime = Singleton<DataInstance>.Instance().serverTime + msg.smogInfo[i].time * 1000;
            floorInfo.gasReadyTimeSum = msg.smogInfo[i].time;
            floorInfo.curGasState = GasState.begin;
        }

        // Fog is created only if the current floor has just received a nonzero gasReadyTimeSum and
        // no "Fog" object exists yet.
        InitPlaneSmog();
    }
    #endregion

	#region 不可用的梯子

    public void GCPushUnusableStair(MessageID id, GCPushUnusableStair msg)
	{
        // msg.index is used as the stair id. The stair is banned, and listeners told, only if it
        // is found.
        StairsSprite barStair = TransmitPointManager.Instance.GetTransmitByFloorNum<StairsSprite>(msg.index);
		if(barStair!=null)
		{
			barStair.IsActive = false;
            if (FloorManager.Instance.OnBanStairsChanged != null)
            {
                FloorManager.Instance.OnBanStairsChanged();
            }
		}
	}
	#endregion

    /// <summary>
    /// Stores both player counts, then tells listeners.
    /// </summary>
    public void GCPushFloorPlayerNum(MessageID id, GCPushFloorPlayerNum msg)
    {
        FloorManager.Instance.curFloorPlayerNum = msg.floorPlayerNum;
        FloorManager.Instance.allPlayerNum = msg.allPlayerNum;
        if (FloorManager.Instance.OnFloorPlayerNumChanged != null)
        {
            FloorManager.Instance.OnFloorPlayerNumChanged();
        }
    }

    #region 圆心安全区
    public void GCPushCenterSmogFloor(MessageID id, GCPushCenterSmogFloor msg)
    {
        // This floor number decides which way InitPlaneSmog sets up the fog. It only affects fog
        // created after this point.
        FloorManager.Instance.centerGasFloorNum = msg.floor;
    }
    #endregion

    #region 圆形毒
    public void GCPushCircleSmogInfo(MessageID id, GCPushCircleSmogInfo msg)
    {
        // The message is stored first, so that CGEnterFloorOk can build the cylinder fog later if
        // the player is not on that floor yet.
        FloorManager.Instance.CircleSmogInfo = msg;
        InitCircleSmogInfo();
    }

    /// <summary>
    /// Runs only when circle info exists and its floor is the current floor. Each call that passes
    /// the checks instantiates a new Cylinder_Fog, sets isRefreshLastGas and shows the last-gas
    /// layer on the mini map.
    /// </summary>
    private static void InitCircleSmogInfo()
    {
        var circle = FloorManager.Instance.CircleSmogInfo;
        if (circle == null)
        {
            return;
        }

        var floor = FloorManager.Instance.curFloorInfo;
        if (floor == null || circle.floor != floor.floorNum)
        {
            return;
        }

        var cylinderFogObj = Resources.Load<GameObject>("effect/Cylinder_Fog");
        if (cylinderFogObj == null)
        {
            return;
        }

        var cylinderFogInstance = GameObject.Instantiate(cylinderFogObj) as GameObject;
        if (cylinderFogInstance == null)
        {
            return;
        }

        CylinderFog fog = cylinderFogInstance.GetComponent<CylinderFog>();
        if (fog == null)
        {
            return;
        }

        fog.Init(floor, circle);
        FloorManager.Instance.isRefreshLastGas = true;
        UIController.Instance.NewMiniMapWindow.SetLastGasMapVisible();
    }

    /// <summary>
    /// Every listed floor that is found is marked ready; the tip is shown once per push, whatever
    /// the list holds.
    /// </summary>
    public void GCPushAllSmogWarning(MessageID id, GCPushAllSmogWarning msg)
    {
        for (int i = 0; i < msg.smogInfo.Count; i++)
        {
            FloorInfo floorInfo = FloorManager.Instance.GetFloorInfo(msg.smogInfo[i].floor);
            if (floorInfo != null)
                floorInfo.curGasState = GasState.ready;
        }
        TipsManager.Instance.ShowIMMessageTips(I18NManager.Instance.GetI18NStringById(10324));
    }
    #endregion

    #region 落地空投
    /// <summary>
    /// For each box, the integer state is cast to AirDropInfoState. YuJing only switches to
    /// C4Light. BaoZha and KeShiQu also get or create the box and set its state. YiShiQu and any
    /// unknown value destroy the effect and any existing box; the box is only looked up, never
    /// created.
    /// </summary>
    public void GCPushAirdropInfo(MessageID id, GCPushAirdropInfo msg)
    {
        for (int i = 0; i < msg.airBox.Count; i++)
        {
            AirBoxInfo info = msg.airBox[i];
            TAirDropC4 C4 = AirDropManager.Instance.GetOrCreateC4(Singleton<PBConfigReader>.Instance().GetVendingMachineInfoDataById(info.aidDropId));
            if (C4 != null)
            {
                var airState = (AirDropInfoState)info.state;
                switch (airState)
                {
                    case AirDropInfoState.YuJing:

                        C4.c4State.SwitchState(AirDropStateType.C4Light);
                        break;
                    case AirDropInfoState.BaoZha:
                        C4.c4State.SwitchState(AirDropStateType.C4Boom);
                        TAirDropBox box = AirDropManager.Instance.GetOrCreateBox(Singleton<PBConfigReader>.Instance().GetVendingMachineInfoDataById(info.aidDropId));
                        box.boxState.SwitchState(AirDropStateType.BoxEcptoma);

                        break;
                    case AirDropInfoState.KeShiQu:
                        C4.c4State.SwitchState(AirDropStateType.C4Posun);
                        TAirDropBox box2 = AirDropManager.Instance.GetOrCreateBox(Singleton<PBConfigReader>.Instance().GetVendingMachineInfoDataById(info.aidDropId));
                        box2.boxState.SwitchState(AirDropStateType.BoxIdle);

                        break;
                    case AirDropInfoState.YiShiQu:
                        C4.c4State.SwitchState(AirDropStateType.C4Posun);

                        if (C4.effectObj != null)
                        {
                            GameObject.Destroy(C4.effectObj);
                        }
                        TAirDropBox box3 = AirDropManager.Instance.FindAirDropBox(info.aidDropId);
                        if (box3 != null)
                        {
                            GameObject.Destroy(box3.gameObject);
                        }
                        break;
                    default:
                        C4.c4State.SwitchState(AirDropStateType.C4Idle);

                        if (C4.effectObj != null)
                        {
                            // The effect is hidden before it is destroyed, because Destroy takes
                            // effect at the end of the frame.
                            C4.effectObj.SetActive(false);
                            GameObject.Destroy(C4.effectObj);
                        }
                        TAirDropBox sendbox = AirDropManager.Instance.FindAirDropBox(info.aidDropId);
                        if (sendbox != null)
                        {
                            GameObject.Destroy(sendbox.gameObject);
                        }

                        break;
                }
            }



        }
    }

    public void GCPushAirdropMsg(MessageID id, GCPushAirdropMsg msg)
    {
        for (int i = 0; i < msg.airBox.Count; i++)
        {
            // Each listed floor's airDropList is replaced wholesale. Floors not in FloorManager
            // are skipped.
            FloorInfo floorInfo = FloorManager.Instance.GetFloorInfo(msg.airBox[i].floor);
            if (floorInfo != null)
            {
                floorInfo.airDropList.Clear();
                for (int k = 0; k < msg.airBox[i].airBoxInfo.Count; k++)
                {
                    AirDropInfo info = new AirDropInfo();
                    info.AirDropModelId = msg.airBox[i].airBoxInfo[k].aidDropId;
                    info.state = (AirDropInfoState)msg.airBox[i].airBoxInfo[k].state;
                    // The remaining seconds become an absolute time. For example, time 30 gives
                    // serverTime + 30000 ms, converted to a DateTime.
                    info.leftTimePoint = (msg.airBox[i].airBoxInfo[k].time * 1000 + Singleton<DataInstance>.Instance().serverTime).MillisecondsToDateTime();
                    floorInfo.airDropList.Add(info);

                }
            }
        }
        if (FloorManager.Instance.OnCurFloorAirDropChanged != null)
        {
            FloorManager.Instance.OnCurFloorAirDropChanged();
        }
    }

    #endregion

    #region 门
    /// <summary>
    /// Every pushed door is created and switched straight to its pushed state, with isIdle set to
    /// true.
    /// </summary>
    public void GCPushDoorInfo(MessageID id, GCPushDoorInfo msg)
    {
        for (int i = 0; i < msg.door.Count; i++)
        {
            DoorInfo info = msg.door[i];
            TDoor door = DoorManager.Instance.CreateDoor(info.doorId, info.modelId, new Vector3(info.position.x, info.position.y, info.position.z), info.rotaY);
            DoorStateParam param = new DoorStateParam();
            param.isIdle = true;
            door.doorState.SwitchState((DoorStateType)info.state, param);


        }

    }
    /// <summary>
    /// Only sends the request and changes no local door state.
    /// </summary>
    public void CGChangeDoorState(int id, DoorStateType curState, DoorStateType toState) 
    {
        BattleMessage.CGChangeDoorState msg = new BattleMessage.CGChangeDoorState();
        msg.doorId = id;
        msg.curState = (int)curState;
        msg.toState = (int)toState;
        NetworkManager.Instance.Send(msg);
    }
    /// <summary>
    /// The change is applied only if the door is still in msg.curState, so pushes that no longer
    /// match its state are ignored.
    /// </summary>
    public void GCPushDoorChangeState(MessageID id, GCPushDoorChangeState msg)
    {
        TDoor door = DoorManager.Instance.FindDoor(msg.doorId);
        if (door != null)
        {
            bool isIdleCurState = door.doorState.IsCurrStateID((DoorStateType)msg.curState);
            if (isIdleCurState)
            {
                DoorStateParam param = new DoorStateParam();
                param.curState = (DoorStateType)msg.curState;
                param.isIdle = false;
                door.doorState.SwitchState((DoorStateType)msg.toState, param);
            }
        }
    }
    #endregion

    public void GCPushRandomFloor(MessageID id, GCPushRandomFloor msg)
    {
        // Only stores the floor id on the select-floor window.
        UIController.Instance.SelectFloorWindow.randomFloor = msg.floorId;
    }
}
