/*
 * Turns server push messages for a battle into client state, scene objects and UI updates. The
 * constructor of the single shared instance registers every handler with NetworkManager, so
 * messages are only acted on once that instance exists. Handlers read and write shared state on
 * WorldSystem (the self player, UserManager and NpcManager), on DataInstance (match time, trap,
 * rubbish and vending-machine tables) and on the drop, bag and tips managers. Player spawning runs
 * as a coroutine so models can load across frames, and the self player is built before anyone
 * else. Several handlers read WorldSystem.SelfPlayer directly, so they expect the self player to
 * exist when their messages arrive.
 */
using System;
using System.Collections.Generic;
using InnerMessage;
using PlayerMessage;
using BattleMessage;
using TrapMessage;
using UnityEngine;
using MitaTec;
using System.Collections;
using config;

/// <summary>
/// Single shared object whose construction wires all battle message IDs to the methods below;
/// nothing is handled until Instance is first read.
/// </summary>
public class BattleNetWork
{
	// Singleton
	static BattleNetWork _instance;

	Vector3 temppos = new Vector3 ();
	Vector3 tempdir = new Vector3 ();
	int temptype = 0;
	public bool isLoading = false;

	private BattleNetWork ()
	{
		initHandler ();
	}

	/// <summary>
	/// Lazily creates the instance on first read, which also registers the handlers. Assigning
	/// replaces the shared instance; after assigning null, the next read builds a new one and runs
	/// initHandler again.
	/// </summary>
	public static BattleNetWork Instance {	
		get { 
			if (_instance == null) {
				_instance = new BattleNetWork ();
			} 
			return _instance;
		}
		set { _instance = value; }
	}

	/// <summary>
	/// True only when UserManager holds an entry for the id, so NPC ids and players who have left
	/// give false.
	/// </summary>
	public bool IsPlayer(long playerId){
		UserInfo player = WorldSystem.Instance.UserManager.GetUserInfo (playerId);
		return(player != null);
	}
	/// <summary>
	/// Each call binds one message ID to a handler taking that ID's proto type, so the generic type
	/// and the enum value must describe the same message. A few IDs from CG-named enum members are
	/// registered here as incoming messages too.
	/// </summary>
	public void initHandler ()
	{
		GameLogger.InfoLog ("BattleNetwork initHandler");
		NetworkManager.RegisterProtoHandler<GCPushSceneObj> ((MessageID)MsgID.MsgIDScGlobalBase.GC_PUSH_SCENE_OBJS, netReceivePlayerIn);
		NetworkManager.RegisterProtoHandler<GCPushReadyStart> ((MessageID)MsgID.MsgIDScBattleSys.GC_PUSH_READY_START, GCPushReadyStart);
		NetworkManager.RegisterProtoHandler<GCBroadPlayerMoveInfo> ((MessageID)MsgID.MsgIDScSceneSys.GC_PUSH_PLAYER_MOVE, netReceivePlayerMove);
		NetworkManager.RegisterProtoHandler<GCUpdateHp> ((MessageID)MsgID.MsgIDScBattleSys.GC_UPDATE_HP, netRecievePlayerHealth);
		NetworkManager.RegisterProtoHandler<GCBroadAttack> ((MessageID)MsgID.MsgIDScBattleSys.GC_BROADCAST_ATTACK, netRecievePlayerAttack);
		NetworkManager.RegisterProtoHandler<GCPushPlayerInfo> ((MessageID)MsgID.MsgIDScPlayerSys.GC_PUSH_PLAYER_INFO, netRecievePlayerInfo);
		NetworkManager.RegisterProtoHandler<GCPushEmptyBox> ((MessageID)MsgID.MsgIDScPlayerSys.GC_PUSH_EMPTY_BOX, netReceiveBoxInfo);
		NetworkManager.RegisterProtoHandler<GCPushDropEquip> ((MessageID)MsgID.MsgIDScPlayerSys.GC_PUSH_DROP_EQUIP, netReceiveDropEquips);
		NetworkManager.RegisterProtoHandler<GCPushGameOver> ((MessageID)MsgID.MsgIDScBattleSys.GC_PUSH_GAME_OVER, GCPushGameOver);
		NetworkManager.RegisterProtoHandler<GCUpdateAttr> ((MessageID)MsgID.MsgIDScPlayerSys.GC_UPDATE_ATTR, netReceiveAttrUpdate);
		NetworkManager.RegisterProtoHandler<GCBroadcastInfo> ((MessageID)MsgID.MsgIDScInnerMsg.GC_BROADCAST_INFO, GCBroadcastInfo);
		NetworkManager.RegisterProtoHandler<GCPushWeaponButtle> ((MessageID)MsgID.MsgIDScBattleSys.GC_PUSH_WEAPON_BUTTLE, receiveBulletInfo);
		NetworkManager.RegisterProtoHandler<GCChangeEquipResult> ((MessageID)MsgID.MsgIDScPlayerSys.GC_CHANGE_EQUIP_RESULT, recieveWeaponChangeResult);
		NetworkManager.RegisterProtoHandler<GCPushTrapInfos> ((MessageID)MsgID.MsgIDScTrapSys.GC_PUSH_TRAPS, recieveTrapInfos);
		NetworkManager.RegisterProtoHandler<GCUpdateTrap> ((MessageID)MsgID.MsgIDScTrapSys.GC_UPDATE_TRAP, recieveTrapChangeInfo);
		NetworkManager.RegisterProtoHandler<GCTrapBomb> ((MessageID)MsgID.MsgIDScTrapSys.GC_TRAP_COMBAT, recieveTrapActive);
		NetworkManager.RegisterProtoHandler<GCPushBoxInfo> ((MessageID)MsgID.MsgIDScPlayerSys.GC_PUSH_BOX_INFO, GCPushBoxInfo);
		NetworkManager.RegisterProtoHandler<Msg_RC_ImpactDamage> ((MessageID)MsgID.MsgIDScBattleSys.GC_PUSH_IMPACT_DAMAGE, Msg_RC_ImpactDamage);
		NetworkManager.RegisterProtoHandler<Msg_RC_NpcSkill> ((MessageID)MsgID.MsgIDScBattleSys.GC_PUSH_NPC_SKILL, Msg_RC_NpcSkill);
		NetworkManager.RegisterProtoHandler<Msg_CRC_NpcStopSkill> ((MessageID)MsgID.MsgIDScBattleSys.CG_STOP_NPC_SKILL, Msg_CRC_NpcStopSkill);
		NetworkManager.RegisterProtoHandler<Msg_RC_ImpactRage> ((MessageID)MsgID.MsgIDScBattleSys.GC_SEND_IMPACT_RAGE, Msg_RC_ImpactRage);
		NetworkManager.RegisterProtoHandler<Msg_CRC_SendImpactToEntity> ((MessageID)MsgID.MsgIDScBattleSys.CG_SEND_IMPACT_RAGE, Msg_CRC_SendImpactToEntity);
		NetworkManager.RegisterProtoHandler<GCPushPlayerOut> ((MessageID)MsgID.MsgIDScSceneSys.GC_PUSH_PLAYER_OUT, GCPushPlayerOut);
		NetworkManager.RegisterProtoHandler<GCPushVendingMachineInfo> ((MessageID)MsgID.MsgIDScPlayerSys.GC_PUSH_VENDING_MACHINE_INFO, gcPushVendingMachineInfo);
		NetworkManager.RegisterProtoHandler<GCPushVendingMachineWarring> ((MessageID)MsgID.MsgIDScPlayerSys.GC_PUSH_VENDING_MACHINE_WARRING, gcPushVendingMachineWarring);
		NetworkManager.RegisterProtoHandler<GCPushStartCountdown> ((MessageID)MsgID.MsgIDScBattleSys.GC_PUSH_START_COUNTDOWN, GCPushStartCountdown);
		NetworkManager.RegisterProtoHandler<CGJoinAndQuitMatchResult> ((MessageID)MsgID.MsgIDScBattleSys.CG_JOIN_AND_QUIT_MATCH_RESULT, CGJoinAndQuitMatchResult);
		NetworkManager.RegisterProtoHandler<CGPushKillInfo> ((MessageID)MsgID.MsgIDScBattleSys.CG_PUSH_KILL_INFO, CGPushKillInfo);
		NetworkManager.RegisterProtoHandler<GCPushSurvivorNum> ((MessageID)MsgID.MsgIDScBattleSys.GC_PUSH_SURVIVOR_NUM, GCPushSurvivorNum);
		NetworkManager.RegisterProtoHandler<GCPushGrenadeFireBufOn> ((MessageID)MsgID.MsgIDScBattleSys.GC_PUSH_GRENADE_FIRE_BUF_ON, GCPushGrenadeFireBufOn);
		NetworkManager.RegisterProtoHandler<GCPushGrenadeFireBufOff> ((MessageID)MsgID.MsgIDScBattleSys.GC_PUSH_GRENADE_FIRE_BUF_OFF, GCPushGrenadeFireBufOff);
		NetworkManager.RegisterProtoHandler<GCPushPickAction> ((MessageID)MsgID.MsgIDScPlayerSys.GC_PUSH_PICK_ACTION, GCPushPickAction);
	}
	/// <summary>
	/// Synchronous spawn for the guide flow; it passes isGuideNpc as true so InitUser builds the
	/// user in its guide form.
	/// </summary>
	public UserInfo GuidePlayerIn(PlayerInfo _player)
	{
		return addPlayerToGame (_player, true);
	}
	/// <summary>
	/// Synchronous counterpart of OnReceivePlayerInfoAsync's per-player work. It relies on InitUser
	/// returning a user, because GetId is called on the result at once. setup runs for both self
	/// and other players after the branch.
	/// </summary>
	UserInfo addPlayerToGame (PlayerInfo _player, bool isGuideNpc = false)
	{
		WorldSystem w = WorldSystem.Instance;
		// a flag to check if a self player added
		UserInfo player = BattleSceneMananger.Instance.InitUser (_player, isGuideNpc);

		// SelfPlayer is assigned before the camera is attached and before the weapon-changed
		// callback runs.
		if (player.GetId () == w.PlayerSelfId) {
			UIController.Instance.BattleAimWindow.Open ();
			UIController.Instance.BattleMainWindow.Open ();
			w.SelfPlayer = player;
			player.m_Instance.tag = "Player";
			player.m_Instance.name = "selfplayer";
			player.charType = CharType.SELF_PLAYER;
			player.Floor = _player.floor;

			BattleSceneMananger.Instance.initPlayerCamera (player.m_Instance);
			// The delegate is null when nothing has subscribed, so it is tested before the call.
			if (BagManager.Instance.OnNowWeaponChanged != null) {
				BagManager.Instance.OnNowWeaponChanged (_player.playerID);
			}
		} else {
			player.m_Instance.name = "other_player_" + _player.playerID;
			player.charType = CharType.OTHER_PLAYER;
			player.Floor = _player.floor;
		}
		player.setup (_player.roleId, _player.attrInfo.stamina);
		return player;
	}
	/// <summary>
	/// A message handler cannot yield, so the pack is handed to a coroutine on appManager; players
	/// are then created over several frames while other messages keep being handled.
	/// </summary>
	void netReceivePlayerIn (MessageID msgId, GCPushSceneObj objs)
	{
		Singleton<DataInstance>.Instance().appManager.StartCoroutine(OnReceivePlayerInAsync(msgId,objs));
	}

	/// <summary>
	/// Two passes over the same pack: the first builds only the self player and stops once it is
	/// built, the second builds everyone still missing. For a pack [A, self, B], pass one builds
	/// self, and pass two builds A, skips self because UserManager now has it, and builds B.
	/// </summary>
	IEnumerator OnReceivePlayerInAsync (MessageID msgId, GCPushSceneObj objs)
	{
		GameLogger.DebugLog ("player in pack " + objs.players.Count);
		foreach (PlayerInfo _player in objs.players) {
			// When the self player already exists from an earlier pack, the loop moves on rather
			// than building a second copy.
			if (WorldSystem.Instance.PlayerSelfId == _player.playerID) {
				UserInfo player = WorldSystem.Instance.UserManager.GetUserInfo (_player.playerID);
				// when a player enter the game
				if (player != null) {
					continue;
				}
				// init player attr, effect, etc.
				IEnumerator enumerator = BattleSceneMananger.Instance.InitUserAsync (_player);
				// Unity runs the nested routine to its end before this coroutine resumes; its
				// Current is then read as the created user, and anything that is not a UserInfo
				// becomes null and the entry is left as it is.
				yield return enumerator;
				player = enumerator.Current as UserInfo;
				// a flag to check if a self player added
				if (player != null) {
					WorldSystem.Instance.SelfPlayer = player;
					player.m_Instance.tag = "Player";
					player.m_Instance.name = "selfplayer";
					player.charType = CharType.SELF_PLAYER;
					player.Floor = _player.floor;

					BattleSceneMananger.Instance.initPlayerCamera (player.m_Instance);
					if (BagManager.Instance.OnNowWeaponChanged != null) {
						BagManager.Instance.OnNowWeaponChanged (_player.playerID);  //发送从服务器接收到的信息
					}
					//玩家属性初始化
					player.setup(_player.roleId, _player.attrInfo.stamina);
					// Only one self player is built per pack, so the scan stops here.
					break;
				}
			}
		}
		foreach (PlayerInfo _player in objs.players) {
			WorldSystem w = WorldSystem.Instance;
			// The lookup skips players already present from earlier packs, the self player built
			// in pass one and duplicate entries within this pack.
			UserInfo player = w.UserManager.GetUserInfo (_player.playerID);
			// when a player enter the game
			if (player != null) {
				continue;
			}
			// init player attr, effect, etc.
			IEnumerator enumerator = BattleSceneMananger.Instance.InitUserAsync (_player);
			yield return enumerator;
			player = enumerator.Current as UserInfo;
			// a flag to check if a self player added
			if (player != null) {
				// Only other players get the remote name and type here; the self entry is normally
				// already registered and skipped above.
				if (player.GetId () != w.PlayerSelfId) {
					player.m_Instance.name = "other_player_" + _player.playerID;
					player.charType = CharType.OTHER_PLAYER;
					player.Floor = _player.floor;
				}
				//玩家属性初始化
				player.setup(_player.roleId, _player.attrInfo.stamina);
			}
		}
	}


	/// <summary>
	/// The server's begin time is stored in the shared DataInstance before the countdown animation
	/// starts.
	/// </summary>
	void GCPushReadyStart(MessageID id, GCPushReadyStart msg){
		Singleton<DataInstance>.Instance ().matchTime = msg.beginTime;
		UIController.Instance.BattleMainWindow.PlayCountDownAnim ();
	}

	/// <summary>
	/// The count is stored before subscribers are notified, so a listener reading curSurvivalNum
	/// sees the new value.
	/// </summary>
	void GCPushSurvivorNum(MessageID id, GCPushSurvivorNum msg){
		MainWindowManager.Instance.curSurvivalNum = msg.num;
		if (MainWindowManager.Instance.OnSurvivalNumChanged != null) {
			MainWindowManager.Instance.OnSurvivalNumChanged ();
		}
	}

	//为剧情设计，因为没有网关连接创建不了网络包，所以制造了一个数据包
	public void GuideRecievePlayerHealth(GCUpdateHp fakeData){
		// The guide's built packet goes through the same handler, with the real HP message ID, so
		// guide and live play share one code path.
		netRecievePlayerHealth((MessageID)MsgID.MsgIDScBattleSys.GC_UPDATE_HP, fakeData);
	}
	/// <summary>
	/// The server's survivalState is cast to E_PlayerState. Alive sets hp absolutely, Deading
	/// forwards ground hp to the shortcut window, and any other state only changes PlayerState. Hit
	/// feedback follows. The self player always shows the hurt, with the attacker's position or
	/// Vector3.zero when there is no attacker model. Another character shows it only when the local
	/// self player hit it, and only then with the crit flag. Example: self hit by B gives
	/// hurted(delta, B's position, false); B hit by self gives hurted(delta, self's position,
	/// isCrit); B hit by C shows nothing.
	/// </summary>
	void netRecievePlayerHealth (MessageID _msgid, GCUpdateHp _pack)
	{
		CharacterInfo character = WorldSystem.Instance.GetCharacterById(_pack.playerID);
	
		if (character == null) {
			return;
		}
		character.PlayerState = (E_PlayerState)_pack.survivalState;
		if (character.PlayerState == E_PlayerState.Alive) {
			character.SetHp (Operate_Type.OT_Absolute, _pack.nowHp);
		} else if (character.PlayerState == E_PlayerState.Deading) {
			UIController.Instance.BagShortCutWindow.SetPlayerGroundHP (_pack.playerID,_pack.nowGroundHp,_pack.deltaGroundHp,character.PlayerState);
		}
		// State and hp are already written at this point, so a character with no model still keeps
		// correct data.
		if (character.m_Instance == null) {
			return;
		}
		GameObject playerobj = character.m_Instance;
		RoleHealth roleHP = playerobj.GetComponent<RoleHealth> ();
		CharacterInfo attack = WorldSystem.Instance.GetCharacterById (_pack.killId);
		if (roleHP == null) {
			return;
		}
		if (character.isSelfPlayer ()) {
			if(attack != null && attack.m_Instance!=null)
				roleHP.hurted (_pack.deltaHp, attack.m_Instance.transform.position, false);
			else
				roleHP.hurted (_pack.deltaHp, Vector3.zero, false);
		} else {
			if(attack != null && attack.isSelfPlayer()){
				roleHP.hurted (_pack.deltaHp, attack.m_Instance.transform.position, _pack.isCrit);
			}
		}
	}

   
    /// <summary>
    /// Only packs whose targetType is 1 are kept. The kept pack is rebuilt into a new GCBroadAttack
    /// with new Vector3Info and BulletInfo objects rather than those of the incoming message, and
    /// is stored on the attacker's UserInfo. Only the first grenade entry is carried over. An
    /// attacker unknown to UserManager drops the pack.
    /// </summary>
    private void netRecievePlayerAttack (MessageID _msgid, GCBroadAttack _pack)
	{
		GameLogger.DebugLog ("attack RECIVE"+_msgid);
		if (_pack.targetType != 1) {
			return;
		}
		//同步属性
		GCBroadAttack pack = new GCBroadAttack ();
		pack.attitude = _pack.attitude;
		pack.clientTime = _pack.clientTime;
		pack.fromDir = new Vector3Info ();
		pack.fromDir.x = _pack.fromDir.x;
		pack.fromDir.y = _pack.fromDir.y;
		pack.fromDir.z = _pack.fromDir.z;
		pack.fromPos = new Vector3Info ();
		pack.fromPos.x = _pack.fromPos.x;
		pack.fromPos.y = _pack.fromPos.y;
		pack.fromPos.z = _pack.fromPos.z;
		pack.playerID = _pack.playerID;
		pack.serverTime = _pack.serverTime;
		pack.targetId = _pack.targetId;
		pack.weaponId = _pack.weaponId;
		//同步投掷物品参数
		if (_pack.grenadeInfo.Count > 0) {
			pack.grenadeInfo.Add (_pack.grenadeInfo [0]);
		}
		//同步攻击参数
		foreach (BulletInfo _info in _pack.bulletInfo) {
			BulletInfo itemInfo = new BulletInfo ();
			itemInfo.dirPos = new Vector3Info ();
			itemInfo.dirPos.x = _info.dirPos.x;
			itemInfo.dirPos.y = _info.dirPos.y;
			itemInfo.dirPos.z = _info.dirPos.z;
			itemInfo.percent = _info.percent;
			itemInfo.isHit = _info.isHit;
			itemInfo.isHeadshot = _info.isHeadshot;
			pack.bulletInfo.Add (itemInfo);
		}
		UserInfo attackInfo = WorldSystem.Instance.UserManager.GetUserInfo (_pack.playerID);
		if (attackInfo != null) {
			attackInfo.attackInfo = pack;
			// here: only play shot animation in remote
			if (attackInfo.GetId () != WorldSystem.Instance.PlayerSelfId) {
				attackInfo.attackPlayedTime = 1f;
			}
		}
	}

	/// <summary>
	/// The self branch expects SelfPlayer and its nowWeapon to be set. It records the old equipment
	/// template IDs and the current weapon ID, then clears and rebuilds weapons, equipment and bag
	/// slots from the pack. An entry whose type has a bag slot fills that slot; every other entry
	/// becomes a WeaponBaseInfo in user.weapons. Example: old templates {101, 201} and pack {101,
	/// 201, 301} make 301 the new item whose install sound plays.
	/// </summary>
	void netRecievePlayerInfo (MessageID _msgid, GCPushPlayerInfo _pack)
	{
		UserInfo user = WorldSystem.Instance.SelfPlayer;
		if (_pack.playerInfo.playerID == WorldSystem.Instance.PlayerSelfId) {
			if (_pack.playerInfo.keepGrenadeInfo.Count > 0) {
				user.GiveUpEquipControl (_pack.playerInfo.keepGrenadeInfo [0].templateID);
			}
			List<WeaponBaseInfo> oldweapon = user.weapons;
			List<int> oldType = new List<int> ();
			int oldWeaponTemplate = user.nowWeapon.id;
			foreach (InnerMessage.WeaponInfo _info in user.nowEquipments) {
				oldType.Add (_info.templateID);
			}
			InnerMessage.WeaponInfo newWeapon = null;

			// Counts are compared before the lists are cleared, because clearing would lose the
			// old count.
			bool ischange = user.weapons.Count != _pack.playerInfo.weapons.Count;
			user.weapons.Clear ();
			user.nowEquipments.Clear ();
			// Slot data is reset before the loop, so slots absent from the pack do not keep what
			// the previous pack put in them.
			BagManager.Instance.ResetEquipInfo ();
			for (int i = 0; i < _pack.playerInfo.weapons.Count; ++i) {
				user.nowEquipments.Add (_pack.playerInfo.weapons [i]);
				// A later unseen entry overwrites an earlier one, so the last new template in the
				// pack wins, unless the in-use weapon changed below.
				if (!oldType.Contains (_pack.playerInfo.weapons [i].templateID)) {
					newWeapon = _pack.playerInfo.weapons [i];
				}
				EquipInfo equip = BagManager.Instance.GetEquipInfoByType ((EquipType)_pack.playerInfo.weapons [i].type);
				if (equip != null) {
					equip.isEmpty = false;	
					equip.id = _pack.playerInfo.weapons [i].templateID;

				} else {
					WeaponBaseInfo wape = new WeaponBaseInfo (_pack.playerInfo.weapons [i].templateID);
					wape.bulletCount = _pack.playerInfo.weapons [i].buttleNum;
					user.weapons.Add (wape);
					// isUsed equal to 1 marks the entry as the weapon in hand; its ID is compared
					// with the one recorded before the rebuild.
					if (_pack.playerInfo.weapons [i].isUsed == 1) {
						user.nowWeapon = wape;
						if (oldWeaponTemplate != user.nowWeapon.id) {
							newWeapon = _pack.playerInfo.weapons [i];
						}
					}

					ischange = true;
				}
			}

			if (ischange) {
				UIController.Instance.BattleMainWindow.RefreshWeaponChangePanel ();
			}
			// Types below 3 and type 9 play the current weapon's equipAudio, which is nowWeapon's
			// rather than newWeapon's. Other types look up the bag slot for that type, which must
			// exist, and map bag, head and bodyArmor to fixed instruction numbers; any other slot
			// type plays instruction 0.
			if (newWeapon != null) {
                //播放相应装备的安装音效
				if (newWeapon.type < 3 || newWeapon.type == 9) {					
					user.m_Instance.GetComponent<TankMovement> ().playEquipEffect (user.nowWeapon.equipAudio);
				} else {
					int instruction = 0;
					switch (BagManager.Instance.GetEquipInfoByType ((EquipType)newWeapon.type).type) {
					case EquipType.bag:
						instruction = 97;
						break;
					case EquipType.head:
						instruction = 95;
						break;
					case EquipType.bodyArmor:
						instruction = 96;
						break;
					}
					user.m_Instance.GetComponent<TankMovement> ().playEquipEffect (instruction);
				}
			}
			// m_Shooting is null until the model's shooting component is attached; weapon init and
			// the equipment display then wait for a later pack.
			if (user.m_Shooting != null) {
				user.m_Shooting.initWeapons ();
				user.resetEquipmentShow ();
			}


			if (BagManager.Instance.OnEquipListChanged != null) {
				BagManager.Instance.OnEquipListChanged ();
			}
			if (BagManager.Instance.OnBagItemInfoChanged != null) {
				BagManager.Instance.OnBagItemInfoChanged ();
			}
			// The survival state is applied after the equipment and UI work is done.
			user.PlayerState = (MitaTec.E_PlayerState)_pack.playerInfo.survivalState;
		} else {
			// Other players get no slot bookkeeping or UI. Every entry goes into nowEquipments,
			// but only types 0 to 2 and 9 become weapons, which is the same split as the self
			// player's sound test. A player unknown to UserManager drops the pack.
			UserInfo player = WorldSystem.Instance.UserManager.GetUserInfo (_pack.playerInfo.playerID);

			if (player != null) {
				if (_pack.playerInfo.keepGrenadeInfo.Count > 0) {
					player.GiveUpEquipControl (_pack.playerInfo.keepGrenadeInfo [0].templateID);
				}
				player.weapons.Clear ();
				player.nowEquipments.Clear ();
				foreach (InnerMessage.WeaponInfo _info in _pack.playerInfo.weapons) {
					player.nowEquipments.Add (_info);

					if (_info.type > 2 && _info.type != 9) {
						continue;
					}
					WeaponBaseInfo wape = new WeaponBaseInfo (_info.templateID);
					wape.bulletCount = _info.buttleNum;
					if (_info.isUsed == 1) {
						player.nowWeapon = wape;
					}
					player.weapons.Add (wape);
				}
				if (player.m_Shooting != null) {
					player.m_Shooting.initWeapons ();
					player.resetEquipmentShow ();
				}
				player.PlayerState = (E_PlayerState)_pack.playerInfo.survivalState;
			}
		}
	}

	/// <summary>
	/// Moves for the self player are only logged, so local movement is not overridden by the server
	/// echo. For others the position is converted with a factor of 0.01, and direction in degrees
	/// becomes radians for both facing and moving; for example 90 gives about 1.5708. freshMove
	/// marks that a new sample has arrived.
	/// </summary>
	void netReceivePlayerMove (MessageID _msgid, GCBroadPlayerMoveInfo _player)
	{

		UserInfo player = WorldSystem.Instance.UserManager.GetUserInfo (_player.playerID);

		if (player == null) {
			return;

		}
		if (player.GetId () == WorldSystem.Instance.PlayerSelfId) {
			GameLogger.DebugLog ("self move pos");
		} else {
			Vector3 pos = Utils.ProtoVector3 (_player.pos, 0.01f);
			player.GetMovementStateInfo ().SetPosition (pos);
			player.GetMovementStateInfo ().SetFaceDir ((float)((_player.direction) * Math.PI / 180.0f));
			player.GetMovementStateInfo ().SetMoveDir ((float)((_player.direction) * Math.PI / 180.0f));
			player.GetMovementStateInfo().MoveType = _player.moveType;
			player.GetMovementStateInfo().freshMove = true;
		}
	}
	/// <summary>
	/// Values are written absolutely by attribute type. Both the max and the current stamina types
	/// go through SetStamina, and unknown types are ignored.
	/// </summary>
	void netReceiveAttrUpdate (MessageID _msgno, GCUpdateAttr _pack)
	{
		CharacterInfo info = WorldSystem.Instance.GetCharacterById (_pack.playerID);
		if (info != null) {
			switch (_pack.type) {
			case (int)AttrType.attr_cur_hp:
				info.SetHp (Operate_Type.OT_Absolute, _pack.attrVal);
				break;
			case (int)AttrType.attr_max_hp:
				info.GetBaseProperty ().SetHpMax (Operate_Type.OT_Absolute, _pack.attrVal);
				break;
			case (int)AttrType.attr_max_stamina:
				info.SetStamina (Operate_Type.OT_Absolute, _pack.attrVal);
				break;
			case (int)AttrType.attr_cur_stamina:
				info.SetStamina (Operate_Type.OT_Absolute, _pack.attrVal);
				break;
			case (int)AttrType.attr_move_speed_type:
				info.GetMovementStateInfo ().MoveType = _pack.attrVal;
				break;
			}
		}
	}

	/// <summary>
	/// Each guid in the pack has its drop removed from the scene.
	/// </summary>
	void netReceiveBoxInfo (MessageID _msgno, GCPushEmptyBox _pack)
	{
		for (int i = 0; i < _pack.guid.Count; ++i) {
			DropBaseManager.Instance.DestroyDrop (_pack.guid [i]);
		}

	}

	/// <summary>
	/// Type 1 creates equipment drops and any other type destroys the listed ones. Positions arrive
	/// scaled by 1000; for example x 12500 places the drop at 12.5. Each drop is created with a
	/// count of 1.
	/// </summary>
	void netReceiveDropEquips (MessageID _msgno, GCPushDropEquip _pack)
	{
        if (_pack.type == 1)
        {
            for (int i = 0; i < _pack.dropEquips.Count; ++i)
            {
                // The scene check runs for each entry, and entries that arrive while the battle
                // scene is not up are skipped rather than kept for later.
                if(GameObject.Find("gameManager") != null && BattleSceneMananger.Instance != null && BattleSceneMananger.Instance.isActiveAndEnabled)
                {
                    InnerMessage.DropEquip dropEquip = _pack.dropEquips[i];
                    DropBaseManager.Instance.CreateDropItem<TEquipDrop>(dropEquip.guid,
                        dropEquip.templateId,
                        new Vector3(dropEquip.pos.x / 1000f, dropEquip.pos.y / 1000f, dropEquip.pos.z / 1000f),
                        1,
                        dropEquip.type);
                    
                }
            }
        }else
        {
            for(int i=0;i< _pack.dropEquips.Count; ++i)
            {
                InnerMessage.DropEquip dropEquip = _pack.dropEquips[i];
                DropBaseManager.Instance.DestroyDrop(dropEquip.guid);
            }
        }
	}

	/// <summary>
	/// Updates the first weapon in the self player's list whose ID matches. nowWeapon also gets the
	/// count, which matters whenever it is a separate object from that list entry. No match leaves
	/// everything as it was.
	/// </summary>
	void receiveBulletInfo (MessageID _msgno, GCPushWeaponButtle _pack)
	{
		UserInfo user = WorldSystem.Instance.SelfPlayer;
		foreach (WeaponBaseInfo _info in user.weapons) {
			if (_info.id == _pack.weaponId) {
				_info.bulletCount = _pack.buttleNum;
				if (user.nowWeapon.id == _pack.weaponId) {
					user.nowWeapon.bulletCount = _pack.buttleNum;
				}
				break;
			}
		}
	}

	/// <summary>
	/// The connection is closed and marked offline before the result window opens, so no later
	/// battle message is handled after game over.
	/// </summary>
	void GCPushGameOver (MessageID _msgno, GCPushGameOver gameOverInfo)
	{
		NetworkManager.Instance.Close ();
		HeartManager.Instance.netWorkConnectState = NetWorkConnectState.offLine;
		UIController.Instance.BattleBalanceWindow.OpenBattleBalanceWindow (gameOverInfo);
	}

	/// <summary>
	/// The type picks how parameters is read. Most types split it on commas, and int.Parse throws
	/// on a non-numeric field.
	/// </summary>
	void GCBroadcastInfo (MessageID msgId, GCBroadcastInfo broadcastInfo)
	{
		TipsType type = (TipsType)broadcastInfo.type;
		switch (type) {
		case TipsType.BattleKill:
			if (Singleton<DataInstance>.Instance ().isZombieMode ()) {
                return;
			}
			// Expects victim, killer, weapon ID; "A,B,3" gives beKilledName A, killedName B and
			// weaponId 3. Fewer than three fields throws IndexOutOfRangeException.
			string[] temp = broadcastInfo.parameters.Split (new char[]{ ',' });

			string beHittedName = temp [0];
			string hittedName = temp [1];
			int weaponId = int.Parse (temp [2]);

			BattleKillTipsInfo battleInfo = new BattleKillTipsInfo ();
			battleInfo.tipsType = TipsType.BattleKill;
			battleInfo.killedName = hittedName;
			battleInfo.beKilledName = beHittedName;
			battleInfo.weaponId = weaponId;

			//把击杀的信息加入到消息队列当中
			TipsManager.Instance.battleKillTipsList.Enqueue (battleInfo);
			//判断队列是否正在播放
			if (!UIController.Instance.BattleKillInfoTipsWindow.isPlay) {
				// The window is started only when it is idle; a tip queued while it plays is left
				// in the queue.
				UIController.Instance.BattleKillInfoTipsWindow.ShowBattleInfoTips ();
			}

			break;
		case TipsType.OnGasDead:
			BattleKillTipsInfo battleInfo1 = new BattleKillTipsInfo ();
			battleInfo1.tipsType = TipsType.OnGasDead;
			// The whole parameter string is the name, with no splitting.
			battleInfo1.beKilledName = broadcastInfo.parameters;
			//把击杀的信息加入到消息队列当中

			TipsManager.Instance.battleKillTipsList.Enqueue (battleInfo1);
			//判断队列是否正在播放
			if (!UIController.Instance.BattleKillInfoTipsWindow.isPlay) {
				UIController.Instance.BattleKillInfoTipsWindow.ShowBattleInfoTips ();
			}

			break;
		case TipsType.Message:
			// The first field is the message ID and the rest are its arguments, so "12,x,y" calls
			// ShowMessageTips(12, ["x","y"]). With no comma the whole string is the ID and the
			// argument list is empty.
			if (broadcastInfo.parameters.Contains (",")) {
				string[] ss = broadcastInfo.parameters.Split (new char[]{ ',' });
				string[] ss_params = new string[ss.Length - 1];
				for (int i = 0; i < ss.Length - 1; i++) {
					ss_params [i] = ss [i + 1];
				}
				TipsManager.Instance.ShowMessageTips (int.Parse (ss [0]), ss_params);
			} else {
				TipsManager.Instance.ShowMessageTips (int.Parse (broadcastInfo.parameters), new string[0]);
			}
			break;
        case TipsType.IMMessage:
            // Same parsing as Message, sent to the IM tips: "12,x" gives ID 12 with the arguments
            // ["x"].
            if (broadcastInfo.parameters.Contains(","))
            {
                string[] ss = broadcastInfo.parameters.Split(new char[] { ',' });
                string[] ss_params = new string[ss.Length - 1];
                for (int i = 0; i < ss.Length - 1; i++)
                {
                    ss_params[i] = ss[i + 1];
                }
                TipsManager.Instance.ShowIMMessageTips(int.Parse(ss[0]), ss_params);
            }
            else
            {
                TipsManager.Instance.ShowIMMessageTips(int.Parse(broadcastInfo.parameters), new string[0]);
            }
            break;
        case TipsType.LoopMessage:
			// Loop messages show the raw parameter string.
			TipsManager.Instance.ShowLoopMessage (broadcastInfo.parameters);
			break;
        case TipsType.IMLoopMessage:
            TipsManager.Instance.ShowIMLoopMessage(broadcastInfo.parameters);
            break;
        }
	}

	/// <summary>
	/// Result 1 is logged; any other result is ignored here.
	/// </summary>
	void recieveWeaponChangeResult (MessageID _msgno, GCChangeEquipResult _pack)
	{
		if (_pack.result == 1) {
			GameLogger.DebugLog ("SWITCH DONE");
		}


	}

	/// <summary>
	/// The trap table is replaced by a new dictionary on every pack. Dictionary.Add throws when the
	/// pack repeats a guid.
	/// </summary>
	void recieveTrapInfos (MessageID _msgno, GCPushTrapInfos _pack)
	{
		Singleton<DataInstance>.Instance ().trapsInfo = new Dictionary<long, TrapInfo> ();
		for (int i = 0; i < _pack.trapInfos.Count; ++i) {

			Singleton<DataInstance>.Instance ().trapsInfo.Add (_pack.trapInfos [i].guid, _pack.trapInfos [i]);
		}

	}

	/// <summary>
	/// Operate 1 adds the trap and builds its model; any other value removes both. The table must
	/// already exist from recieveTrapInfos. Adding a guid already present throws before the model
	/// is built, and removing an absent guid leaves the dictionary as it was.
	/// </summary>
	void recieveTrapChangeInfo (MessageID _msgno, GCUpdateTrap _pack)
	{
		//1增加陷阱
		if (_pack.operate == 1) {
			Singleton<DataInstance>.Instance ().trapsInfo.Add (_pack.trapInfo.guid, _pack.trapInfo);
			BattleSceneMananger.Instance.dm.initTrapModel (_pack.trapInfo.guid);

		} else {
			Singleton<DataInstance>.Instance ().trapsInfo.Remove (_pack.trapInfo.guid);
			BattleSceneMananger.Instance.dm.removeTrap (_pack.trapInfo.guid);
            
		}
		//0删除陷阱
	}

	/// <summary>
	/// Looks up item and trap config by trapId and converts the position with a factor of 0.001.
	/// Squared distances are compared, so no square root is taken. Example: attackdistance 5 gives
	/// 25, and a user 4 units away (16) is inside.
	/// </summary>
	void recieveTrapActive (MessageID _msgno, GCTrapBomb _pack)
	{
		ItemModelInfo info = ItemManager.Instance.GetItemInfoById (_pack.trapId);
		TrapModelInfo trapinfo = ItemManager.Instance.GetTrapInfoById (_pack.trapId);
		Vector3 pos = Utils.ProtoVector3 (_pack.pos, 0.001f);

		float distance = trapinfo.attackdistance * trapinfo.attackdistance;
		//标记出最近的玩家
		float minDistance = 10000;
		UserInfo nearUser = null;

		for (int i = 0; i < _pack.playerIds.Count; ++i) {
			UserInfo user = WorldSystem.Instance.UserManager.GetUserInfo (_pack.playerIds [i]);
			if (user == null) {
				continue;
			}

			// Each listed user is expected to have a model; users unknown to UserManager were
			// skipped above.
			float dis2user = (pos - user.m_Instance.transform.position).sqrMagnitude;
			//判断如果是地雷的话，进行伤害计算
			if (info.subType == 7) {
				if (dis2user < distance) {
					user.BoomActiveShow (_pack);
				}
			}

			if (minDistance > dis2user) {
				nearUser = user;
				minDistance = dis2user;

			}
		}

		if (info.subType == 5) {
			//强化弹药箱无需伤害计算
		}
		if (info.subType == 6) {
			//医疗箱只需要伤害具体玩家
			if (nearUser != null) {
				nearUser.BoomActiveShow (_pack);
			}
		}
		//播放效果
		if (info.subType == 7 && BattleSceneMananger.Instance.isActiveAndEnabled) {

				// The effect plays once at the trap position, separate from the per-user display
				// above.
				BattleSceneMananger.Instance.dm.ShowBoomEffect (Utils.ProtoVector3 (_pack.pos, 0.001f));

		}

		if (info.subType == 8) {
			//诱饵无需伤害计算
		}


	}

	/// <summary>
	/// Rubbish IDs are grouped by floor into a new table: (floor 2, id 5), (2, 7), (1, 3) gives {2:
	/// [5, 7], 1: [3]}. The self player's current floor is then refreshed, and this step is skipped
	/// while SelfPlayer is null.
	/// </summary>
	void GCPushBoxInfo (MessageID _msgno, GCPushBoxInfo _pack)
	{
		//将垃圾对应的层级放到同一层
		Singleton<DataInstance>.Instance ().rubbishInfos = new Dictionary<int, List<int>> ();
		foreach (InnerMessage.RubbishInfo _rinfo in _pack.rubbishs) {
			if (!Singleton<DataInstance>.Instance ().rubbishInfos.ContainsKey (_rinfo.floor)) {
				Singleton<DataInstance>.Instance ().rubbishInfos.Add (_rinfo.floor, new List<int> ());
			}
			Singleton<DataInstance>.Instance ().rubbishInfos [_rinfo.floor].Add (_rinfo.rubbishId);
		}
		UserInfo user = MitaTec.WorldSystem.Instance.SelfPlayer;

		if (user != null) {

			BattleSceneMananger.Instance.dm.newtrashInfoFresh (user.Floor);
		}


	}

	/// <summary>
	/// Only other players are removed. Their model, user entry and gun and run audio info are
	/// cleared, then ZombileDie is called. An out message for the self player is only logged.
	/// </summary>
	void GCPushPlayerOut (MessageID _msgno, GCPushPlayerOut _pack)
	{
		GameLogger.DebugLog ("Player LEFT " + _pack.playerID);
		WorldSystem w = WorldSystem.Instance;
		UserInfo player = w.UserManager.GetUserInfo (_pack.playerID);
		if (player != null) {
			if (player.GetId () != w.PlayerSelfId) {
				UnityEngine.Object.Destroy (player.m_Instance);
				w.UserManager.RemoveUser (_pack.playerID);
                AudioInstructionsManager.Instance.RemoveGunAudioInfoById(_pack.playerID);
                AudioInstructionsManager.Instance.RemoveRunAudioInfoById(_pack.playerID);
				BattleSceneMananger.Instance.ZombileDie (true, true);
			}
		}

	}

	// An impact's damage leaves the character it hit with the hp the server gives; an NPC that
	// lives on shows the hit.
	void Msg_RC_ImpactDamage (MessageID id, Msg_RC_ImpactDamage msg)
	{
		CharacterInfo character = WorldSystem.Instance.GetCharacterById (msg.role_id);
		if (character == null) {
			return;
		}
		character.SetHp (Operate_Type.OT_Absolute, msg.hp);
		NpcView view = EntityManager.Instance.GetNpcViewById (msg.role_id);
		// The view lookup misses for ids without an NPC view, and then only hp changes.
		if (view != null && msg.hp > 0) {
			view.PlayAnimation (Animation_Type.AT_Hurt0);
		}
	}

	// An NPC casts a skill where it stands, facing the way given.
	void Msg_RC_NpcSkill (MessageID id, Msg_RC_NpcSkill msg)
	{
		NpcInfo npc = WorldSystem.Instance.NpcManager.GetNpcInfo (msg.npc_id);
		if (npc == null) {
			return;
		}
		// stand_pos is optional. Without it the NPC keeps its position, while face direction and
		// skill start still apply, in that order.
		if (msg.stand_pos != null) {
			npc.GetMovementStateInfo ().SetPosition (Utils.ProtoVector3 (msg.stand_pos, 0.01f));
		}
		ControlSystemOperation.AdjustCharacterFaceDir (msg.npc_id, msg.face_direction);
		npc.SkillController.ForceStartSkill (msg.skill_id);
	}

	void Msg_CRC_NpcStopSkill (MessageID id, Msg_CRC_NpcStopSkill msg)
	{
		// An unknown NPC id is ignored; otherwise the skill it is casting is interrupted.
		NpcInfo npc = WorldSystem.Instance.NpcManager.GetNpcInfo (msg.npc_id);
		if (npc != null) {
			npc.SkillController.ForceInterruptCurSkill ();
		}
	}

	void Msg_RC_ImpactRage (MessageID id, Msg_RC_ImpactRage msg)
	{
		CharacterInfo character = WorldSystem.Instance.GetCharacterById (msg.role_id);
		if (character != null) {
			// The server's rage value replaces the local one.
			character.Rage = msg.rage;
		}
	}

	// An impact on a character shows on it for its duration.
	void Msg_CRC_SendImpactToEntity (MessageID id, Msg_CRC_SendImpactToEntity msg)
	{
		GfxModule.Impact.GfxImpactSystem.Instance.SendImpactToCharacter (msg.target_id, msg.duration);
	}

	/// <summary>
	/// Builds the table from config, each machine in the current battle scene entered as false,
	/// then removes the IDs in the pack. Config machines 1, 2, 3 with pack {2} give {1: false, 3:
	/// false}. Removing an ID not in the table leaves it as it was.
	/// </summary>
	void gcPushVendingMachineInfo (MessageID _msgno, GCPushVendingMachineInfo _pack)
	{
		Singleton<DataInstance>.Instance ().airBoxState = new Dictionary<int, bool> ();
		foreach (VendingMachineInfo vinfo in Singleton<PBConfigReader>.Instance().DataMgr.vendingMachineInfo) {
			if (vinfo.sceneid != Singleton<DataInstance>.Instance ().curBattleSceneId) {
				continue;
			}
			Singleton<DataInstance>.Instance ().airBoxState.Add (vinfo.ID, false);
		}
		foreach (int i in _pack.machineId) {
			Singleton<DataInstance>.Instance ().airBoxState.Remove (i);
		}
	}

	void gcPushVendingMachineWarring (MessageID _msgno, GCPushVendingMachineWarring _pack)
	{
		foreach (int i in _pack.machineId) {
            // Checked per ID, so warnings that arrive while the scene or dm is inactive are
            // dropped.
            if (BattleSceneMananger.Instance.isActiveAndEnabled && BattleSceneMananger.Instance.dm.isActiveAndEnabled)
            {
                BattleSceneMananger.Instance.dm.startShowAirBoxFresh(i, _pack.time);
            }
		}
	}

	void GCPushStartCountdown (MessageID id, GCPushStartCountdown msg)
	{
		// The time is stored for MainWindowManager to read; nothing else happens here.
		MainWindowManager.Instance.startCountDown = msg.time;
	}

	public void CGQuitMatch ()
	{
		// Only sends the request; leaving the scene waits for CGJoinAndQuitMatchResult.
		CGQuitMatch msg = new CGQuitMatch ();
		NetworkManager.Instance.Send (msg);
	}

	void CGJoinAndQuitMatchResult (MessageID id, CGJoinAndQuitMatchResult msg)
	{
		// Only result 1 leaves the battle scene; other results keep the player in it.
		if (msg.result == 1) {
			//退出游戏，切换场景
			Singleton<DataInstance>.Instance ().appManager.leaveBattleScene ();
		}
	}

	// 成功击杀人或dinosaur,服务器发来击杀人数，客户端设置击杀数并发消息
	void CGPushKillInfo (MessageID id, CGPushKillInfo msg)
	{
		// The count is stored before the animation and the event, so both see the new value.
		MainWindowManager.Instance.killNum = msg.killNum;
		UIController.Instance.BattleMainWindow.PlayKillAnim ();
		if (MainWindowManager.Instance.OnKillNumChanged != null) {
			MainWindowManager.Instance.OnKillNumChanged ();
		}
	}

	void GCPushGrenadeFireBufOn (MessageID id, GCPushGrenadeFireBufOn msg)
	{
		// Players unknown to UserManager are ignored; a known one needs m_Movement set.
		UserInfo player = WorldSystem.Instance.UserManager.GetUserInfo (msg.playerId);
		if (player != null) {
			player.m_Movement.BeginGrenadeFireEffect ();
		}
	}

	void GCPushGrenadeFireBufOff (MessageID id, GCPushGrenadeFireBufOff msg)
	{
		// Mirrors the On handler and ends the effect it started.
		UserInfo player = WorldSystem.Instance.UserManager.GetUserInfo (msg.playerId);
		if (player != null) {
			player.m_Movement.EndGrenadeFireEffect ();
		}
	}

	//------------所有物品增报------------------
	public void GCPushRefreshItemInfo (MessageID id, GCPushRefreshItemInfo msg)
	{
		// Creates one item drop per entry with the server's count; positions are divided by 1000,
		// as for equipment drops.
		for (int i = 0; i < msg.rubbishs.Count; ++i) {
			RefreshItemInfo dataInfo = msg.rubbishs [i];
			DropBaseManager.Instance.CreateDropItem<TItemDrop> (
				dataInfo.guid,
				dataInfo.itemId,
				new Vector3 (dataInfo.pos.x / 1000f, dataInfo.pos.y / 1000f, dataInfo.pos.z / 1000f),
				dataInfo.num,
				dataInfo.type
			);
		}
	}

	public void GCPushFloorItemNumInfo (MessageID id, GCPushFloorItemNumInfo msg)
	{
		// Floors that FloorManager does not know are skipped.
		for (int i = 0; i < msg.floorItemNum.Count; ++i) {
			FloorInfo info = FloorManager.Instance.GetFloorInfo (msg.floorItemNum [i].floor);
			if (info != null) {
				info.dropNum = msg.floorItemNum [i].num;
			}
		}
	}

	public void GCPushDeadItems (MessageID id, GCPushDeadItems msg)
	{
		// Acts only when the guid names a known drop that is a carcass. Its item list is cleared
		// and refilled, so it mirrors the pack exactly, and an empty pack leaves it empty.
		if (DropBaseManager.Instance.dropList.ContainsKey (msg.guid)) {
			TDropBase drop = DropBaseManager.Instance.dropList [msg.guid];
			if (drop is TCarcassDrop) {
				TCarcassDrop carcassDrop = drop as TCarcassDrop;
				carcassDrop.dropItemList.Clear ();
				for (int i = 0; i < msg.bagInfos.Count; ++i) {
					BagItemInfo itemInfo = new BagItemInfo ();
					itemInfo.guid = msg.bagInfos [i].guid;
					itemInfo.itemId = msg.bagInfos [i].templateId;
					itemInfo.itemNum = msg.bagInfos [i].num;
					itemInfo.type = msg.bagInfos [i].type;
					carcassDrop.dropItemList.Add (itemInfo);
				}
			}
		}
	}

	public void GCPushPickAction (MessageID id, GCPushPickAction msg)
	{
		// Plays the pick-up animation for a known player; unknown IDs are ignored.
		UserInfo player = WorldSystem.Instance.UserManager.GetUserInfo (msg.playerID);
		if (player != null) {
			player.m_Movement.PlayPickupAnim ();
		}
	}
}
