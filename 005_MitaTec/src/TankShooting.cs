/*
 * Fires a character's weapon. For the local player it picks a target each frame, turns touch input
 * into attack rounds, works out each bullet's hit, sends an attack message and drives recoil and
 * crosshair feedback; for other characters it replays attacks that arrive in
 * m_playerInfo.attackInfo. Update runs the rounds through shared state: fireState, timer,
 * randomInfo (per-bullet results indexed by fireState) and m_targetPlayer. FixedUpdate resets the
 * shot spread, and LateUpdate bends the spine toward the camera's pitch. Start dereferences
 * m_playerInfo, so it must be assigned first, and initWeapons must run before fire audio, effects
 * and grenades have a WeaponData to work with.
 */
using System;
using MitaTec;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using BattleMessage;
using EquipmentSystem;
using InnerMessage;
using UnityEngine.Events;
using UnityEngine.UI;
using CharacterInfo = MitaTec.CharacterInfo;

public class TankShooting : MonoBehaviour
{
	public Rigidbody m_Shell;
	public Transform m_FireTransform;
	[HideInInspector]
	public bool autoRunning = false;

	/// <summary>
	/// The character whose weapon this drives; its charType selects the local-player path or the
	/// replay path in Update.
	/// </summary>
	public UserInfo m_playerInfo;
	/// <summary>
	/// Replay path only: true from otherPlayerStartAttack until timer reaches the weapon's
	/// AttackTime.
	/// </summary>
	bool m_Fired = false;
	/// <summary>
	/// Set by reloadBullet and cleared in Update once timer reaches reloadTime; while it is set,
	/// Update returns before any other logic.
	/// </summary>
	bool reloading;
	Animator anim;
	AnimatorStateInfo currentBaseState;
	/// <summary>
	/// Current target, or null for none. On the local path autoAim and checkHitStatus clear and
	/// rebuild it on every idle frame.
	/// </summary>
	TargetPlayerInfo m_targetPlayer;
	private float m_searchRadius = 12.0f;
	GameObject m_targetTrash = null;

	PlayerShooting m_shootShow;
	SpriteRenderer m_rangeSp = null;
	Canvas m_shootRange = null;
	/// <summary>
	/// Seconds since the current reload or attack round began; startReloadBullet's caller,
	/// fireStart and otherPlayerStartAttack reset it to 0.
	/// </summary>
	float timer = 0f;

	WeaponBaseInfo m_weaponInfo;

	/// <summary>
	/// WeaponData on the equipped model, assigned at the end of initWeaponSubs; while it is null,
	/// shot audio, muzzle effects and grenade hand-off are skipped.
	/// </summary>
	WeaponData weapon = null;
	Dictionary<string, string> m_anim_parm = new Dictionary<string, string> ();
	/// <summary>
	/// -1 when idle; during a round, the index of the next bullet to process, rising up to
	/// countsPerAttack.
	/// </summary>
	int fireState = -1;
	private float spPlus = 1;
	/// <summary>
	/// Config ID to value, filled in Start; Dictionary.Add throws on a duplicate ID.
	/// </summary>
	Dictionary<int, int> baseset = new Dictionary<int, int> ();
	LineRenderer m_linex = null;
	Transform trashTemp = null;
	float harf = 0.95f;
	GameObject bulletModel = null;
	GameObject bloodPatical = null;
	GameObject brickPatical = null;
	List<BulletInfo> randomInfo = new List<BulletInfo> ();
	/// <summary>
	/// Set once a round has processed every bullet, and cleared again by fireStart.
	/// </summary>
	bool hurtSended = false;
	/// <summary>
	/// Height above a target's root where the crosshair is placed and the spine aims.
	/// </summary>
	float aimhigh = 1.6f;

	//自己参数
	Transform cameraTf;
	/// <summary>
	/// Offsets above the root used as the ray origin for standing (high) and crouching (low)
	/// shooters, and as aim points on targets.
	/// </summary>
	Vector3 shootHighPos = new Vector3 (0, 1.6f, 0);
	Vector3 shootLowPos = new Vector3 (0, 0.6f, 0f);
	Vector3 fromPos;
    bool firing = false;
    /// <summary>
    /// Rounds fired in the current burst. FixedUpdate resets it after intervalDef seconds without a
    /// round; attackShakeCam uses it to pick the recoil step and changeAimCrossMin to size the
    /// crosshair.
    /// </summary>
    int attackTimes = 0;  //射击次数
	float interval = 0f;   //射击间隔
	/// <summary>
	/// Replaced in initWeaponSubs by the crosshair config's colddowntime in milliseconds divided by
	/// 1000, e.g. 500 becomes 0.5 s.
	/// </summary>
	float intervalDef = 0.8f;   //射击间隔
	bool stand = true;  //站立状态
	bool standTemp = true;   //缓存站立姿态，用于判断变化刷新准星
	float startCountTime = 0;
	bool runTemp;
	bool leftFire = false;
	/// <summary>
	/// Held true while the "aimpad" touch pad is pressed; gunStartCount needs it.
	/// </summary>
	public bool padFire = false;

	/// <summary>
	/// Holders for models of unequipped weapons: index 0 is the chest child "backR", index 1 is
	/// "backL".
	/// </summary>
	List<Transform> backs = new List<Transform> ();
	/// <summary>
	/// Camera kick for the current frame, x vertical and y horizontal, written by the shake
	/// coroutines and zero when no kick applies.
	/// </summary>
	public Vector2 camBonce = Vector2.zero;
	/// <summary>
	/// Hit-height bands for checkHitStatus: a hit above y counts as zone 3, below x as zone 1,
	/// otherwise zone 2. Standing, crouching and not-normal targets each use their own band.
	/// </summary>
	Vector3 standPosHigh = new Vector3 (0.8f, 1.7f, 1.95f);
	Vector3 sneakPosHigh = new Vector3 (0.5f, 0.9f, 1.1f);
	Vector3 deadingPos = new Vector3 (0.5f, 0.5f, 0.5f);
	/// <summary>
	/// Seconds the aim pad must be held before the first shot of a burst in attackMode 1.
	/// </summary>
	float attackPreTime = 0.2f;
	/// <summary>
	/// Throwable model captured by initWeaponSubs; otherPlayerStartAttack hands the received flight
	/// path to it once and then clears it.
	/// </summary>
	GameObject lastGrenadeObj = null;
	/// <summary>
	/// Zone from the last checkHitStatus ray (0 none, 1–3 as set there); fireStart copies it into
	/// each hit bullet when attackMode is 1.
	/// </summary>
	int HitPos = 0;
	/// <summary>
	/// Handle of the running ReturnShakeCam, kept so a new shot can stop the camera's return.
	/// </summary>
	Coroutine bonceCor = null;
	public AIMMODE aimMode;

	void Awake ()
	{
		anim = GetComponentInChildren<Animator> ();
		// The order of these two Adds fixes the indices that initWeaponSubs uses to place back
		// models.
		backs.Add (anim.GetBoneTransform(HumanBodyBones.Chest).Find("backR"));
		backs.Add (anim.GetBoneTransform(HumanBodyBones.Chest).Find("backL"));
		// First Canvas under the character; turnToNormal empties the fill of its first Image.
		m_shootRange = GetComponentInChildren<Canvas>();
	}

	void OnEnable ()
	{
	}

	// Use this for initialization
	void Start ()
	{
		// Cached here and refreshed by initWeapons when the weapon changes.
		m_weaponInfo = m_playerInfo.nowWeapon;

		List<config.BaseSet> sets = Singleton<PBConfigReader>.Instance ().DataMgr.baseSet;
		foreach (var item in sets) {
			baseset.Add (item.ID, item.value);
		}

		// Only the local player binds the camera and touch controls; other characters are driven
		// by received attacks.
		if (m_playerInfo.charType == CharType.SELF_PLAYER) {

			cameraTf = Camera.main.transform;

			// "TestPad" sets firing while it is touched, and "aimpad" sets padFire.
			ETCTouchPad _tp = ETCInput.GetControlTouchPad ("TestPad");
			ETCTouchPad _tp1 = ETCInput.GetControlTouchPad ("aimpad");
			Image _joyShow = _tp.transform.GetChild (0).GetComponent<Image>();
			// Idle look of the pad knob is half alpha at 0.8 scale; while touched it is full alpha
			// at 1.1 scale.
			_joyShow.color = new Color (1, 1, 1, 0.5f);
			_joyShow.transform.localScale = new Vector3 (0.8f, 0.8f, 0.8f);
			if (_tp != null) {
				_tp.onTouchStart.AddListener (() => {
					_joyShow.color = new Color (1, 1, 1, 1f);
					_joyShow.transform.localScale = new Vector3 (1.1f, 1.1f, 1.1f);
					firing = true;
				});
				_tp.onTouchUp.AddListener (() => {
					_joyShow.color = new Color (1, 1, 1, 0.5f);
					_joyShow.transform.localScale = new Vector3 (0.8f, 0.8f, 0.8f);
					firing = false;
				});
			}

			// Holds leftFire while the button is down; Update treats it as fire input just like
			// firing.
			ETCButton _btn = ETCInput.GetControlButton ("leftFireBtn");
			if (_btn != null) {
				_btn.onDown.AddListener (() => {
					leftFire = true;
				});
				_btn.onUp.AddListener (() => {
					leftFire = false;
				});
			}

			if (_tp1 != null) {
				_tp1.onTouchStart.AddListener (() => {
					padFire = true;
				});
				_tp1.onTouchUp.AddListener (() => {
					padFire = false;
				});
			}
		}
	}

	// Update is called once per frame
	void Update ()
	{
		// Nothing runs, including reload timing, while the character is not in the normal state.
		if (!m_playerInfo.IsNormal ())
		
			return;
		
		// Reload gate: timer counts from the 0 set before startReloadBullet, and once it reaches
		// reloadTime the frame continues into normal logic.
		if (reloading) {
			timer += Time.deltaTime;
			if (timer >= m_weaponInfo.reloadTime) {
				reloading = false;
			} else {
				return;
			}
		} 
		stand = m_playerInfo.m_standing;
		// Replay path for characters other than the local player.
		if (m_playerInfo.charType != CharType.SELF_PLAYER) {
			if (m_Fired) {
				timer += Time.deltaTime;
				// Bullet schedule: multi-bullet weapons with bulletTime 0 release every bullet at
				// once; melee releases one bullet per frame after 30% of AttackTime; otherwise
				// bullet i fires once timer reaches bulletTime × i. With bulletTime 0.1 and 3
				// bullets, that is at 0, 0.1 and 0.2 s.
				if (m_weaponInfo.countsPerAttack > 1 && m_weaponInfo.bulletTime == 0 && fireState < m_weaponInfo.countsPerAttack) {
					for (int i = 0; i < m_weaponInfo.countsPerAttack; i++) {
						hitNow ();
						fireState ++;
					}
				} else if (m_weaponInfo.distanceType == WEAPON_POS_TYPE.NEAD && timer >= m_weaponInfo.AttackTime * 0.3f && fireState < m_weaponInfo.countsPerAttack) {
					hitNow ();
					fireState++;
				} else if (timer >= m_weaponInfo.bulletTime * fireState && fireState < m_weaponInfo.countsPerAttack) {
					hitNow ();
					fireState ++;
				}

				// The round ends 0.01 s before AttackTime, and the target is cleared.
				if (timer >= m_weaponInfo.AttackTime - 0.01) {
					m_Fired = false;
					turnToNormal ();
                    anim.SetBool (CharacterInfo.AnimParamDict ["fire"], false);
				}
			} else {
				// A received attack is picked up only between rounds, never in the middle of one.
				if (m_playerInfo.attackInfo != null) {
					otherPlayerStartAttack ();
				}
			}

		} else {
			// During a local round the crosshair follows the target. When fireStart found no enemy
			// it targets the own object, whose id equals the own id, so the crosshair resets
			// instead.
			if (fireState > -1) {
				if (!m_targetPlayer.isPlayer () || (m_targetPlayer.isPlayer () && MitaTec.WorldSystem.Instance.UserManager.GetUserInfo (m_targetPlayer.getPlayerId ()) != null
				    && m_targetPlayer.getPlayerId () != m_playerInfo.GetId () && m_targetPlayer.getGameObject () != null)) {
					UIController.Instance.BattleAimWindow.setPosition (Camera.main.WorldToScreenPoint (m_targetPlayer.getGameObject ().transform.position + new Vector3 (0, aimhigh, 0)));
				} else {
					UIController.Instance.BattleAimWindow.ResetPositon ();
				}
			} else {
				// Idle target search: attackMode 1 uses the camera-centre ray in checkHitStatus,
				// any other mode the screen window in autoAim.
				if (Singleton<DataInstance>.Instance ().attackMode == 1) {
					checkHitStatus (); 
				} else {
					autoAim ();   //瞄准逻辑 
				}
				// targetUid is published only for another player and only while
				// m_playerInfo.target is set; otherwise it is 0.
				if (m_targetPlayer != null) {
					UIController.Instance.BattleAimWindow.setPosition (Camera.main.WorldToScreenPoint (m_targetPlayer.getGameObject ().transform.position + shootHighPos));
					Singleton<DataInstance>.Instance ().targetUid = 0;
					if (m_playerInfo.target != null && m_targetPlayer.isPlayer () && m_targetPlayer.getPlayerId () != m_playerInfo.GetId ()) {
						Singleton<DataInstance>.Instance ().targetUid = m_targetPlayer.getPlayerId ();
					}
				} else {
					Singleton<DataInstance>.Instance ().targetUid = 0;
					UIController.Instance.BattleAimWindow.ResetPositon ();
					m_playerInfo.target = null;
				}
			}
			bool _gunStartCount = gunStartCount ();

			bool _firestate = _gunStartCount || firing || leftFire;
			// Movement is interrupted during a round and while any fire input is active.
			GetComponent<TankMovement> ().runInterrupt = fireState > -1 ? true : _firestate;
			if (fireState > -1 || _firestate) {
				GetComponent<TankMovement> ().stopViewing ();      
			}
			if (fireState > -1) {
				interval = 0;
				timer += Time.deltaTime;
				// Round end: fireState returns to -1, the kick is cleared and ReturnShakeCam pulls
				// the camera back. Aim stays on while the fire pad is still held.
				if (timer >= m_weaponInfo.AttackTime) {
					GameLogger.DebugLog ("自己攻击完成");
					fireState = -1;

					camBonce = Vector2.zero;
					turnToNormal ();
					if (bonceCor != null) {
						StopCoroutine (bonceCor);
					}
					bonceCor = StartCoroutine (ReturnShakeCam ());
				
					if (!firing) {
						anim.SetBool (CharacterInfo.AnimParamDict ["aim"], false);
					}
					anim.SetBool (CharacterInfo.AnimParamDict ["fire"], false);
				} else {
					//沟通攻击次数
					if (fireState == 0) {
						if (m_playerInfo.attackInfo == null) {
							if (!HeroProperty.Instance.tutorial) {
								GameLogger.DebugLog ("消息未接收" + m_weaponInfo.AttackTime);
								return;
							}
						} 

					} 
					
					// The server's per-bullet results replace the local ones, padded with misses
					// pointing forward up to countsPerAttack; with 5 bullets and 3 results, two
					// misses are added. attackInfo is then cleared so it is consumed once.
					if (m_playerInfo.attackInfo != null) {
						randomInfo = new List<BulletInfo> ();
						if (m_playerInfo.attackInfo.bulletInfo.Count > 0) {
							for (int i=0; i<m_playerInfo.attackInfo.bulletInfo.Count; i++) {
								randomInfo.Add (m_playerInfo.attackInfo.bulletInfo [i]);
							}
						} 
						if (randomInfo.Count < m_weaponInfo.countsPerAttack) {
							int _cunt = m_weaponInfo.countsPerAttack - randomInfo.Count;
							for (int i=0; i<_cunt; i++) {
								BulletInfo _b = new BulletInfo { percent = 0, isHit = false, dirPos = Utils.Vector3ToProto (transform.forward, 1000) };
								randomInfo.Add (_b);
							}
						} 
						m_playerInfo.attackInfo = null; 
					}
					// In the tutorial every bullet is forced to a hit, overriding any server
					// result.
					if (HeroProperty.Instance.tutorial) {
						randomInfo = new List<BulletInfo> ();
						int _cunt = m_weaponInfo.countsPerAttack;
						for (int i=0; i<_cunt; i++) {
							BulletInfo _b = new BulletInfo { percent = 100, isHit = true, dirPos = Utils.Vector3ToProto (transform.forward, 1000) };
							randomInfo.Add (_b);
						}
					}

					if (!anim.GetBool (CharacterInfo.AnimParamDict ["aim"])) {
						turnToAttacking (); 
					}
					// Same schedule as the replay path, except that melee releases its single
					// bullet once 0.03 s have passed.
					if (m_weaponInfo.countsPerAttack > 1 && m_weaponInfo.bulletTime == 0 && fireState < m_weaponInfo.countsPerAttack) {
						for (int i = 0; i < m_weaponInfo.countsPerAttack; i++) {
							hitNow ();
							fireState ++;
						}
					} else {
						if (m_weaponInfo.distanceType == WEAPON_POS_TYPE.NEAD && timer >= 0.03f && fireState < 1) {
							hitNow ();
							fireState++;
						}
						if (m_weaponInfo.distanceType != WEAPON_POS_TYPE.NEAD && timer >= m_weaponInfo.bulletTime * fireState && fireState < m_weaponInfo.countsPerAttack) {
							hitNow ();
							fireState ++;
						}
					}

					if (!hurtSended && fireState == m_weaponInfo.countsPerAttack) {
						hurtSended = true;
					}
				}
				return;
			} else if (_firestate) {
				if (!stand) {
					if (m_weaponInfo.distanceType == WEAPON_POS_TYPE.LONGGUN || m_weaponInfo.distanceType == WEAPON_POS_TYPE.SHORTGUN) {
						GetComponent<TankMovement> ().standSwitch ();
						return;
					}
				}
				turnToAttacking ();
				// An empty magazine on a ranged, non-grenade weapon starts a reload only when the
				// bag holds at least one of its bullet type; otherwise the input does nothing.
				if (!reloading && m_weaponInfo.distanceType != WEAPON_POS_TYPE.NEAD && m_weaponInfo.distanceType != WEAPON_POS_TYPE.GRENADE && m_playerInfo.nowWeapon.bulletCount < 1) {
					if (BagManager.Instance.getBagItemNumById (m_weaponInfo.bulletType) >= 1) {
						timer = 0;
						startReloadBullet ();
					}
				} else if (!reloading && fireState == -1) {
					interval = 0;
					if (m_targetPlayer != null) {
						fireStart ();
					} else {
						timer = 0;
						// With no target found, the own object becomes the target so fireStart and
						// checkHit always have one to read.
						m_targetPlayer = new TargetPlayerInfo (gameObject);
						fireStart ();
					}
					// Stopping the camera's return lets recoil build up across back-to-back
					// rounds.
					if (bonceCor != null) {
						StopCoroutine (bonceCor);
					}
				}

			} else {
				anim.SetBool (CharacterInfo.AnimParamDict ["fire"], false);
				anim.SetBool (CharacterInfo.AnimParamDict ["aim"], false);
				turnToNormal ();
			} 
		}
	}

	/// <summary>
	/// Auto-fire while the aim pad is held in attackMode 1 and a target is locked; never at a
	/// teammate. The first shot of a burst waits until the held time exceeds attackPreTime, roughly
	/// a dozen frames at 60 fps for 0.2 s, and later shots in the burst fire at once. A true result
	/// lasts one call, after which the counter resets.
	/// </summary>
	bool gunStartCount ()
	{
		if (Singleton<DataInstance>.Instance ().attackMode == 1 && padFire && m_targetPlayer != null) {
			if (Singleton<TeamManager>.Instance ().IsTeamMember (m_targetPlayer.getPlayerId ())) {
				return false;
			}
			if (attackTimes < 1) {
				if (startCountTime > attackPreTime) {
					startCountTime = 0;
					return true;
				} else {
					startCountTime += Time.deltaTime;
					return false;
				}
			} else {
				startCountTime = 0;
				return true;
			}
		} else {
			startCountTime = 0;
			return false;
		}
	}

	/// <summary>
	/// Starts replaying a received attack. It copies the bullet results, resolves the target
	/// through UserManager and pads missing ranged bullets with entries that have percent 100 but
	/// isHit false. It also plays the shot audio and effect when a weapon model is ready.
	/// </summary>
	void otherPlayerStartAttack ()
	{
		if (!anim.GetBool (CharacterInfo.AnimParamDict ["aim"])) {
			turnToAttacking (); 
		} 
		anim.SetBool (CharacterInfo.AnimParamDict ["fire"], true); 
		timer = 0.0f;
		fireState = 0;
		randomInfo.Clear ();
        if (weapon != null && !FloorManager.Instance.CHANGE_FLOOR) {
            long playerId = m_playerInfo.GetId();
            weapon.playShootAudio(() => {
                OnShootAudioPlayEnd(playerId);
            });
            weapon.playShotEffet (m_playerInfo.nowWeapon.bulletTime);
            OnShootAudioPlay(playerId);
		}

		fromPos = transform.position;

		// attackInfo must be non-null here; Update calls this only after checking it.
		for (int i=0; i<m_playerInfo.attackInfo.bulletInfo.Count; i++) {
			randomInfo.Add (m_playerInfo.attackInfo.bulletInfo [i]);
		}

		UserInfo m_targetUser = MitaTec.WorldSystem.Instance.UserManager.GetUserInfo ((int)m_playerInfo.attackInfo.targetId);
		if (null != m_targetUser) {
			m_targetPlayer = new TargetPlayerInfo (m_targetUser.m_Instance);
		}
		if (m_weaponInfo.distanceType != WEAPON_POS_TYPE.NEAD && m_weaponInfo.distanceType != WEAPON_POS_TYPE.GRENADE && randomInfo.Count < m_playerInfo.nowWeapon.countsPerAttack) {
			int _cunt = m_weaponInfo.countsPerAttack - randomInfo.Count;
			for (int i=0; i<_cunt; i++) {
				BulletInfo _b = new BulletInfo { percent = 100, isHit = false, dirPos = Utils.Vector3ToProto (transform.forward, 1000) };
				randomInfo.Add (_b);
			}
		}
		// A received throw scales the path back with 0.001, the inverse of the 1000 factor
		// fireStart encodes with, and triggers the model captured at equip. That model is used for
		// one throw only.
		if (m_playerInfo.attackInfo.grenadeInfo.Count > 0) {
			Grenade _gg = null;
			if (lastGrenadeObj != null) {
				_gg = lastGrenadeObj.GetComponent<Grenade> ();
				lastGrenadeObj = null;
			}
			List<Grenade.PathPos> _p = new List<Grenade.PathPos> ();
			foreach (var item in m_playerInfo.attackInfo.grenadeInfo[0].flyPath) {
				_p.Add (new Grenade.PathPos (Utils.ProtoVector3 (item.pos, 0.001f), Utils.ProtoVector3 (item.vec, 0.001f)));
			}
			if (_gg != null) {
				_gg.flyPathPoses = _p;
				_gg.isTriggered = true; 
			} 
		}
		m_playerInfo.attackPlayedTime = 0f;
		m_playerInfo.attackInfo = null;
		m_Fired = true;
	}

	/// <summary>
	/// Runs after animation, so the spine rotation applied here overrides the animated pose for
	/// this frame.
	/// </summary>
	void LateUpdate ()
	{
		if (m_playerInfo.charType == CharType.SELF_PLAYER) {
			AlignBonesWhileAiming ();
		}
	}

	void AlignBonesWhileAiming ()
	{
		if (anim == null)
			return;

		Transform trans = anim.GetBoneTransform (HumanBodyBones.Spine);
		Quaternion _quater = trans.rotation;

		Vector3 targetPoint = cameraTf.position + cameraTf.forward * 10f;
		float angle = Vector3.Angle ((new Vector3 (targetPoint.x, 0, targetPoint.z) - transform.position).normalized, transform.forward);
		float targetAngle = cameraTf.eulerAngles.x;
		bool isTar = false;

		if (m_targetPlayer != null) {
			if (!m_targetPlayer.isPlayer () || (m_targetPlayer.isPlayer () && m_playerInfo.GetId () != m_targetPlayer.getPlayerId () && m_targetPlayer.getGameObject () != null)) {
				targetPoint = new Vector3 (0, aimhigh, 0) + m_targetPlayer.getGameObject ().transform.position;
				isTar = true;
				angle = Vector3.Angle ((m_targetPlayer.getGameObject ().transform.position - transform.position).normalized, transform.forward);
			}
		}
			
		// Pitches the spine about the character's right axis by the camera's x Euler angle, so the
		// upper body follows the camera. Looking up 10° reads as 350°, which is the same rotation
		// as −10°.
		trans.RotateAround (trans.position, transform.right, cameraTf.eulerAngles.x);
	}

	/// <summary>
	/// Sets the Animator's weapon type and aim flag; callers check the aim flag first to avoid
	/// setting it again.
	/// </summary>
	void turnToAttacking ()
	{
		anim.SetInteger (CharacterInfo.AnimParamDict ["weapon"], m_playerInfo.nowWeapon.gunType);
		anim.SetBool (CharacterInfo.AnimParamDict ["aim"], true);
	}

	/// <summary>
	/// Drops the target and the replay flag and empties the range indicator; both paths call it
	/// when a round ends or input stops.
	/// </summary>
	void turnToNormal ()
	{
		if (m_shootRange) {
			m_shootRange.gameObject.GetComponentInChildren<Image> ().fillAmount = 0f;
		}
		m_targetPlayer = null;
		m_Fired = false;
	}

	/// <summary>
	/// Leaves the aiming camera before reloading. The caller sets timer to 0, because Update's
	/// reload gate measures reloadTime with it.
	/// </summary>
	public void startReloadBullet ()
	{
		GetComponent<TankMovement> ().runInterrupt = true;
		if (m_playerInfo.isSelfPlayer () && BattleSceneMananger.Instance.camMg.cameraState == CamerasManager.CAM_STATE.AIM_CAM) {
			AimManager.Instance.OnToggleSight ();
		}
		StartCoroutine (reloadBullet ());
	}

	/// <summary>
	/// Suspends the fire animation for the reload, tells the server which weapon is refilled, and
	/// restores the previous fire flag after reloadTime.
	/// </summary>
	IEnumerator reloadBullet ()
	{
		reloading = true;
		bool _isfireing = anim.GetBool (CharacterInfo.AnimParamDict ["fire"]);
		anim.SetBool (CharacterInfo.AnimParamDict ["fire"], false);
		anim.SetBool (CharacterInfo.AnimParamDict ["reload"], true);
		CGFillButtle _pack = new CGFillButtle ();
		_pack.weaponId = m_weaponInfo.id;
		NetworkManager.Instance.Send (_pack);
		if (m_playerInfo.isSelfPlayer () && weapon != null) {
			weapon.playReloadAudio ();
		}
		yield return new WaitForSeconds (m_weaponInfo.reloadTime);
		anim.SetBool (CharacterInfo.AnimParamDict ["reload"], false);
		anim.SetBool (CharacterInfo.AnimParamDict ["fire"], _isfireing);
	}

	/// <summary>
	/// In FixedUpdate, Time.deltaTime reports the fixed step. The crosshair is refreshed when
	/// stance or the running flag (Animator speed above 0.2) changes.
	/// </summary>
	void FixedUpdate ()
	{
		if (m_playerInfo.isSelfPlayer ()) {
			interval += Time.deltaTime;
			if (stand != standTemp || (anim.GetFloat (CharacterInfo.AnimParamDict ["speed"]) > 0.2) != runTemp) {
				standTemp = stand;
				runTemp = anim.GetFloat (CharacterInfo.AnimParamDict ["speed"]) > 0.2;
				changeAimCrossMin ();
			}
			// Update keeps interval at 0 while a round runs, so this resets the burst only after
			// intervalDef seconds without shooting.
			if (interval >= intervalDef && attackTimes > 0) {
				attackTimes = 0;
				changeAimCrossMin ();
			}
		}
	}

	void attackAutoTurn ()
	{
		if (m_playerInfo.charType != CharType.SELF_PLAYER) {
			Rigidbody _rigid = GetComponent<Rigidbody> ();
			Quaternion _rot = _rigid.transform.rotation;
			if (m_targetPlayer != null) {
				_rot = Quaternion.LookRotation (m_targetPlayer.getGameObject ().GetComponent<Transform> ().position - transform.position);
			}
			if (Mathf.Abs (Quaternion.Angle (_rigid.transform.rotation, _rot)) > 10f) {
				_rigid.MoveRotation (_rot);
			}
		}
	}

	//根据身体朝向判定瞄准逻辑
	void autoAim ()
	{
		// Weapons with gunType 14 or 15, which fireStart handles through a Grenade, never
		// auto-aim.
		m_targetPlayer = null;
		if (m_weaponInfo.gunType == 14 || m_weaponInfo.gunType == 15)
			return;
		//自动瞄准

		Vector3 pos = transform.position + (transform.right * 0.4f) + (transform.forward * 0.4f);
		Collider[] targets = Physics.OverlapSphere (pos, m_weaponInfo.distance, LayerMask.GetMask ("players"));
		Vector2 area = m_weaponInfo.aimArea;

		// Viewport point above the own root; a candidate must have a greater viewport z, that is,
		// lie deeper in view than the shooter.
		Vector3 target = Camera.main.WorldToViewportPoint (transform.position + new Vector3 (0, 1.9f, 0));
		float minAngle = 10000f;
		for (int tagIndex = 0; tagIndex < targets.Length; tagIndex++) {
			Transform tagPos = targets [tagIndex].transform;
			UserInfo tempUser = null;
			bool _isNpc = false;
			// Objects with TankMovement are players, skipping self and the dead; an object without
			// one counts only if it is an NPC, skipping dead ones and those with Hp below 1.
			TankMovement tempTank = tagPos.GetComponent<TankMovement> (); 
			if (tempTank == null) {
				_isNpc = TargetPlayerInfo.isNpc (tagPos.gameObject);
			}
			if (!_isNpc) {
				if (tempTank == null) {
					continue;
				}
				tempUser = tempTank.m_playerInfo;
				if (tempUser.GetId () == MitaTec.WorldSystem.Instance.PlayerSelfId || 
					tempUser.IsDead()) { 
					continue;
				} 
			} else {
				NpcInfo _ninfo = TargetPlayerInfo.tryGetNpcInfo (tagPos.gameObject);
				if (_ninfo != null && (_ninfo.IsDead () || _ninfo.Hp < 1)) {
					continue;
				}
			}
		
			Vector3 _ctP = Camera.main.WorldToViewportPoint (tagPos.position + new Vector3 (0, 1, 0));
			//判定目标是否在可视范围内
			int _weaponDis = m_weaponInfo.distance;

			bool _isin = false;
			if (m_weaponInfo.distanceType != WEAPON_POS_TYPE.NEAD) {
				float _tmpx = m_weaponInfo.distance;

				// For ranged weapons the screen window narrows with range: width = clamp(0.02 +
				// ((D−d)/D)^2.9, 0, 1) × aimArea.x. With D 30 and d 15 that is 0.02 + 0.134 =
				// 0.154 of aimArea.x, centred on the screen.
				_tmpx = Mathf.Pow(_weaponDis- (tagPos.position - transform.position).magnitude, 2.9f)/ Mathf.Pow(_weaponDis, 2.9f);
				_tmpx = Mathf.Clamp(0.02f + _tmpx, 0, 1) * area.x;
				Rect _area = new Rect (new Vector2 (0.5f - 0.5f * _tmpx, 0.5f - 0.5f * area.y), new Vector2 (_tmpx, area.y));
				_isin = _area.Contains (new Vector2 (_ctP.x, _ctP.y));
			} else {   //近战
				Vector3 _targetPos = transform.InverseTransformPoint (tagPos.position);
				// Melee uses a local-space rectangle: x from 0.4 − D/3 with width D/1.5, z from 0
				// to D. For D 3 that is x −0.6 to 1.4 and z 0 to 3.
				Rect _areaResult = new Rect (new Vector2 (0.4f - m_weaponInfo.distance / 3f, 0), new Vector2 (m_weaponInfo.distance / 1.5f, m_weaponInfo.distance));
				_isin = _areaResult.Contains (new Vector2 (_targetPos.x, _targetPos.z));
			}

			if (_ctP.z > target.z) { 
				if (_isin) {
					// Compares the whole viewport vector, including its depth z, so nearer and
					// more central candidates score lower.
					if (m_targetPlayer == null || (m_targetPlayer != null && minAngle >= _ctP.sqrMagnitude)) {
						float _hh = 1.7f;
						if (!_isNpc) {
							// Aim height is 1.3 when MoveType % 100 is at most 9, otherwise 1.7;
							// NPCs always use 1.7.
							_hh = ((tempUser.GetMovementStateInfo ().MoveType % 100) <= 9) ? 1.3f : 1.7f;
						}
						// Three rays from the neck at the aim height and 0.25 and 0.5 below it;
						// the first ray whose first hit, on any layer but 14, is the candidate
						// itself accepts that candidate.
						for (int i = 0; i < 3; i++) {
							Ray hitRay = new Ray ();
							hitRay.origin = anim.GetBoneTransform (HumanBodyBones.Neck).position;
							hitRay.direction = (tagPos.position + new Vector3 (0, _hh - 0.25f * i, 0)) - hitRay.origin;
							Debug.DrawRay (hitRay.origin, hitRay.direction * 30, Color.green);
							RaycastHit _hit; 
							if (Physics.Raycast (hitRay, out _hit, m_weaponInfo.distance * 2, ~(1 << 14))) { 
								if (_hit.transform.Equals (tagPos)) {
									m_targetPlayer = new TargetPlayerInfo (tagPos.gameObject);
									m_playerInfo.target = tagPos;
									if (m_targetPlayer.isPlayer () && TutorialManager.Instance.isInGuide ()) {
										NotificationCenter.Instance.postNotification ("GUIDE_AIM_PLAYER", tempUser); 
									}
									minAngle = _ctP.sqrMagnitude;
									break;
								}
							} 
						}
					}
				}
			}    
		}
	}

	/// <summary>
	/// The first candidate that passes wins (break), not the nearest one. For ranged weapons an NPC
	/// struck by the ray passes too, hit in the body (the guide's monsters are shot so).
	/// </summary>
	void checkHitStatus ()
	{
		m_targetPlayer = null;
		Rigidbody _rigid = GetComponent<Rigidbody> ();
		float _lineDis;
		_lineDis = (new Vector3 (cameraTf.position.x, 0, cameraTf.position.z) - transform.position).magnitude;
		// The ray starts at getFirePos and follows the camera's forward direction, so it checks
		// what lies under the screen centre.
		Vector3 pos = getFirePos ();
		Collider[] targets = Physics.OverlapSphere (pos, m_weaponInfo.distance, LayerMask.GetMask ("players"));
		float minDis = Mathf.Pow (m_weaponInfo.distance, 2);
		for (int tagIndex = 0; tagIndex < targets.Length; tagIndex++) {
			Transform tagPos = targets [tagIndex].transform;
			UserInfo tempUser = null;
			bool _isNpc = false;
			TankMovement tempTank = tagPos.GetComponent<TankMovement> (); 
			if (tempTank == null) {
				_isNpc = TargetPlayerInfo.isNpc (tagPos.gameObject);
			}
			if (!_isNpc) {
				if (tempTank == null) {
					continue;
				}
				tempUser = tempTank.m_playerInfo;
				if (tempUser.GetId () == MitaTec.WorldSystem.Instance.PlayerSelfId || 
					tempUser.IsDead()) { 
					continue;
				} 
			} else {
				NpcInfo _ninfo = TargetPlayerInfo.tryGetNpcInfo (tagPos.gameObject);
				if (_ninfo != null && (_ninfo.IsDead () || _ninfo.Hp < 1)) {
					continue;
				}
			}

			int _weaponDis = m_weaponInfo.distance;
			bool _isin = false;
			if (m_weaponInfo.distanceType != WEAPON_POS_TYPE.NEAD) {
				Ray ray = new Ray (pos, Camera.main.transform.forward);
				Debug.DrawRay (ray.origin, ray.direction * 30, Color.green);
				RaycastHit _hit; 
				// HitPos is reset for each candidate, so only the accepted candidate's zone
				// remains.
				HitPos = 0;
				if (Physics.Raycast (ray, out _hit, m_weaponInfo.distance, ~(1 << 14))) {
					if (_hit.transform.Equals (tagPos)) {
						TargetPlayerInfo m_targetUser = new TargetPlayerInfo (tagPos.gameObject);
						if (m_targetUser.isPlayer ()) {
							_isin = true;
							// Height of the impact above the target's root. For a standing, normal
							// target (band 0.8 to 1.7), 1.75 gives zone 3, 1.2 gives zone 2 and
							// 0.5 gives zone 1.
							float _height = (_hit.point - _hit.transform.position).y;
							Vector3 _posTmp = tempUser.IsNormal () ? (tempUser.m_standing ? standPosHigh : sneakPosHigh) : deadingPos;
							if (_height > _posTmp.y) {
								HitPos = 3;
							} else if (_height < _posTmp.x) {
								HitPos = 1;
							} else {
								HitPos = 2;
							}
						} else {
							_isin = true;
							HitPos = 2;
						}
					} else {
						HitPos = 0;
					}
				}
			} else {   //近战
				Vector3 _targetPos = transform.InverseTransformPoint (tagPos.position + Vector3.up);
				Rect _areaResult = new Rect (new Vector2 (0.4f - m_weaponInfo.distance/3f, 0), new Vector2 (m_weaponInfo.distance/1.5f, m_weaponInfo.distance));
				_isin = _areaResult.Contains (new Vector2 (_targetPos.x, _targetPos.z));
				if (_isin) {
					HitPos = 2;
				}
			}

			if (_isin) {
				m_targetPlayer = new TargetPlayerInfo (tagPos.gameObject);
				m_playerInfo.target = tagPos;
				if (TutorialManager.Instance.isInGuide()) {
					NotificationCenter.Instance.postNotification ("GUIDE_AIM_PLAYER", tempUser); 
				}
				// For an NPC getPlayerId is 0, so this shows whether 0 counts as a team member.
				if (Singleton<TeamManager>.Instance ().IsTeamMember (m_targetPlayer.getPlayerId ())) {
					UIController.Instance.BattleAimWindow.SetShootMember (true);
				} else {
					UIController.Instance.BattleAimWindow.SetShootMember (false);
				}
				break;
			} else {
				HitPos = 0;
				UIController.Instance.BattleAimWindow.SetShootMember (false);
			}
		}
	}

	//攻击碰撞检测
	bool checkHit ()
	{
		// Called once per bullet from fireStart; returns whether that bullet counts as a hit and,
		// for melee, may switch the target.
		if (m_weaponInfo.distanceType != WEAPON_POS_TYPE.NEAD) {
			Ray ray = new Ray ();
			ray.origin = transform.position+(!stand?shootLowPos:shootHighPos);
			RaycastHit _hit; 
			float _dis = m_weaponInfo.distance;
			if (m_targetPlayer != null && m_targetPlayer.isPlayer() && !Singleton<TeamManager>.Instance().IsTeamMember(m_targetPlayer.getPlayerId())) {
				CharacterInfo _characterInfo = m_targetPlayer.getGameObject ().GetComponent<TankMovement> ().m_playerInfo; 
				if (_characterInfo.GetId() != m_playerInfo.GetId()) {
					// An enemy player is aimed at its root plus the high offset when MoveType %
					// 100 is at least 9, otherwise the low offset.
					ray.direction = m_targetPlayer.getGameObject ().transform.position 
						+ ((_characterInfo.GetMovementStateInfo().MoveType % 100 >= 9)?shootHighPos:shootLowPos) - ray.origin;
				}
				else if (m_playerInfo.charType == CharType.SELF_PLAYER) {
					// With the own object as target, the local player shoots along the camera ray,
					// and the range grows by the camera's distance from the character so the reach
					// past the character stays the same.
					ray.origin = cameraTf.position;
					ray.direction = cameraTf.forward;
					_dis += (cameraTf.position - transform.position).magnitude;
				}
			} else if (m_targetPlayer != null && !m_targetPlayer.isPlayer ()) {
				// An NPC that checkHitStatus picked is aimed at as a player is.
				ray.direction = m_targetPlayer.getGameObject ().transform.position + shootLowPos - ray.origin;
			}
			// A ray hit counts only when its first hit on any layer but 14 is the target; with no
			// target, any hit within range counts.
			if (Physics.Raycast(ray, out _hit, _dis, ~(1 << 14))) {
				if (m_targetPlayer != null && !_hit.transform.Equals (m_targetPlayer.getGameObject().transform)) {
					return false;
				}
			}else {
				return false;
			}
		} else {
			GameObject target = null;

			// Melee picks the nearest object in the sphere whose bearing lies within half the
			// weapon angle of forward; with angle 90 that is 45° either side.
			Collider[] targets = Physics.OverlapSphere(transform.position, m_weaponInfo.distance, LayerMask.GetMask("players"));
			float targetDis = Mathf.Pow(m_weaponInfo.distance, 2);
			for (int m = 0; m < targets.Length; m++) {
				if (targets[m].GetComponent<TankMovement>() != null && targets[m].GetComponent<TankMovement>().m_playerInfo.GetId() == m_playerInfo.GetId()) {
					continue;
				}
				Rigidbody _rid = targets[m].GetComponent<Rigidbody>();
				Vector3 _dis = _rid.position - transform.position;
				float angle = Mathf.Acos(Vector3.Dot(transform.forward, (_rid.position - transform.position).normalized)) * 180 / Mathf.PI;
				//拿到角度之后判断角度是不是在目标范围内
				if (Mathf.Abs(angle) <= m_weaponInfo.angle / 2 && _dis.sqrMagnitude < targetDis) {
					target = _rid.gameObject;
					targetDis = _dis.sqrMagnitude;
					continue;
				}
			}
			if (target != null) {
				// The picked object becomes the target only if it is another player or an NPC.
				if (target.GetComponent<TankMovement> () != null && target.GetComponent<TankMovement> ().m_playerInfo.GetId () != m_playerInfo.GetId () || TargetPlayerInfo.isNpc (target)) {
					m_targetPlayer = new TargetPlayerInfo (target);
				}
			} else {
				return false;
			}
		}
		return true;
	}

	//hit判定,伤害逻辑走服务器
	void hitNow ()
	{ 
		// Throwables skip all hit feedback.
		if (m_weaponInfo.gunType == 14 || m_weaponInfo.gunType == 15)
			return;
        //瞄准点击之后减少缓存和随机偏移范围
		if (m_playerInfo.charType == CharType.SELF_PLAYER && fireState < 1) {
			// Only the first bullet of a local round counts toward the burst, starts the recoil
			// and widens the crosshair.
			attackTimes++;
			if (m_weaponInfo.distanceType != WEAPON_POS_TYPE.NEAD && fireState < 1) {
				if (Singleton<DataInstance>.Instance ().attackMode == 2) {
					StartCoroutine (shakeCam ());
				} else {
					if (bonceCor != null) {
						StopCoroutine (bonceCor);
					}
					StartCoroutine (attackShakeCam ());
				}
			}
			changeAimCrossMin(true);
		}

		// Ranged bullets show impact or blood from the bullet's isHit; melee shows blood on an
		// enemy player.
		if (m_weaponInfo.distanceType != WEAPON_POS_TYPE.NEAD && randomInfo.Count > fireState) {
			showLine (!randomInfo[fireState].isHit);
		} else if (m_weaponInfo.distanceType == WEAPON_POS_TYPE.NEAD) {
			if (m_targetPlayer != null && m_targetPlayer.isPlayer () && m_targetPlayer.getPlayerId () != m_playerInfo.GetId ()) {
				if (!Singleton<TeamManager>.Instance ().IsTeamMember (m_targetPlayer.getPlayerId ())) {
					UserInfo _cuser = MitaTec.WorldSystem.Instance.UserManager.GetUserInfo (m_targetPlayer.getPlayerId ());
					if (_cuser != null) {
						if (_cuser.IsNormal ()) {
							if (_cuser.m_standing) {
								StartCoroutine (showHitBloodFX (m_targetPlayer.getGameObject ().transform.position, true));
							} else {
								StartCoroutine (showHitBloodFX (m_targetPlayer.getGameObject ().transform.position, true));
							}
						} else if (_cuser.IsDeading ()) {
							StartCoroutine (showHitBloodFX (m_targetPlayer.getGameObject ().transform.position, true));
						}
					}
				}
			}
		}
		// A ranged bullet with no result at this index does nothing more.
		if (m_weaponInfo.distanceType != WEAPON_POS_TYPE.NEAD && randomInfo.Count <= fireState) {
			return;
		}
		// Hurt animation for an enemy player hit by this bullet, or by any melee bullet.
		if (m_targetPlayer != null && m_targetPlayer.isPlayer () && m_targetPlayer.getPlayerId () != m_playerInfo.GetId ()) {
			if ((m_weaponInfo.distanceType != WEAPON_POS_TYPE.NEAD && randomInfo [fireState].isHit) || m_weaponInfo.distanceType == WEAPON_POS_TYPE.NEAD) {
				if (!Singleton<TeamManager>.Instance ().IsTeamMember (m_targetPlayer.getPlayerId ())) {
					TankMovement tempTank = m_targetPlayer.getGameObject ().GetComponent<TankMovement> ();
					tempTank.showHurtAnimator ();
				}
			}
		}

	}

	//普通模式震动
	IEnumerator shakeCam ()
	{
		float _tim = 0;
		float _startx = Camera.main.transform.localRotation.eulerAngles.x;
		// Kick up for _upt seconds, then down by half as much for twice as long. With AttackTime
		// 0.5, _upt is 0.075 s and the drop lasts 0.15 s.
		float _upt = Mathf.Clamp (m_weaponInfo.AttackTime * 0.15f, 0.01f, 0.1f);
		float _downt = 2 * _upt;
		TPCamera cf = Camera.main.GetComponent<TPCamera> (); 
		float _upAngle = 0.6f / cf.Y_MouseSensitivity;
		camBonce = new Vector2 (_upAngle, 0);
		while (_tim < _upt) {
			yield return null;
			_tim += Time.deltaTime;
		}
		_tim = 0;
		camBonce = new Vector2 (-_upAngle * 0.5f, 0);
		while (_tim < _downt) {
			yield return null;
			_tim += Time.deltaTime;
		}
		camBonce = Vector2.zero;
	}
        
	//自动射击类型
	IEnumerator attackShakeCam ()
	{
		TPCamera cf = BattleSceneMananger.Instance.camMg.tpcam;
		config.BonceParam _bc = m_weaponInfo.bonceData;

		// Config values are in thousandths, divided by mouse sensitivity: step1Y 500 at Y
		// sensitivity 2 gives 0.25. Shots up to step1Count use the fixed step 1, shots between
		// step1Count and step2Count a random step 2, and later shots a random step 3.
		float _upAngle = _bc.step1Y * 0.001f / cf.Y_MouseSensitivity;
		float _hAngle = _bc.step1X * 0.001f / cf.X_MouseSensitivity;
		if (attackTimes > _bc.step1Count && attackTimes < _bc.step2Count) {
			_upAngle = UnityEngine.Random.Range (_bc.step2YS * 0.001f, _bc.step2YE * 0.001f) / cf.Y_MouseSensitivity;
			_hAngle = UnityEngine.Random.Range (_bc.step2X * -0.001f, _bc.step2X * 0.001f) / cf.X_MouseSensitivity;
		} else if (attackTimes >= _bc.step2Count) {
			_upAngle = UnityEngine.Random.Range (_bc.step3YS * 0.001f, _bc.step3YE * 0.001f) / cf.Y_MouseSensitivity;
			_hAngle = UnityEngine.Random.Range (_bc.step3X * -0.001f, _bc.step3X * 0.001f) / cf.X_MouseSensitivity;
		}
		int times = 0;
		Vector2 toVector = new Vector2 (_upAngle, _hAngle);
		camBonce = toVector / 1;
		// The kick is applied for two frames and each frame is added to camBonceAll, which
		// ReturnShakeCam undoes.
		while (times < 2) {
			camBonceAll += camBonce;
			times++;
			yield return null;
		}
		camBonce = Vector2.zero;
	}

	Vector2 camBonceAll = new Vector2 (0, 0);
	IEnumerator ReturnShakeCam ()
	{

		yield return new WaitForSeconds (0.02f);
		int times = 0;
		// Over 10 frames, each returning 10% of the accumulated vertical kick, the vertical recoil
		// is fully undone; with 0.4 accumulated that is −0.04 per frame. The horizontal kick is
		// not returned.
		camBonce = (new Vector2 (camBonceAll.x, 0)) * -0.1f;
		while (times < 10) {
			camBonceAll += camBonce;
			times++;
			yield return null;
		}
		camBonce = Vector2.zero;
		camBonceAll = Vector2.zero;
	}

	//execute attack animation
	//执行攻击状态，紧紧适用于本地calc攻击判定
	void fireStart ()
	{
		// Starts a local round: resets round state, builds CGAttack and decides each bullet's
		// result locally before sending.
		anim.SetBool (CharacterInfo.AnimParamDict ["aim"], true);
		anim.SetBool (CharacterInfo.AnimParamDict ["fire"], true); 
		timer = 0.0f;
		fireState = 0;
		hurtSended = false;
		randomInfo.Clear ();
		//攻击发送
		CGAttack _cga = new CGAttack ();
		_cga.weaponId = m_weaponInfo.id;
		_cga.type = (int)m_weaponInfo.distanceType;
		// DateTime.Millisecond is only the 0–999 millisecond part of the current UTC time.
		_cga.clientTime = DateTime.UtcNow.Millisecond;
		_cga.attitude = 1;
		_cga.fromDir = Utils.Vector3ToProto (transform.rotation.eulerAngles, 1000); 
		// targetPos and targetType are sent for any target, but targetId only for an enemy player
		// or an NPC.
		if (m_targetPlayer != null) {
			_cga.targetPos = Utils.Vector3ToProto (m_targetPlayer.getGameObject ().transform.position, 1000);
			if (m_targetPlayer.isPlayer ()) {
				if (!Singleton<TeamManager>.Instance ().IsTeamMember (m_targetPlayer.getPlayerId ())) {
					_cga.targetId = m_targetPlayer.getPlayerId ();
				}
			} else {
				_cga.targetId = m_targetPlayer.getNpcId ();
			}
			_cga.targetType = m_targetPlayer.getTargetType ();
		}
		_cga.fromPos = Utils.Vector3ToProto (transform.position, 1000);
		//预备随机数据
		for (int i=0; i<m_weaponInfo.countsPerAttack; i++) {
			BulletInfo _b = new BulletInfo {
				percent = 0,
				dirPos = Utils.Vector3ToProto (transform.forward, 1000)
			};
			randomInfo.Add (_b);
		}
		//计算点击，放入到随机数据
		for (int i=0; i<randomInfo.Count; i++) {
			if (checkHit ()) {
				randomInfo [i].percent = 100;
                randomInfo[i].hitPos = Singleton<DataInstance>.Instance().attackMode != 1 ?  2 : HitPos;
			}
			_cga.bulletInfo.Add (randomInfo [i]);
		}
		// A throw sends the Grenade's current flight path, triggers it and gives up control of the
		// item.
		if (m_weaponInfo.gunType == 14 || m_weaponInfo.gunType == 15) {
			//投掷物进行消耗
			if (weapon != null) {
				Grenade _gg = weapon.gameObject.GetComponent<Grenade> ();
				GrenadeInfo _gInfo = new GrenadeInfo ();
				_gInfo.playerId = m_playerInfo.GetId ();
				_gInfo.configId = m_weaponInfo.id;
				foreach (var item in _gg.flyPathPoses) {
					FlyPathInfo _fp = new FlyPathInfo ();
					_fp.pos = Utils.Vector3ToProto (item._pos, 1000);
					_fp.vec = Utils.Vector3ToProto (item._vec, 1000);
					_gInfo.flyPath.Add (_fp);
				}
                
                _cga.grenadeInfo.Clear();
                _cga.grenadeInfo.Add(_gInfo);
				_gg.isTriggered = true; 
				m_playerInfo.GiveUpEquipControl (m_weaponInfo.id);
			} 
		}

		// During the guide nothing is sent to the server, but the guide notification is still
		// posted.
		if (!TutorialManager.Instance.isInGuide ()) {
			NetworkManager.Instance.Send (_cga); 
		}
		NotificationCenter.Instance.postNotification ("GUIDE_LOCAL_PLAYER_ATTACK", _cga);
        //播放武器特效
        if (weapon != null && !FloorManager.Instance.CHANGE_FLOOR)
        {
            long playerId = m_playerInfo.GetId();
            weapon.playShootAudio(() => {
                OnShootAudioPlayEnd(playerId);
            });
            // The local player in the aiming camera gets no muzzle effect.
            if (!m_playerInfo.isSelfPlayer() || (m_playerInfo.isSelfPlayer() && BattleSceneMananger.Instance.camMg.cameraState != CamerasManager.CAM_STATE.AIM_CAM))
            {
                weapon.playShotEffet(m_playerInfo.nowWeapon.bulletTime);
            }

            OnShootAudioPlay(playerId);
                
        }

    }

    /// <summary>
    /// Registers a shooter other than the local player with the audio instruction list, keyed by
    /// player id, or refreshes its entry; OnShootAudioPlayEnd removes it when the shot audio
    /// finishes.
    /// </summary>
    private void OnShootAudioPlay(long playerId)
    {
        UserInfo m_selfinfo = WorldSystem.Instance.GetPlayerSelf();
        if(m_selfinfo != null && m_selfinfo.GetId() != playerId)
        {
            AudioInstructionsInfo m_temaudio = AudioInstructionsManager.Instance.GetGunAudioInfoById(playerId);
            if(m_temaudio != null)
            {
                m_temaudio.m_playerInfo = m_playerInfo;
            }
            else
            {
                AudioInstructionsInfo m_audioinfo = new AudioInstructionsInfo();
                m_audioinfo.playerId = playerId;
                m_audioinfo.m_playerInfo = m_playerInfo;
                AudioInstructionsManager.Instance.gunAudioList.Add(m_audioinfo);
            }
        }
    }

    private void OnShootAudioPlayEnd(long playerId)
    {
        AudioInstructionsManager.Instance.RemoveGunAudioInfoById(playerId);
    }
    //命中通知
    void sendAttackHurt ()
	{
		CGUploadHurt _cgu = new CGUploadHurt ();
		_cgu.weaponId = m_weaponInfo.id;
		_cgu.type = (int)m_weaponInfo.distanceType;
		_cgu.targetPos = Utils.Vector3ToProto (m_targetPlayer.getGameObject ().transform.position, 1000);
		if (m_targetPlayer.isPlayer ()) {
			_cgu.targetId = m_targetPlayer.getPlayerId ();
		} else {
			_cgu.targetId = m_targetPlayer.getNpcId ();
		}
		_cgu.targetType = m_targetPlayer.getTargetType ();
		HurtInfo _hurt = new HurtInfo ();
		_hurt.bulletNum = m_weaponInfo.countsPerAttack;
		foreach (var item in randomInfo) {
			_hurt.bulletInfo.Add (item);
		}
		_cgu.hurtInfo = _hurt;
		NetworkManager.Instance.Send (_cgu);
		NotificationCenter.Instance.postNotification ("GUIDE_LOCAL_PLAYER_UPLOADHURT", _cgu);

	}

	void hitFinish ()
	{ 

	}

	//获取射击点位置
	Vector3 getFirePos ()
	{
		// In the aiming camera the origin is 1.6 above the root. Otherwise the camera's forward
		// line meets the plane through the point 1 above the root, with the character's forward as
		// normal: t = dot(P−L, n) / dot(d, n). A camera 3 units behind and looking straight ahead
		// gives t = 3; a parallel line returns the camera position.
		if (BattleSceneMananger.Instance.camMg.cameraState == CamerasManager.CAM_STATE.AIM_CAM) {
			return transform.position + new Vector3 (0, 1.6f, 0);
		} else {
			Vector3 _planePos = transform.position + new Vector3 (0, 1f, 0);
			Vector3 _planeNormal = transform.forward;
			Vector3 _lineStart = Camera.main.transform.position;
			Vector3 _lineForward = Camera.main.transform.forward;
			float _d = Vector3.Dot (_lineForward, _planeNormal);
			if (_d != 0) {
				float _t = (Vector3.Dot (_planePos - _lineStart, _planeNormal)) / _d;
				return _lineStart + _lineForward * _t;
			} else {
				return _lineStart;
			}
		}
	}

	public void initWeapons ()
	{ 
		// m_weaponInfo is assigned before the null check, so it stays null when no weapon is
		// equipped.
		m_weaponInfo = m_playerInfo.nowWeapon;

		if (m_playerInfo.nowWeapon == null) {
			return;
		}
		if (anim != null) {
			anim.SetInteger ("weapon", m_weaponInfo.gunType);
		} 
		StartCoroutine (initWeaponSubs());
	}

	IEnumerator initWeaponSubs()
	{
        // Local setup: leaves the aiming camera and waits 0.5 s, then switches the crosshair,
        // takes intervalDef from the first crosshair config whose types include this gunType, and
        // rebuilds the back models.
        if (m_playerInfo.charType == CharType.SELF_PLAYER)
        {
            if (BattleSceneMananger.Instance.camMg != null && BattleSceneMananger.Instance.camMg.cameraState == CamerasManager.CAM_STATE.AIM_CAM)
            {
                AimManager.Instance.OnToggleSight();
                yield return new WaitForSeconds(0.5f);
            }
            UIController.Instance.BattleAimWindow.SwitchAimCross(m_weaponInfo.gunType);
        
            UIController.Instance.BattleAimWindow.setAimAutoRange(0.3f);
			//开枪间隔
			foreach (var item in Singleton<PBConfigReader>.Instance().GetCrossHairDict().Values) {
				if (item.type.Contains (m_weaponInfo.gunType)) {
					intervalDef = item.colddowntime / 1000f;
					break;
				}
			}
		
			//聚焦准星闭合比
			changeAimCrossMin ();
			UIController.Instance.BattleAimWindow.playAmin ();
			foreach (var backItem in backs) {
				for (int i = backItem.childCount - 1; i >= 0; i--) {
					Destroy (backItem.GetChild (i).gameObject);
				}
			}
			foreach (var item in m_playerInfo.weapons) {
                if (item.id != m_playerInfo.nowWeapon.id)
                {
					//加入到背上判定
					if (item.gunType == 2 || item.distanceType == WEAPON_POS_TYPE.LONGGUN) {
						GoodsConfig _gCfg = new GoodsConfig (item.id);
						int _transidx = item.distanceType == WEAPON_POS_TYPE.LONGGUN ? 1 : 0;
						LoadManager.Instance.LoadModelAsync (LoadManager.ResourceType.Model, (m_playerInfo.roleInfo.sex == 0) ? _gCfg.modelCfg.maleModel : _gCfg.modelCfg.femalModel, (_go) => {
							var _gg = Instantiate(_go, backs[_transidx]);
						});
					} 
                }
			}
		}
	

		m_playerInfo.EquipmentShow (m_playerInfo.nowWeapon.id, true);
		weapon = null;
		GameObject _weaponob = null;
		// Polls each frame until the weapon object exists; weapon stays null until then.
		while (_weaponob == null) {
			_weaponob = m_playerInfo.getWeaponObject (); 
			yield return null;
		}
		GetComponent<TankMovement> ().runInterrupt = true;

		if (_weaponob.transform.parent != null) {
			_weaponob.transform.parent.localPosition = Vector3.zero;
			_weaponob.transform.parent.localRotation = new Quaternion ();
		}
		WeaponData _wp = _weaponob.CheckOrAddComponent<WeaponData> ();
		_wp.gameObject.SetActive (true);
		_wp.equipWeapon (m_weaponInfo);
		weapon = _wp;
		// Throwables get a configured Grenade that draws its path only for the local player, and
		// the model is kept for a received throw.
		if (m_weaponInfo.gunType == 14 || m_weaponInfo.gunType == 15) {
			Grenade _gg = _weaponob.CheckOrAddComponent<Grenade> ();
			_gg._cfg = Singleton<PBConfigReader>.Instance ().GetThrowingItemConfigDataById (m_weaponInfo.id);
			_gg.drawSimPath = m_playerInfo.isSelfPlayer ();
			_gg.CameraRig = cameraTf;
			lastGrenadeObj = _weaponob;
		}

	}
    //攻击效果作用
	void showLine (bool _miss)
	{
		// A hit shows blood on a target known to UserManager. A miss casts 80 units, ignoring
		// layers 14, 9 and 8, and places a brick impact facing into the surface.
		if (weapon == null) {
			return;
		}

		if (!_miss) {
			if (m_targetPlayer != null && m_targetPlayer.getGameObject () != gameObject) {
				UserInfo _cuser = MitaTec.WorldSystem.Instance.UserManager.GetUserInfo (m_targetPlayer.getPlayerId ());
				if (_cuser != null) {
					if (_cuser.IsNormal ()) {
						if (_cuser.m_standing) {
							StartCoroutine (showHitBloodFX (m_targetPlayer.getGameObject ().transform.position, true));
						} else {
							StartCoroutine (showHitBloodFX (m_targetPlayer.getGameObject ().transform.position, true));
						}
					} else if (_cuser.IsDeading ()) {
						StartCoroutine (showHitBloodFX (m_targetPlayer.getGameObject ().transform.position, true));
					}
				}
			}
		} else {
            Ray ray = new Ray();
            ray.origin = transform.position + new Vector3(0, 1.6f, 0);
            ray.direction = transform.forward;
            if (m_playerInfo.isSelfPlayer())
            {
                ray.origin = getFirePos();
                ray.direction = Camera.main.transform.forward;
            }
            
            RaycastHit hit;
			if (Physics.Raycast (ray, out hit, 80, ~((1 << 14) | (1 << 9) | (1 << 8)))) {
                StartCoroutine(showHitBrickFX(hit.point, -hit.normal));
            }
		}
	}

	//更新准星缩放比
	void changeAimCrossMin (bool _bonce = false)
	{
            // Crosshair size depends on stance, running, burst count and whether a shot just
            // fired, and updates only while the aim window is open.
            if (UIController.Instance.BattleAimWindow.IsOpen)
            {
                UIController.Instance.BattleAimWindow.setAimSize(stand, runTemp, attackTimes, _bonce);
            }
        }

	/// <summary>
	/// Pooled effect: after 0.05 s it reuses the first inactive pooled object, otherwise clones the
	/// last active one and adds the clone to the pool, then hides it after 2 s.
	/// </summary>
	IEnumerator showHitBloodFX (Vector3 _point, bool isMelle = false)
	{
		yield return new WaitForSeconds (0.05f);
		GameObject _showHit = null;
		GameObject _hitTemp = null;
		if (isMelle) {
			foreach (GameObject _p in BattleSceneMananger.Instance.melleBloodPool) {
				if (!_p.activeSelf) {
					_showHit = _p;
					break;
				} else {
					_hitTemp = _p;
				}
			}
			if (null == _showHit) {
				_showHit = (GameObject)Instantiate (_hitTemp);
				BattleSceneMananger.Instance.melleBloodPool.Add (_showHit);
			} 
		} else {
			foreach (GameObject _p in Singleton<DataInstance>.Instance ().hitBloods) {
				if (!_p.activeSelf) {
					_showHit = _p;
					break;
				} else {
					_hitTemp = _p;
				}
			}
			if (null == _showHit) {
				_showHit = (GameObject)Instantiate (_hitTemp);
				Singleton<DataInstance>.Instance ().hitBloods.Add (_showHit);
			} 
		}
		_showHit.SetActive (true);
		_showHit.transform.position = _point;
		yield return new WaitForSeconds (2f);
		_showHit.SetActive (false);
	}

	IEnumerator showHitBrickFX (Vector3 _point, Vector3 _dir)
	{
		yield return new WaitForSeconds (0.05f);

		GameObject _showHit = null;
		GameObject _hitTemp = null;
		foreach (GameObject _p in Singleton<DataInstance>.Instance ().hitBricks) {
			if (!_p.activeSelf) {
				_showHit = _p;
				break;
			} else {
				_hitTemp = _p;
			}
		}
		if (null == _showHit) {
			_showHit = (GameObject)Instantiate (_hitTemp);
			Singleton<DataInstance>.Instance ().hitBricks.Add (_showHit);
		} 

		_showHit.SetActive (true);
		_showHit.transform.position = _point;
		_showHit.transform.rotation = Quaternion.LookRotation (_dir);

		Vector3 rb = Vector3.zero; 
		// In attackMode 2, or with gunType 3, the bullet hole is offset randomly by up to 0.1 on
		// each of x and y.
		if (Singleton<DataInstance>.Instance ().attackMode == 2 || m_weaponInfo.gunType == 3) {
			rb = new Vector3 (UnityEngine.Random.Range (-0.1f, 0.1f), UnityEngine.Random.Range (-0.1f, 0.1f), 0f);
		} 
		BattleSceneMananger.Instance.showBulletHole (_point + rb, _showHit.transform.rotation, Vector3.zero);
		yield return new WaitForSeconds(0.6f);
		_showHit.SetActive (false);
	}

	void OnDestroy ()
	{
		// Stops every coroutine this component started: reloads, kicks, weapon setup and effects.
		StopAllCoroutines ();
	}


	/// <summary>
	/// Wraps a target object and classifies it once at construction: type 2 for an NPC, with its
	/// npcId, and type 1 for anything else, with playerId from TankMovement or 0. The own object
	/// therefore counts as a player.
	/// </summary>
	public class TargetPlayerInfo
	{
		private GameObject obj;
		private int type;
		private long npcId;
		private long playerId;
		public TargetPlayerInfo (GameObject obj)
		{
			this.obj = obj;
			type = getObjType (obj);
		}

		public GameObject getGameObject ()
		{
			return obj;
		}

		public bool isPlayer ()
		{
			return type == 1;
		}

		public int getTargetType ()
		{
			return type;
		}

		public long getNpcId ()
		{
			return npcId;
		}

		public long getPlayerId ()
		{
			return playerId;
		}

		public int getObjType (GameObject obj)
		{
			int _type = 2;
			if (isNpc (obj, ref npcId)) {
			} else {
				_type = 1;
				if (obj.GetComponent<TankMovement> () != null) {
					playerId = obj.GetComponent<TankMovement> ().m_playerInfo.GetId ();
				} else {
					playerId = 0L;
				}
			}
			return _type;
		}

		/// <summary>
		/// An object is an NPC when GfxSystem knows it and its logic id is not a player's.
		/// </summary>
		protected static bool isNpc (GameObject obj, ref long npcId)
		{
			SharedGameObjectInfo _gInfo = GfxSystem.Instance.GetGameObjectInfoByObj (obj);
			if (_gInfo == null) {
				return false;
			}
			if (!BattleNetWork.Instance.IsPlayer (_gInfo.m_LogicObjectId)) {
				npcId = _gInfo.m_LogicObjectId;
				return true;
			}
			return false;
		}

		public static bool isNpc (GameObject obj)
		{
			SharedGameObjectInfo _gInfo = GfxSystem.Instance.GetGameObjectInfoByObj (obj);
			if (_gInfo == null) {
				return false;
			}
			if (!BattleNetWork.Instance.IsPlayer (_gInfo.m_LogicObjectId)) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns null for objects GfxSystem does not know and for players.
		/// </summary>
		public static NpcInfo tryGetNpcInfo (GameObject obj)
		{
			NpcInfo _nInfo = null;
			SharedGameObjectInfo _gInfo = GfxSystem.Instance.GetGameObjectInfoByObj (obj);
			if (_gInfo == null) {
			} else {
				if (!BattleNetWork.Instance.IsPlayer (_gInfo.m_LogicObjectId)) {
					_nInfo = WorldSystem.Instance.NpcManager.GetNpcInfo (_gInfo.m_LogicObjectId);
				}
			}
			return _nInfo;
		}
	}
}
