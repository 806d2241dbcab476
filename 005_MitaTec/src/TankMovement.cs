/*
 * Drives one battle character. For the local player it reads keyboard and on-screen stick axes
 * each physics step. It turns and moves the rigidbody with simple obstacle probing, sets animator
 * parameters, and every updateInterval sends the predicted position, the facing and a packed move
 * type to the server. For other players it moves the body toward positions received in their
 * movement state. FixedUpdate is the single per-step entry and branches on charType; Start must
 * run first because it fills the controls, camera limits and config values both branches read. A
 * run-lock gesture on the left stick sets runHold, which raises speed. The packed move type
 * (hundreds moving, tens standing, units aiming) drives footstep audio and remote animation.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine.UI;
using MitaTec;

public class TankMovement : MonoBehaviour
{
	public float m_Speed = 12f;
	public float m_TurnSpeed = 180f;
	public float m_PitchRange = 0.2f;
	public float m_sneakSpeed = 1.5f;
	public float m_crawlSpeed = 1f;
	public float baseRotate = 45f;
	public float speedExp = 1.1f;
	public UserInfo m_playerInfo;
	public AudioSource m_MovementAudio;
	public AudioSource m_equipAudio;
	public AudioClip m_EngineIdling;
	public AudioClip m_runClip;
	AudioClip m_walkClip;
	private Vector2 tempfire = new Vector2();
	public float m_physics;
	public float m_phySitSpeed;
	public float m_phyWalkSpeed;
	public float m_phyRunUseSpeed;
	/// <summary>
	/// Base speeds for the local player: m_runSpeed applies while standing and m_walkSpeed while
	/// crouched or aiming, both then scaled by stick magnitude.
	/// </summary>
	public int m_runSpeed;
	public int m_walkSpeed;
	private string m_MovementAxisName;
	private string m_TurnAxisName;
	private Rigidbody m_Rigidbody;
	/// <summary>
	/// Keyboard axis values; when either is non-zero they replace the on-screen stick values for
	/// the step.
	/// </summary>
	private float m_MovementInputValue;
	private float m_TurnInputValue;
	private float m_OriginalPitch;
	private float m_nowPhysics;
	private bool m_stand = true;
	public bool m_can_move = true;
	private Animator anim;
	private float walkTime;
	// fixed update
	private float m_movex;
	/// <summary>
	/// m_movex is the forward/back axis and m_movey the sideways axis. In toWalkToPosition they
	/// become the z and x components of the local move direction.
	/// </summary>
	private float m_movey;
	/// <summary>
	/// Look-stick axes: m_movey1 turns the body and camera yaw, m_movex1 drives only camera pitch.
	/// Turn rewrites both with aim assist and recoil before CameraInput reads them.
	/// </summary>
	private float m_movex1;
	private float m_movey1;
	/// <summary>
	/// Fire-stick axes; when non-zero they override the look axes for turning and for the facing
	/// that is sent.
	/// </summary>
	private float firex;
	private float firey;
	TankShooting m_shoot;
	private CapsuleCollider collider;
	// 怪物寻路
	private float moveTime;
	private UnityEngine.AI.NavMeshAgent nav;
	/// <summary>
	/// Pickup currently offered through the pick button; checkDropsInfos keeps it while it stays
	/// valid and scans for a new one when null.
	/// </summary>
	private Transform trashTemp;
	Button standBtn;
	/// <summary>
	/// Last move type sent by playerMoveUpdate; compared with the current type to decide whether a
	/// new message is needed.
	/// </summary>
	private int moveTemp;
	/// <summary>
	/// Move type for which the footstep clip was last started, so EngineAudio restarts the loop
	/// only when the type changes.
	/// </summary>
	private int audioMoveTemp;
	private TPCamera tpCamera;
	/// <summary>
	/// Accumulated body yaw in degrees, clamped to the camera's limits; the sent facing is
	/// predicted from it.
	/// </summary>
	private float rotatex;
	private float angleTemp;
	private float toAngle;
	public bool isSpeedUp = false;
	private GameObject grenadeBufFire = null;
	private Coroutine speedCo;
	/// <summary>
	/// runHold means running speed applies, runTrue means the run gesture is charging, and holding
	/// means the run is locked so holdValue is replayed after the stick is released.
	/// </summary>
	private bool runHold = false;
	private bool runTrue = false;
	private bool holding = false;
	private float runBeforeTime = 0;
	/// <summary>
	/// Seconds the stick must stay in the run zone before running starts (0.8) and before the run
	/// locks (2).
	/// </summary>
	private float runBeforeConf = 0.8f;
	private float runHoldConf = 2f;
	/// <summary>
	/// When set, the next calRunHold clears every run-lock flag and restores the stick; it is set
	/// by pauseMove and by off-axis input.
	/// </summary>
	public bool runInterrupt = false;
	private Vector2 holdValue = Vector2.zero;

	//update datas
	private Vector2 sensitivity = Vector2.zero;
	private Vector2 angleLimit = Vector2.zero;
	/// <summary>
	/// Seconds between outgoing movement messages, raised to 0.5 in Start on negative floors. The
	/// remote branch also uses it as the expected gap between received positions.
	/// </summary>
	private float updateInterval = 0.2f;

	private Transform chestBone;
	private Material chooseMat;

	//normal info
	private ETCTouchPad aimPad;
	private ETCJoystick moveStick;
	private Vector3 posTemp;
	private Vector3 rotateTemp;
	private Sprite runSprite;
	private Sprite thumbSprite;
	private ETCJoystick viewStick;
	private Transform fakeStick;
	private GameObject newCam;
	private bool useView;

	//特性加成
	private float speedMult = 1;
	/// <summary>
	/// Speed-buff values filled from buff config 10 in Start: a speed and animation multiplier, and
	/// a duration in seconds.
	/// </summary>
	private float speedTime = 10;

	/// <summary>
	/// Speed used while runHold is set; remote players whose estimated speed exceeds it are capped
	/// to it.
	/// </summary>
	private float RunSpeed = 6f;
	/// <summary>
	/// -1 marks "not looked up yet" for pickupAnimTime.
	/// </summary>
	private float _pickupAnimTime = -1;

	/// <summary>
	/// Looks up the Pickup clip length on first read and caches it. A missing clip yields 0, which
	/// is cached as well.
	/// </summary>
	public float pickupAnimTime
	{
		get
		{
			if (_pickupAnimTime == -1)
			{
				_pickupAnimTime = GetAnimTime("Pickup");
			}

			return _pickupAnimTime;
		}
	}
	/// <summary>
	/// Caches components. The neck bone comes from GetBoneTransform, so the child Animator must
	/// have a humanoid avatar for chestBone to be usable in Move and takeToAim.
	/// </summary>
	private void Awake ()
	{
		m_Rigidbody = GetComponent<Rigidbody> ();
		anim = GetComponentInChildren<Animator> ();
		chestBone = anim.GetBoneTransform (HumanBodyBones.Neck);
		nav = GetComponent<UnityEngine.AI.NavMeshAgent>();
		collider = GetComponent<CapsuleCollider> ();

		m_runClip = BattleSceneMananger.Instance.PreIns.m_runClip;
		m_walkClip = BattleSceneMananger.Instance.PreIns.m_walkClip;
	}


	/// <summary>
	/// Clears keyboard inputs so values left from before the disable cannot move the character on
	/// the first step after re-enabling.
	/// </summary>
	private void OnEnable ()
	{
		m_MovementInputValue = 0f;
		m_TurnInputValue = 0f;
	}


	private void OnDisable ()
	{
	}


	private void Start ()
	{
		// Starts the accumulated yaw from the instance's current heading so the first Turn does
		// not snap the body.
		rotatex = m_playerInfo.m_Instance.transform.rotation.eulerAngles.y;
		m_shoot = GetComponent<TankShooting>();
		m_MovementAxisName = "Vertical";
		m_TurnAxisName = "Horizontal";
		m_nowPhysics = m_physics;

		if (WorldSystem.Instance.SelfPlayer != null && WorldSystem.Instance.SelfPlayer.Floor < 0)
		{
			// A negative floor lengthens the send interval from 0.2 s to 0.5 s. The remote speed
			// estimate divides by the same value.
			updateInterval = 0.5f;
		}
		// Remote characters are kinematic with heavy drag and are placed at the last received
		// position and facing. posTemp and rotateTemp are seeded as the start point for the first
		// interpolation.
		if (m_playerInfo.charType != CharType.SELF_PLAYER) {
			m_Rigidbody.isKinematic = true;
			m_Rigidbody.drag = 50;
			m_Rigidbody.angularDrag = 50;
			m_Rigidbody.interpolation = RigidbodyInterpolation.None;
            transform.position = m_playerInfo.GetMovementStateInfo().GetPosition3D();
            transform.rotation = Quaternion.Euler(0, m_playerInfo.GetMovementStateInfo().GetFaceDir(), 0);
			posTemp = transform.position;
			rotateTemp = transform.forward;
		} else {
			m_Rigidbody.isKinematic = false;
			m_Rigidbody.drag = 1;
			// Local player only: wires the crouch button, copies camera sensitivity, creates the
			// equip audio source, and looks up the on-screen controls used by calRunHold and
			// updateStickAr.
			standBtn = UIController.Instance.BattleMainWindow.downBtn;
			standBtn.onClick.AddListener(() => { standSwitch(); });

			tpCamera = Camera.main.GetComponent<TPCamera>();
			updateOpValue();
			// 装备音效
			m_equipAudio = Instantiate(Resources.Load<GameObject>("perfabs/equipaudio"),transform).GetComponent<AudioSource>();

			// Buff effect is a percent and effectTime is in milliseconds: effect 30 gives
			// speedMult 1.3 and effectTime 5000 gives speedTime 5 s.
			config.BuffConfig buffconfig = Singleton<PBConfigReader>.Instance().GetBuffConfigDataById(10);
			speedMult = 1 + buffconfig.effect*0.01f;
			speedTime = buffconfig.effectTime*0.001f;
			aimPad = ETCInput.GetControlTouchPad ("aimpad");
			moveStick = ETCInput.GetControlJoystick ("leftJoystick");
			thumbSprite = moveStick.thumb.gameObject.GetComponent<Image>().sprite;
			runSprite = LoadManager.Instance.LoadSprite("joystick","run_lock");
			fakeStick = moveStick.transform.parent.Find("leftFakestick");
			viewStick = ETCInput.GetControlJoystick ("rightJoyStick");
			//看向指定方位
			newCam = Instantiate(Resources.Load<GameObject>("perfabs/FreeLookCameraRig"));
			newCam.SetActive(false);
			// Touching the right stick switches to the free view camera unless the aim camera is
			// active. Releasing it goes through stopViewing.
			viewStick.onTouchStart.AddListener(()=>{
				if (BattleSceneMananger.Instance.camMg.cameraState != CamerasManager.CAM_STATE.AIM_CAM)
				{
					useView = true;
					viewStick.GetComponent<Image>().color = new Color(1f,1f,1f,1f);
					BattleSceneMananger.Instance.camMg.switchCamera(CamerasManager.CAM_STATE.VIEW_CAM);
				}
			});
			viewStick.onTouchUp.AddListener(()=>{
				stopViewing();
			});
		}
		walkTime = 0f;
		m_playerInfo.m_standing = true;

	}

	/// <summary>
	/// Copies yaw sensitivity, pitch sensitivity and yaw limits from TPCamera. It runs once in
	/// Start, so later camera changes are not picked up here.
	/// </summary>
	private void updateOpValue() {
		sensitivity = new Vector2(tpCamera.X_MouseSensitivity, tpCamera.Y_MouseSensitivity);
		angleLimit  = new Vector2(tpCamera.X_MinLimit, tpCamera.X_MaxLimit);
	}
	
	// Update is called once per frame
	void Update () {
	}

	/// <summary>
	/// Does nothing unless a view-stick touch started viewing, so an extra touch-up leaves the
	/// camera alone.
	/// </summary>
	public void stopViewing()
	{
		if (useView)
		{
			useView = false;
			viewStick.GetComponent<Image>().color = new Color(1f,1f,1f,0f);
			BattleSceneMananger.Instance.camMg.switchCamera(CamerasManager.CAM_STATE.THIRRD_CAM);
		}
	}

	/// <summary>
	/// State machine for the run-lock gesture, run once per physics step from
	/// HandleInputAndPreMove. Dragging the stick above 180 enlarges the stick radius to 100, resets
	/// the timer and starts charging. After 0.8 s runHold turns on. At 2 s the run locks: holding
	/// is set, holdValue stores the current axes and the thumb shows the run sprite. Between those
	/// times the slider fills, for example 1 s gives 0.5. An interrupt resets every flag and the
	/// stick radius.
	/// </summary>
	private void calRunHold()
	{
		Image runImg = fakeStick.Find("Thumb/runslider").GetComponent<Image>();
		Image thumbImg = fakeStick.Find("Thumb").GetComponent<Image>();
		//判断前提条件
		if (runInterrupt)
		{
			moveStick.IsNoReturnThumb = false;
			thumbImg.sprite = thumbSprite;
			runImg.fillAmount = 0;
			runTrue = false;
			runHold = false;
			holding = false;
			runBeforeTime = 0;
			runInterrupt = false;
			moveStick.radiusBase = ETCJoystick.RadiusBase.Width;
		} else
		{
			// The timer keeps growing while no gesture is charging; it is zeroed when charging
			// begins and on interrupt.
			runBeforeTime += Time.fixedDeltaTime;
			Vector2 ppp = moveStick.getDragPoint();
			if (moveStick.radiusBase == ETCJoystick.RadiusBase.Width && moveStick.isOnDrag && ppp.y > 180)
			{
				moveStick.radiusBase = ETCJoystick.RadiusBase.UserDefined;
				moveStick.radiusBaseValue = 100;
				runBeforeTime = 0;
				runTrue = true;
				runImg.fillAmount = 0;
			}
			// hold the run
			if (!runHold && moveStick.radiusBase != ETCJoystick.RadiusBase.Width && runBeforeTime > runBeforeConf)
			{
				runHold = true;
			}
			// runTrue stays set only while charging, so once the lock is taken the slider is
			// emptied on later steps.
			if (runTrue)
			{
				if (runBeforeTime > runHoldConf)
				{
					thumbImg.sprite = runSprite;
					runImg.fillAmount = 0;
					holding = true;
					holdValue = new Vector2(m_movex,m_movey);
					runTrue = false;
				}else
				{
					runImg.fillAmount = runBeforeTime/runHoldConf;
				}
			}else
			{
				runImg.fillAmount = 0;
			}
		}

	}

	/// <summary>
	/// Toggles crouching only while the player is in the normal state. It pauses movement for 0.2
	/// s, which also sets runInterrupt and so drops any run lock. It resizes the collider, swaps
	/// the button sprite and stores the new move type. The animator stand flag is set first because
	/// cacleMoveType reads it.
	/// </summary>
	public void standSwitch()
	{
		if (!m_playerInfo.IsNormal())
			return;
		m_stand = !m_stand;
		anim.SetBool(MitaTec.CharacterInfo.AnimParamDict["stand"],m_stand);
		tpCamera.ChangeState(!m_stand?"sneak":"default", true);
		pauseMove(0.2f);
		if (m_stand)
		{
			Sprite spr = LoadManager.Instance.LoadSprite("battleMain","squatBtn");
			standBtn.image.sprite = spr;
			collider.center = new Vector3(0f,1.0f,0f);
			collider.radius = 0.5f;
			collider.height = 1.95f;
		}else
		{
			Sprite spr = LoadManager.Instance.LoadSprite("battleMain","standBtn");
			standBtn.image.sprite = spr;
			collider.center = new Vector3(0f,0.7f,0f);
			collider.radius = 0.7f;
			collider.height = 0.95f;
		}
		m_playerInfo.m_standing = m_stand;
		m_playerInfo.GetMovementStateInfo().MoveType = cacleMoveType();
	}

	/// <summary>
	/// Uses the same standing and crouched collider sizes as standSwitch; SetState calls it when
	/// entering or leaving the deading state.
	/// </summary>
	public void deadingSwitch(bool deading)
	{
		if (!deading)
		{
			collider.center = new Vector3(0f,1.0f,0f);
			collider.radius = 0.5f;
			collider.height = 1.95f;
		}else
		{
			collider.center = new Vector3(0f,0.7f,0f);
			collider.radius = 0.7f;
			collider.height = 0.95f;
		}
	}

	/// <summary>
	/// Handles the looping footstep sound, creating the audio source on first use. With battle
	/// sound off, or below animator speed 0.3, or during a floor change, it stops and drops this id
	/// from the audio list. Otherwise it restarts only when the move type changes: the run clip
	/// while standing, the walk clip while crouched. Other players are also registered in
	/// runAudioList, or their existing entry updated.
	/// </summary>
	private void EngineAudio()
	{
        if (m_MovementAudio == null)
        {
			m_MovementAudio = Instantiate(BattleSceneMananger.Instance.PreIns.m_MovementAudio,transform).GetComponent<AudioSource>();
		}
        if (PlayerPrefs.GetInt("battleSound") == 0)
        {
            m_MovementAudio.Stop();
			long _id = m_playerInfo.GetId();
			AudioInstructionsManager.Instance.RemoveRunAudioInfoById(_id);
			return;
        }
		if (anim.GetFloat(MitaTec.CharacterInfo.AnimParamDict["speed"]) < 0.3f || FloorManager.Instance.CHANGE_FLOOR)
		{
			m_MovementAudio.Stop();
			// Recording the idle type here means the hundreds digit change on starting to move
			// triggers the restart branch.
			audioMoveTemp = m_playerInfo.GetMovementStateInfo().MoveType;
			// 后端音频清空
			long _id = m_playerInfo.GetId();
			AudioInstructionsManager.Instance.RemoveRunAudioInfoById(_id);
		}else if (audioMoveTemp != m_playerInfo.GetMovementStateInfo().MoveType)
		{
			m_MovementAudio.Stop();
			// run
			if (anim.GetBool(MitaTec.CharacterInfo.AnimParamDict["stand"]))
			{
				m_MovementAudio.clip = m_runClip;
			}else
			{
				m_MovementAudio.clip = m_walkClip;
			}
			m_MovementAudio.loop = true;
			m_MovementAudio.Play();
			audioMoveTemp = m_playerInfo.GetMovementStateInfo().MoveType;
			UserInfo _self = WorldSystem.Instance.GetPlayerSelf();
			if (_self != null)
			{
				long _id = m_playerInfo.GetId();
				if (_self.GetId() != _id)
				{
					AudioInstructionsInfo _audioinfo = AudioInstructionsManager.Instance.GetRunAudioInfoById(_id);
					if (_audioinfo != null)
					{
						_audioinfo.m_playerInfo = m_playerInfo;
					}else
					{
						AudioInstructionsInfo _newinfo = new AudioInstructionsInfo();
						_newinfo.playerId = _id;
						_newinfo.m_playerInfo = m_playerInfo;
						AudioInstructionsManager.Instance.runAudioList.Add(_newinfo);
					}
				}
			}
		}
	}

	/// <summary>
	/// Restarting the coroutine resets the buff timer instead of stacking a second one.
	/// </summary>
	public void startSpeedUp()
	{
		if (speedCo != null)
		{
			StopCoroutine(speedCo);
		}
		speedCo = StartCoroutine(startSpeedUpIE());
	}

	IEnumerator startSpeedUpIE()
	{
		isSpeedUp = true;
		UIController.Instance.BagShortCutWindow.useItemToShowCD(speedTime);
		// While isSpeedUp is set, Move and the send prediction multiply speed by speedMult and
		// Move also speeds up the animator.
		yield return new WaitForSeconds(speedTime);
		isSpeedUp = false;
		speedCo = null;
	}
    void FixedUpdate() {
		if(m_playerInfo == null){
			return;
		}
		if(m_playerInfo.IsDead()){
			return;
		}
		// Remote branch. moveTime counts time since the last received position; inside
		// FixedUpdate, Time.deltaTime returns the fixed step length.
		if (m_playerInfo.charType != CharType.SELF_PLAYER) {
			moveTime += Time.deltaTime;
			// A fresh position restarts interpolation from where the body is now. The target is
			// snapped to the floor and the speed is estimated as distance over one send interval.
			// For example 1.6 m over 0.2 s is 8, which is above 6, so the speed is capped to 6,
			// the run flag is set and the start facing turns toward the target.
			if(m_playerInfo.GetMovementStateInfo().freshMove) {
				moveTime = Time.deltaTime;
				m_playerInfo.GetMovementStateInfo().freshMove = false;
				posTemp = transform.position;
				rotateTemp = transform.forward;
				m_playerInfo.GetMovementStateInfo().SetPosition(Utils.getFloorVect(m_playerInfo.GetMovementStateInfo().GetPosition3D()));
                // 模拟跑速
                m_Speed = (m_playerInfo.GetMovementStateInfo().GetPosition3D() - posTemp).magnitude / (updateInterval);
                if(m_Speed > RunSpeed){
					rotateTemp = Quaternion.LookRotation(m_playerInfo.GetMovementStateInfo().GetPosition3D() - posTemp) * Vector3.forward;
					m_Speed = RunSpeed;
                    runHold = true;
                }else{
                    runHold = false;
                }
                otherPlayerMove();
            }else{
				otherPlayerMove();
			}
			EngineAudio();
		} else {
			// Order matters: input fills the axes, Turn changes the look axes that CameraInput
			// forwards, and the move type is computed after Move has updated the animator
			// parameters it reads.
			HandleInputAndPreMove();
			Turn();
			CameraInput();
			Move();
			m_playerInfo.GetMovementStateInfo().MoveType = cacleMoveType();
			EngineAudio();
			checkDropsInfos();
			checkDeadingMember();
		}
		Debug.DrawRay(transform.position + new Vector3(0f,1.6f,0f),transform.forward * 10f,Color.red);
	}

	/// <summary>
	/// Mirrors the real stick onto the fake stick and points its arrow. Length is magnitude times
	/// 0.8, or 1 with the enlarged run radius. Rotation comes from the angle to (1,0), with the
	/// cross sign choosing the side: (0,1) gives cross -1, so 360-90 = 270. The arrow freezes while
	/// runHold is set.
	/// </summary>
	private void updateStickAr() {
		if (!runHold) {
			Transform ar = fakeStick.Find("ar");
			Vector2 fakeValue = new Vector2 (m_movex, m_movey);
			fakeStick.Find ("Thumb").localPosition = moveStick.thumb.localPosition;
			float ratio = (moveStick.radiusBase != ETCJoystick.RadiusBase.UserDefined) ? 0.8f : 1f;
			ar.localScale = new Vector3 (1, fakeValue.magnitude * ratio,1);
			Vector2 v1 = new Vector2 (1, 0);
			float cross = fakeValue.x * v1.y - fakeValue.y * v1.x;
			float angle = Vector2.Angle (fakeValue, v1);
			if (cross < 0) {
				angle = 360 - angle;
			}
			ar.localRotation = Quaternion.Euler (0, 0, angle);
		}
	}
	/// <summary>
	/// Gathers every axis for the step, shapes the look input and manages run interrupts. Every
	/// updateInterval it also predicts the position and facing one interval ahead and sends them.
	/// </summary>
	private void HandleInputAndPreMove() {
		
		aiming = BattleSceneMananger.Instance.camMg.cameraState == CamerasManager.CAM_STATE.AIM_CAM;
		m_MovementInputValue = Input.GetAxis(m_MovementAxisName);
		m_TurnInputValue = Input.GetAxis(m_TurnAxisName);
		float movex = ETCInput.GetAxis(m_MovementAxisName);
		float movey = ETCInput.GetAxis (m_TurnAxisName);
		m_movex1 = ETCInput.GetAxis(m_MovementAxisName+"1");
		m_movey1 = ETCInput.GetAxis (m_TurnAxisName+"1");
		firex = ETCInput.GetAxis(m_MovementAxisName+"2");
		firey = ETCInput.GetAxis(m_TurnAxisName+"2");
		moveTime += Time.fixedDeltaTime;
		// Scaled look input is curved. Below 20 the result is halved: 10 gives about 10^1.1*0.5,
		// about 6.3. From 20 up it is capped at 250: 100 gives about 158.5.
		m_movex1 *= SettingWindow.s_ScreenScale;
		m_movey1 *= SettingWindow.s_ScreenScale;
		if (Mathf.Abs(m_movey1)<20) {
			m_movey1 = Mathf.Sign(m_movey1)*(Mathf.Pow(Mathf.Abs(m_movey1),speedExp) * 0.5f);
		}else{
			m_movey1 = Mathf.Sign(m_movey1)*Mathf.Clamp(Mathf.Pow(Mathf.Abs(m_movey1),speedExp),0,250);
		}
		
		m_movex = movex;
		m_movey = movey;
		if (m_MovementInputValue != 0f || m_TurnInputValue!= 0f) {
			m_movex = m_MovementInputValue;
			m_movey = m_TurnInputValue;
		}
		// With the run locked and the stick hidden after release, the stored axes keep the
		// character running.
		if (holding && !moveStick.visible && m_movex == 0 && m_movey == 0) {
			m_movex = holdValue.x;
			m_movey = holdValue.y;
		}
		// The run lock survives only near-straight forward input while standing outside the aim
		// camera. (0.8, 0.3) has squared length 0.73 < 0.81, so it interrupts; (0.95, 0.2) gives
		// 0.9425 and keeps running.
		if (Mathf.Abs(m_movey)>0.5f || m_movex<0 || new Vector2 (m_movex, m_movey).sqrMagnitude < 0.81f || !m_stand || BattleSceneMananger.Instance.camMg.cameraState == CamerasManager.CAM_STATE.AIM_CAM)
		{
			runInterrupt = true;
		}
		calRunHold ();
		updateStickAr();
		// Update Data Here
		if(moveTime > updateInterval ) {
			Vector3 moveVect = Vector3.zero;
			if (m_movey !=0f || m_movex !=0) {
				m_Speed = m_runSpeed;
				if(!m_stand) {
					m_Speed = m_walkSpeed;
				}
				if(runHold) {
					m_Speed = RunSpeed;
				}
				m_Speed = m_Speed * new Vector2 (m_movex, m_movey).magnitude;
				m_Speed = !isSpeedUp ? m_Speed : m_Speed * speedMult;
				moveVect = toWalkToPosition (updateInterval);
			}
			m_playerInfo.GetMovementStateInfo().SetPosition(m_Rigidbody.position+moveVect);
			// The sent facing adds the pending look or fire input to rotatex without changing
			// rotatex itself; Turn applies the real rotation.
			if (firex !=0 || firey !=0) {
				float temp_angle = rotatex + firey * sensitivity.x; 
				temp_angle = Helper.ClampAngle (temp_angle, angleLimit.x, angleLimit.y);
				m_playerInfo.GetMovementStateInfo().SetFaceDir(temp_angle);
				m_playerInfo.GetMovementStateInfo().SetMoveDir(temp_angle);
			}else if(m_movex1 != 0f || m_movey1 != 0f) {
				float temp_angle = rotatex + m_movey1 * sensitivity.x; 
				temp_angle = Helper.ClampAngle (temp_angle, angleLimit.x, angleLimit.y);
				m_playerInfo.GetMovementStateInfo().SetFaceDir(temp_angle);
				m_playerInfo.GetMovementStateInfo().SetMoveDir(temp_angle);
			}else{
				m_playerInfo.GetMovementStateInfo().SetFaceDir(rotatex);
				m_playerInfo.GetMovementStateInfo().SetMoveDir(rotatex);
			}

			moveTime = 0;
			playerMoveUpdate();
		}
	}

	private void CameraInput()
	{
		// Passes yaw then pitch input, so the camera follows the same aim assist and recoil that
		// Turn applied.
		BattleSceneMananger.Instance.camMg.updateInput(new Vector2(m_movey1,m_movex1));
	}

	/// <summary>
	/// Sets runInterrupt so the next calRunHold drops any run lock, then blocks Move for _time
	/// seconds.
	/// </summary>
	public void pauseMove(float _time)
	{
		runInterrupt = true;
		StartCoroutine(delaySetMove(_time));
	}

	IEnumerator delaySetMove(float _time)
	{
		m_can_move = false;
		yield return new WaitForSeconds(_time);
		m_can_move = true;
	}

	/// <summary>
	/// Applies the local step: chooses speed, sets animator direction parameters and moves the
	/// rigidbody. With no input and no run, it zeroes the speed parameters and returns before any
	/// movement. While movement is paused it only updates the run flag.
	/// </summary>
	private void Move ()
	{
		anim.speed = !isSpeedUp ? 1f : speedMult;
		if (!m_can_move) 
		{
			anim.SetBool(MitaTec.CharacterInfo.AnimParamDict["run"], runHold);
			return;
		}
		if (m_MovementInputValue == 0f && m_TurnInputValue == 0f && m_movex == 0f && m_movey == 0f && !runHold) {
			anim.SetFloat(MitaTec.CharacterInfo.AnimParamDict["speed"], 0f);
			anim.SetFloat(MitaTec.CharacterInfo.AnimParamDict["X"],0f);
			anim.SetFloat(MitaTec.CharacterInfo.AnimParamDict["Z"],0f);
			anim.SetBool(MitaTec.CharacterInfo.AnimParamDict["run"], runHold);
			m_Speed = 0f;

			return;
		}

		// A deading player crawls at m_crawlSpeed. The animator speed parameter is not raised to 1
		// in that case.
		if(m_playerInfo.IsDeading()){
			m_Speed = m_crawlSpeed;
		} else {
			m_Speed = m_runSpeed;
			anim.SetFloat(MitaTec.CharacterInfo.AnimParamDict["speed"], 1.0f);
			if (m_stand == false || aiming){
				m_Speed = m_walkSpeed;
			}
			if (runHold) {
				m_Speed = RunSpeed;
			}
		}
		Vector2 direction = new Vector2 (m_movex, m_movey);
		// Speed scales with stick magnitude, so a half-pushed stick gives half speed.
		m_Speed = m_Speed * direction.magnitude;
		m_Speed = !isSpeedUp ? m_Speed : m_Speed*speedMult;
		// The animator's X takes the sideways axis and Z the forward axis.
		anim.SetFloat(MitaTec.CharacterInfo.AnimParamDict["X"],direction.y);
		anim.SetFloat(MitaTec.CharacterInfo.AnimParamDict["Z"],direction.x);
		Vector3 movement = Vector3.zero;
		if (m_movey !=0f || m_movex !=0f || runHold) {
			movement = toWalkToPosition (Time.fixedDeltaTime);
		}
		//get angle
		Vector2 v1 = new Vector2 (1, 0);
		// Uses the opposite cross sign to updateStickAr: direction (0,1) gives cross -1, so the
		// angle stays 90 and the parameter is 0.25. The neck bone then gets that world yaw.
		float cross = direction.x * v1.y - direction.y * v1.x;
		float angle = Vector2.Angle (direction, v1);
		if (cross > 0) {
			angle = 360 - angle;
		}
		anim.SetFloat (MitaTec.CharacterInfo.AnimParamDict["angle"], angle / 360);
		chestBone.rotation = Quaternion.Euler (0, angle, 0);
		anim.SetBool(MitaTec.CharacterInfo.AnimParamDict["run"], runHold);
		m_Rigidbody.MovePosition(m_Rigidbody.position + movement);
	}

	/// <summary>
	/// Finds a walkable step for this frame. The input direction is tried first, then turned by
	/// ±30, ±45, ±60 and ±90 degrees, stopping at the first walkable one. Each candidate rotates
	/// the body's forward, so only its direction counts; its length is m_Speed*time, halved for
	/// detours. For example speed 5 and a 0.02 s step give 0.1 m straight or 0.05 m on a detour. It
	/// returns zero when no candidate is walkable.
	/// </summary>
	Vector3 toWalkToPosition(float time) {
		Vector3 result = Vector3.zero;
		Vector3 movement1 = new Vector3 (m_movey, 0, m_movex);
        if(movement1 == Vector3.zero){
			return result;
		}
		// 人行走方向以本体前方为主避障？？
		List<Vector3> DirList = new List<Vector3>{movement1,Quaternion.Euler(0,30f,0) * movement1,Quaternion.Euler(0,-30f,0) * movement1,Quaternion.Euler(0,45f,0) * movement1,Quaternion.Euler(0,-45f,0) * movement1,Quaternion.Euler(0,60f,0) * movement1,Quaternion.Euler(0,-60f,0) * movement1,Quaternion.Euler(0,90f,0) * movement1,Quaternion.Euler(0,-90f,0) * movement1};
		foreach (var item in DirList)
		{
			Vector3 tempMovement = Quaternion.LookRotation(item) * transform.forward;
			tempMovement = tempMovement * m_Speed * time;
			if (DirList.IndexOf(item) > 0)
			{
				tempMovement *= 0.5f;
			}
			if (IsWalkable(this.gameObject,m_Rigidbody.position + tempMovement))
			{
				result = tempMovement;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Rejects targets the floor map marks unwalkable, then checks each registered object except
	/// go, null entries and triggers. Objects within about 0.87 m count (squared distance under
	/// 0.75). An object overlapping the current position makes the check pass at once, so a
	/// character can move out of a crowd. An object overlapping only the target makes it fail.
	/// </summary>
	bool IsWalkable(GameObject go, Vector3 nextPosition)
	{
		float x1 = nextPosition.x;
		float z1 = nextPosition.z;
        if(!FloorManager.Instance.IsWalkable(x1, z1))
        {
            return false;
        }
		float x0 = go.transform.position.x;
		float z0 = go.transform.position.z;
		LinkedListDictionary<int, GfxSystem.GameObjectInfo> objs = GfxSystem.Instance.GetGameObjects();
		for (LinkedListNode<GfxSystem.GameObjectInfo> node = objs.FirstValue; node != null; node = node.Next)
		{
			GfxSystem.GameObjectInfo objInfo = node.Value;
			GameObject obj = objInfo.ObjectInstance;
			if (go == obj || obj == null)
			{
				continue;
			}
			Collider collider = obj.GetComponent<Collider>();
			if (collider != null && collider.isTrigger)
			{
				continue;
			}
			float x2 = obj.transform.position.x;
			float z2 = obj.transform.position.z;
			float d0 = (x0 - x2) * (x0 - x2) + (z0 - z2) * (z0 - z2) - 0.75f;
			if (d0 < 0)
			{
				return true;
			}
			float d1 = (x1 - x2) * (x1 - x2) + (z1 - z2) * (z1 - z2) - 0.75f;
            if (d1 < 0)
            {
                return false;
            }
		}
		return true;
	}

	bool aiming = false;
	/// <summary>
	/// Turns the body from look or fire input, adding aim assist and recoil. Assist runs in attack
	/// mode 2 when a target is at least 0.5 m away, there is no look input and the weapon's
	/// distanceType is non-zero. The target's offset from the viewport centre becomes input: x 0.6
	/// with sensitivity 3 gives (0.1*30)/3 = 1, which later adds 3 degrees of yaw, or 0.6 under the
	/// aim camera. Offsets inside 0.499–0.501 count as centred.
	/// </summary>
	private void Turn()
	{
		bool inReloading = false;
		if (m_playerInfo.target != null) 
		{
			Vector3 tarPos = m_playerInfo.target.position;
			Vector3 myPos = m_playerInfo.m_Instance.transform.position;
			float distane = Vector3.Distance (tarPos, myPos);
			inReloading = distane < 0.5f;
		}
		if (Singleton<DataInstance>.Instance().attackMode == 2 && !inReloading && m_playerInfo.target != null && m_movex1 == 0 && m_movey1 == 0 && m_playerInfo.nowWeapon.distanceType != 0)
		{
			Vector3 tarPos = m_playerInfo.target.position + new Vector3(0, 1.4f,0);
			Animator ta = m_playerInfo.target.GetComponentInChildren<Animator>();
			if (ta != null && ta.isHuman)
			{
				tarPos = ta.GetBoneTransform(HumanBodyBones.Neck).position;
			}
			Vector3 scrPoint = Camera.main.WorldToViewportPoint(tarPos);
			//帮助瞄准
			float delAngleR = 30;
			float delAngleV = 20;
			if (scrPoint.x > 0.501||scrPoint.x < 0.499)
			{
				m_movey1 = (scrPoint.x - 0.5f) * delAngleR / sensitivity.x;
			}else{
				m_movey1 = 0;
			}
			if (scrPoint.y > 0.501 || scrPoint.y < 0.499)
			{
				m_movex1 = (scrPoint.y - 0.5f) * delAngleV / sensitivity.y;
			}else{
				m_movex1 = 0;
			}
		}
		// Recoil from the shooting component is added every step; fire-stick input replaces the
		// look value but still keeps the recoil.
		m_movey1 += m_shoot.camBonce.y;
		m_movex1 += m_shoot.camBonce.x;
		if (firex != 0 || firey != 0)
		{
			m_movey1 = firey + m_shoot.camBonce.y;
			m_movex1 = firex + m_shoot.camBonce.x;
		}
		if ((m_MovementInputValue == 0f && m_TurnInputValue == 0f && m_movex == 0 && m_movey == 0 &&m_movex1 == 0 && m_movey1 == 0)) {
			return;
		}else if (m_movex1 !=0 || m_movey1!=0)
		{
			float aimPara = BattleSceneMananger.Instance.camMg.cameraState != CamerasManager.CAM_STATE.AIM_CAM ? 1f : 0.2f;
			m_movey1 *= aimPara;
			// Only the yaw input turns the body; the slerp toward the clamped yaw uses the
			// camera's smoothing factor.
			rotatex += m_movey1 * sensitivity.x;
			rotatex = Helper.ClampAngle (rotatex, angleLimit.x, angleLimit.y);
			Quaternion rotation1 = Quaternion.Euler (0, rotatex, 0);
			m_Rigidbody.MoveRotation (Quaternion.Slerp(transform.rotation,rotation1,tpCamera.SmoothCameraRotation*Time.smoothDeltaTime));
        }
	}

	/// <summary>
	/// Picks a visible player target inside the weapon's aim area, returning its position or
	/// Vector3.zero. The aim box narrows with distance: range 10 at 5 m gives 0.02 + 0.5^2.9, about
	/// 0.154, times areaSize.x. Candidates must lie deeper in view than the player's head. The
	/// smallest viewport-vector length wins, and a ray from the neck, which ignores layer 14, must
	/// hit the candidate first.
	/// </summary>
	private Vector3 takeToAim()
	{
		Transform tans = null;
		Vector3 checkCenter = transform.position + transform.right * 0.4f + transform.forward*0.4f;
		int dist = m_playerInfo.nowWeapon.distance;
		Collider[] CollArray = Physics.OverlapSphere (checkCenter, dist, LayerMask.GetMask ("players"));
		Vector2 areaSize = m_playerInfo.nowWeapon.aimArea;
		Vector3 myPoint = Camera.main.WorldToViewportPoint(transform.position +new Vector3(0,1.9f,0));
		float distTemp = 10000;
		for(int i = 0 ; i < CollArray.Length ; i++)
		{
			Transform t1 = CollArray [i].transform;
			UserInfo u1 = null;
			TankMovement tank = t1.GetComponent<TankMovement>();
			if (tank == null) {
				continue;
			}
			u1 = tank.m_playerInfo; 
			// Skips the local player and any user with under 1 HP.
			if (u1.GetId() == WorldSystem.Instance.PlayerSelfId || u1.Hp < 1) {
				continue;
			}
			Vector3 temp = Camera.main.WorldToViewportPoint (t1.position +new Vector3(0,1f,0));
			float lenX = Mathf.Clamp (0.02f + Mathf.Pow (dist - (t1.position - transform.position).magnitude,2.9f) / Mathf.Pow (dist, 2.9f), 0f, 1f) * areaSize.x;
			Rect rect1 = new Rect (new Vector2 (0.5f-0.5f * lenX, 0.02f), new Vector2 (lenX, areaSize.y));
			bool contain = rect1.Contains (new Vector2 (temp.x, temp.y));
			if (temp.z > myPoint.z)
			{
				if (contain)
				{
					if (tans == null || (tans != null && distTemp >= temp.sqrMagnitude))
					{
						float shotY = u1.m_standing ? 1.7f : 1.3f;
						Ray ray = new Ray ();
						ray.origin = anim.GetBoneTransform(HumanBodyBones.Neck).position;
						ray.direction = (t1.position+new Vector3(0,shotY-0.25f,0) - ray.origin).normalized;
						RaycastHit hit;
						if (Physics.Raycast(ray,out hit,dist*2,~(1<<14)))
						{
							if (hit.transform.Equals(t1))
							{
								tans = t1;
								distTemp = temp.sqrMagnitude;
							}
						}
					}
				}
			}
		}
		if (tans != null)
		{
			return tans.position;
		}else
		{
			return Vector3.zero;
		}
	}

	/// <summary>
	/// Sends a movement message only when the move type, predicted position or facing vector differ
	/// from the last one sent. Nothing is sent during the tutorial or a floor change. Position goes
	/// out through Vector3ToProto with scale 100 and facing as whole degrees; the caches update
	/// before the send.
	/// </summary>
	private void playerMoveUpdate() {
		if (TutorialManager.Instance.isInGuide() || FloorManager.Instance.CHANGE_FLOOR) {
			return;
		}
		if (m_playerInfo.GetMovementStateInfo().MoveType != moveTemp || m_playerInfo.GetMovementStateInfo().GetPosition3D() != posTemp || Quaternion.Euler(0, m_playerInfo.GetMovementStateInfo().GetFaceDir(), 0) * Vector3.forward != rotateTemp)
		{
			PlayerMessage.CGStartMove stateMove = new PlayerMessage.CGStartMove()
			{
				pos = Utils.Vector3ToProto(m_playerInfo.GetMovementStateInfo().GetPosition3D(), 100f),
				direction = (int)(m_playerInfo.GetMovementStateInfo().GetFaceDir()), //朝向
				moveType = m_playerInfo.GetMovementStateInfo().MoveType
			};
			moveTemp = stateMove.moveType;
			posTemp = m_playerInfo.GetMovementStateInfo().GetPosition3D();
			rotateTemp = Quaternion.Euler(0, m_playerInfo.GetMovementStateInfo().GetFaceDir(), 0) * Vector3.forward;
			NetworkManager.Instance.Send(stateMove);
		}
	}

	/// <summary>
	/// Folds an angle into about -180 to 180 after clamping: 270 becomes -90.
	/// </summary>
	float nearAngle(float _angle) {
		float angle1 = Helper.ClampAngle(_angle,-360,360);
		if (angle1 > 180)
		{
			angle1 -= 360;
		}else if (_angle < -180)
		{
			angle1 += 360;
		}
		return angle1;
	}

	/// <summary>
	/// Moves a remote character toward its received position. Speed is 1 unless the body is within
	/// about 0.03 m of it (squared 0.001). The tens digit decides standing: type 111 gives 11,
	/// which is standing, and 101 gives 1, which is crouched. The units digit decides aiming.
	/// Runners face the target directly. Others slerp from the start facing toward the received
	/// facing, with t = moveTime*0.5/updateInterval, reaching 1 after two intervals.
	/// </summary>
	private void otherPlayerMove () {
        float playerSpeed = m_playerInfo.GetMovementStateInfo().MoveType/100;
		m_playerInfo.m_standing = m_playerInfo.GetMovementStateInfo().MoveType % 100 > 9;//stand
        Vector3 pos3 = transform.position - m_playerInfo.GetMovementStateInfo().GetPosition3D();
        playerSpeed = pos3.sqrMagnitude < 0.001f? 0 : 1;
        bool runtrue =false;
        // 跑速判断
        if (m_Speed > RunSpeed -1){
			runtrue = true;
        }
        anim.SetBool(MitaTec.CharacterInfo.AnimParamDict["run"],(runtrue && !anim.GetBool(MitaTec.CharacterInfo.AnimParamDict["fire"])));
        anim.SetFloat(MitaTec.CharacterInfo.AnimParamDict["speed"],playerSpeed);
		anim.SetBool(MitaTec.CharacterInfo.AnimParamDict["stand"],m_playerInfo.m_standing);
		anim.SetBool(MitaTec.CharacterInfo.AnimParamDict["aim"],(m_playerInfo.GetMovementStateInfo().MoveType % 10 > 0));
		//低姿态切换面板高度
		if (m_playerInfo.GetMovementStateInfo().MoveType % 100 > 9)
		{
			collider.center = new Vector3(0,1f,0);
			collider.radius = 0.5f;
			collider.height = 1.95f;
		}else
		{
			collider.center = new Vector3(0,0.55f,0);
			collider.radius = 0.7f;
			collider.height = 1.1f;
		}
		// The received facing is multiplied by 180/PI before use as Euler degrees.
		Vector3  offseta = Quaternion.Euler(0,m_playerInfo.GetMovementStateInfo().GetFaceDir() * 180 / (float)Math.PI,0) * Vector3.forward;
		if (runtrue)
		{
			Vector3 offset = m_playerInfo.GetMovementStateInfo().GetPosition3D() - transform.position;
			if (offset.sqrMagnitude > 0f)
			{
				m_Rigidbody.MoveRotation(Quaternion.LookRotation(m_playerInfo.GetMovementStateInfo().GetPosition3D() - transform.position));
			}
		}else if(!offseta.Equals(Vector3.zero)){
			m_Rigidbody.MoveRotation(Quaternion.Slerp(Quaternion.LookRotation(rotateTemp),Quaternion.LookRotation(offseta),moveTime * 0.5f/updateInterval ));
		}
		if (runtrue)
		{
		}else if (playerSpeed > 0f) {
			// Travel direction against body forward is snapped down to a 45-degree sector: 100
			// degrees becomes 90, giving X = 1 and Z = 0.
			float angle = nearAngle (Vector3.Angle ((m_playerInfo.GetMovementStateInfo().GetPosition3D() - posTemp).normalized,transform.forward));
			if (angle < 0) {
				angle = angle + angle;
			}
			int f1 = 45 * (Mathf.FloorToInt (angle) / 45);
			anim.SetFloat (MitaTec.CharacterInfo.AnimParamDict["X"], Mathf.Sin (f1 * Mathf.Deg2Rad));
			anim.SetFloat (MitaTec.CharacterInfo.AnimParamDict["Z"], Mathf.Cos(f1 * Mathf.Deg2Rad));
		}else{
			anim.SetFloat (MitaTec.CharacterInfo.AnimParamDict["X"], 0);
			anim.SetFloat (MitaTec.CharacterInfo.AnimParamDict["Z"], 0);
		}
        // Steps along the fixed start-to-target direction at the estimated speed each physics step
        // while the body is still away from the target.
        if (playerSpeed > 0f){
        	m_Rigidbody.MovePosition(transform.position
            + (m_playerInfo.GetMovementStateInfo().GetPosition3D() - posTemp).normalized * m_Speed * Time.fixedDeltaTime);
		}
	}

	/// <summary>
	/// Shows or hides the pick button for the nearest pickable item. The viewport area is x 0.2–0.8
	/// and y -0.2–1.4. The current item stays while active, within 2 m, in front of the camera and
	/// inside the area. An air drop box stays only while the drop manager still lists the id after
	/// its 9-character prefix. Otherwise it scans a 2 m sphere on the trash layer.
	/// </summary>
	private void checkDropsInfos()
	{
		if (!m_playerInfo.IsNormal())
		{
			return;
		}
		Vector3 scrPos = Camera.main.WorldToViewportPoint(transform.position);
		Rect showArea = new Rect(new Vector2(0.2f,-0.2f),new Vector2(0.6f,1.6f));
		// old trash 超出自动消失
		if (trashTemp!=null)
		{
			Transform t1 = trashTemp;
			Vector3 scrPoint = Camera.main.WorldToViewportPoint(trashTemp.position);
			if (!trashTemp.gameObject.activeSelf || !trashTemp.gameObject.activeInHierarchy
				|| (trashTemp.position - transform.position).sqrMagnitude > 4 || scrPoint.z < 0 || !showArea.Contains(new Vector2(scrPoint.x,scrPoint.y)))
			{
				UIController.Instance.BattleMainWindow.SetPickBtnVisibile(false,trashTemp);
				trashTemp = null;
			}else{
				if (trashTemp.gameObject.name.Contains("airClone_"))
				{
					if (AirDropManager.Instance.airDropBoxDic.ContainsKey(int.Parse(trashTemp.gameObject.name.Substring(9))))
					{
						UIController.Instance.BattleMainWindow.SetPickBtnVisibile(true,trashTemp);
					}else
					{
						UIController.Instance.BattleMainWindow.SetPickBtnVisibile(false,trashTemp);
						trashTemp = null;
					}
				}
			}
		}
		if (trashTemp == null)
		{
			UIController.Instance.BattleMainWindow.SetPickBtnVisibile(false,trashTemp);
			// 扫描范围内是否有物品
			Collider[] collArray = Physics.OverlapSphere(transform.position,2f,LayerMask.GetMask("trash"));
			bool ifin = false;
			float nearDist = 4;
			for (int i = 0; i < collArray.Length; i++) {
				Transform t1 = collArray [i].transform;
				Vector3 scrPoint = Camera.main.WorldToViewportPoint(t1.position);
				float distTemp = (t1.position - transform.position).sqrMagnitude;
				// nearDist shrinks for every on-screen candidate, even one that then fails the
				// name or sight test, so later matches must be nearer still.
				if (distTemp <= nearDist && scrPoint.z >= 0f && showArea.Contains(new Vector2(scrPoint.x,scrPoint.y)))
				{
					nearDist = distTemp;
					// In the guide, the trash box that holds the player's first gun is offered too.
					if ((t1.gameObject.name.Contains("airClone_") && !Singleton<DataInstance>.Instance().airBoxState.ContainsKey(int.Parse(t1.gameObject.name.Substring(9))) || TutorialManager.Instance.isInGuide() && t1.gameObject.name.StartsWith("trashClone_")) && canSeeThrough(transform, t1))
					{
						ifin = true;
						trashTemp = t1;
						UIController.Instance.BattleMainWindow.SetPickBtnVisibile(ifin,t1);
					}
				}
			}
		}
	}

	/// <summary>
	/// 查找死亡队友
	/// </summary>
	private void checkDeadingMember(){
		// Shows the aid button for the first teammate who is deading, within the rescue range and
		// inside the viewport area, otherwise hides it with id 0. The range is constant config 9
		// parsed with invariant culture. A failed parse leaves 0, so no teammate qualifies.
		if (Singleton<TeamManager>.Instance().MyTeam == null)
		{
			return;
		}
		bool ifCanAid = false;
		Rect showArea = new Rect(new Vector2(0.2f,-0.2f),new Vector2(0.6f,1.6f));
		for (int i = 0; i < Singleton<TeamManager>.Instance().MyTeam.memberNum;i++)
		{
			long _othid = Singleton<TeamManager>.Instance().MyTeam.memberInfo[i].playerID;
			if (_othid == WorldSystem.Instance.PlayerSelfId)
				continue;
			UserInfo user = WorldSystem.Instance.UserManager.GetUserInfo(_othid);
			if (user!= null && user.IsDeading())
			{
				Vector3 deadPoint = user.GetMovementStateInfo().GetPosition3D();
				Vector3 delta = (deadPoint - transform.position);
				config.ConstantConfig conf = Singleton<PBConfigReader>.Instance().GetConstantConfigDataById(9);
				float _rescureRange = 0.0f;
				float.TryParse (conf.number, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out _rescureRange);
				if (delta.sqrMagnitude < _rescureRange * _rescureRange)
				{
					Vector3 _scrPos = Camera.main.WorldToViewportPoint(deadPoint);
					if (showArea.Contains(new Vector2(_scrPos.x,_scrPos.y)))
					{
						UIController.Instance.BattleMainWindow.SetAidBtnVisibile(true,_othid);
						ifCanAid = true;
						break;
					}
				}
			}
		}
		if (!ifCanAid)
		{
			UIController.Instance.BattleMainWindow.SetAidBtnVisibile(false,0);
		}
	}

	/// <summary>
	/// Applies a trap explosion to this character. A mine nail needs line of sight from the
	/// character to the first trash-layer collider within 2 m, and fails if there is none. Other
	/// traps check sight from a new object 1 m above the blast. Within attackDistance and with
	/// sight, the local player reports the hit, and any character is paused for the stun time and
	/// plays the hit effect.
	/// </summary>
	public void executeTrapActive(Vector3 _boomPos, TrapBaseInfo _trap)
	{
		bool hasSight = false;
		if (_trap.itemInfo.subType == (int)ConfigData.ItemSubType.I_MineNail)
		{
			Collider[] _tpC = Physics.OverlapSphere(transform.position,2f,LayerMask.GetMask("trash"));
			if (_tpC.Length > 0)
			{
				hasSight = canSeeThrough(transform, _tpC[0].transform);
			}
		}else
		{
			GameObject tpT = Instantiate(new GameObject(),_boomPos + new Vector3(0,1f,0),new Quaternion());
			hasSight = canSeeThrough(tpT.transform,transform);
		}
		if (_trap.attackDistance > (_boomPos - transform.position).magnitude)
		{
			if (m_playerInfo.charType == CharType.SELF_PLAYER)
			{
				if (hasSight)
				{
			
					TrapMessage.CGTrapHurtResult _result = new TrapMessage.CGTrapHurtResult();
					_result.trapId = _trap.id;
					_result.playerID = m_playerInfo.GetId();
					NetworkManager.Instance.Send(_result);
				}
			}
		
			if (hasSight)
			{
				pauseMove(_trap.stuntime);
				StartCoroutine(showBeastTrap(_trap));
			}
		}
	}

	/// <summary>
	/// Sets hitType 2 with a trap effect for 3 s for a beast trap, or 1 for 2 s for a mine nail,
	/// then returns it to 0; other subtypes reset at once.
	/// </summary>
	IEnumerator showBeastTrap(TrapBaseInfo _trap)
	{
		//撞击显示
		if (_trap.itemInfo.subType == (int)ConfigData.ItemSubType.I_BEASTTRAP)
		{
			GameObject _trapmv = Resources.Load<GameObject>("effect/trap");
			anim.SetInteger(MitaTec.CharacterInfo.AnimParamDict["hitType"],2);
			GameObject _tpob = Instantiate(_trapmv,transform.position,new Quaternion());
			yield return new WaitForSeconds(3f);
			Destroy(_tpob);

		}else if (_trap.itemInfo.subType == (int)ConfigData.ItemSubType.I_MineNail)
		{
			anim.SetInteger(MitaTec.CharacterInfo.AnimParamDict["hitType"],1);
			yield return new WaitForSeconds(2f);
		}
		anim.SetInteger(MitaTec.CharacterInfo.AnimParamDict["hitType"],0);
	}

	/// <summary>
	/// Skipped while the fire flag is set; otherwise the hurt flag pulses for 0.19 s.
	/// </summary>
	public void showHurtAnimator()
	{
		if (!anim.GetBool(MitaTec.CharacterInfo.AnimParamDict["fire"]))
		{
			StartCoroutine(showHurtStart());
		}
	}

	IEnumerator showHurtStart()
	{
		anim.SetBool(MitaTec.CharacterInfo.AnimParamDict["hurt"],true);
		yield return new WaitForSeconds(0.19f);
		anim.SetBool(MitaTec.CharacterInfo.AnimParamDict["hurt"],false);
	}

	/// <summary>
	/// Checks the line of sight.
	/// </summary>
	/// <returns><c>true</c>, if the line of sight is clear, <c>false</c> otherwise.</returns>
	/// <param name="_from">From.</param>
	/// <param name="_to">To.</param>
	bool canSeeThrough(Transform _from, Transform _to)
	{
		// Starts 0.3 m above _from and has no length limit. The first collider hit must belong to
		// _to's own transform; a child collider or nothing at all counts as blocked.
		Ray ray = new Ray ();
		ray.origin = _from.position+new Vector3(0,0.3f,0);
		ray.direction = (_to.position - ray.origin).normalized;
		RaycastHit hit;
		if (Physics.Raycast(ray,out hit))
		{
			if (hit.transform.Equals(_to))
			{
			}else{
				return false;
			}
		}else
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Chases the nearest non-enemy rigidbody found within twice the weapon distance. It moves only
	/// between 2 and 20 m and while movement is allowed. When aiming it walks, or runs if the
	/// weapon reaches under 5, and stops once inside weapon distance; when not aiming it runs.
	/// Otherwise it clears the path if on the navmesh.
	/// </summary>
	private void monsterTurn() {
		Collider[] collArray = Physics.OverlapSphere (transform.position,2*m_playerInfo.nowWeapon.distance, LayerMask.GetMask ("players"));
		float dis = 10000;
		Quaternion quat = transform.rotation;
		Vector3 player = new Vector3();
		for (int i = 0; i < collArray.Length; i++) {
			Rigidbody r1 = collArray [i].GetComponent<Rigidbody> ();
			if (r1.gameObject.tag == "enemy") {
				continue;
			}
			Vector3 distance = r1.position - transform.position;
			if (!r1.Equals (m_Rigidbody) && distance.magnitude < dis) {
				dis = distance.magnitude;
				player = r1.position;
				quat = Quaternion.LookRotation (player - transform.position);
			}
		}
		if (dis < 20 && dis > 2 && m_can_move) {
			anim.SetFloat(MitaTec.CharacterInfo.AnimParamDict["speed"], 1.0f);
			nav.SetDestination (player);
			if (anim.GetBool (MitaTec.CharacterInfo.AnimParamDict["aim"])) {
				nav.speed = (float)m_walkSpeed;
				if (m_playerInfo.nowWeapon.distance < 5) {
					nav.speed = (float)m_runSpeed;
					anim.SetFloat (MitaTec.CharacterInfo.AnimParamDict["speed"], 1.0f);
				}
				if (dis < m_playerInfo.nowWeapon.distance) {
					anim.SetFloat(MitaTec.CharacterInfo.AnimParamDict["speed"],0f);
					nav.speed = (float)0;
					nav.ResetPath ();
				}
			} else {
				nav.speed = (float)m_runSpeed;
			}
		}else{
			anim.SetFloat(MitaTec.CharacterInfo.AnimParamDict["speed"],0f);
			if (nav.isOnNavMesh) {
				nav.ResetPath ();
			} else {
				GameLogger.DebugLog(gameObject.name + " not in navmesh");
			}
		}
	}
	/// <summary>
	/// Packs animator state into one number: moving adds 100, standing 10, aiming 1, so a standing,
	/// moving, non-aiming player gives 110. otherPlayerMove and EngineAudio decode the same digits.
	/// </summary>
	private int cacleMoveType()
	{
		int movetype = 0;
		if(anim.GetFloat(MitaTec.CharacterInfo.AnimParamDict["speed"]) > 0.2f){
			movetype += 100;
		}
		if(anim.GetBool(MitaTec.CharacterInfo.AnimParamDict["stand"])){
			movetype += 10;
		}
		if(anim.GetBool(MitaTec.CharacterInfo.AnimParamDict["aim"])){
			movetype += 1;
		}
		return movetype;
	}

    public void playEquipEffect(int _audioId)
    {
        // With battle sound off it only stops the source; only the local player loads and plays
        // the clip once.
        if (PlayerPrefs.GetInt("battleSound") == 0)
        {
            m_equipAudio.Stop();
            return;
        }
        if (m_playerInfo.isSelfPlayer())
        {
            AudioClip _clip = LoadManager.Instance.LoadAudioClip(Utils.GetAudioPathByID(_audioId));
            m_equipAudio.Stop();
            m_equipAudio.clip = _clip;
            m_equipAudio.loop = false;
            m_equipAudio.Play();
        }
    }

	/// <summary>
	/// Creates the fire effect once, parented 0.92 m up; calls while it exists do nothing until
	/// EndGrenadeFireEffect clears the reference.
	/// </summary>
	public void BeginGrenadeFireEffect()
	{
		if (grenadeBufFire == null)
		{
			GameObject fire = Resources.Load<GameObject>("effect/fire buff");
			if (fire != null)
			{
				grenadeBufFire = Instantiate(fire);
				grenadeBufFire.transform.parent = gameObject.transform;
				grenadeBufFire.transform.localPosition = new Vector3(0, 0.92f, 0);
				grenadeBufFire.transform.localScale = Vector3.one;
				ParticleSystem ps = grenadeBufFire.GetComponent<ParticleSystem>();
				if (ps != null)
				{
					ps.Play();
				}
			}
		}
	}

	public void EndGrenadeFireEffect()
	{
		if (grenadeBufFire != null)
		{
			grenadeBufFire.SetActive(false);
			UnityEngine.Object.Destroy(grenadeBufFire);
			grenadeBufFire = null;
		}
	}

	/// <summary>
	/// NONE clears the dying flag and restores the standing collider, Deading sets it and shrinks
	/// the collider, and Dead fires the die trigger.
	/// </summary>
	public void SetState(E_PlayerState state){
		if(state == E_PlayerState.NONE){
			anim.SetBool(MitaTec.CharacterInfo.AnimParamDict["dying"],false);
			deadingSwitch(false);
		}
		if(state == E_PlayerState.Deading){
			anim.SetBool(MitaTec.CharacterInfo.AnimParamDict["dying"],true);
			deadingSwitch(true);
		}
		if(state == E_PlayerState.Dead){
			anim.SetTrigger(MitaTec.CharacterInfo.AnimParamDict["die"]);
		}
	}
	/// <summary>
	/// Returns the length of the first controller clip whose name matches exactly, or 0 when none
	/// does.
	/// </summary>
	public float GetAnimTime(string animName)
	{
		for (int i = 0; i < anim.runtimeAnimatorController.animationClips.Length; i++)
		{
			if (anim.runtimeAnimatorController.animationClips[i].name == animName)
			{
				return anim.runtimeAnimatorController.animationClips[i].length;
			}
		}

		return 0f;
	}

	public void PlayPickupAnim()
	{
		StartCoroutine(PlayPickup());
	}

	/// <summary>
	/// Holds the Pickup flag for the clip length, and does nothing when the parameter map has no
	/// Pickup entry.
	/// </summary>
	IEnumerator PlayPickup()
	{
		if (MitaTec.CharacterInfo.AnimParamDict.ContainsKey("Pickup"))
		{
			anim.SetBool(MitaTec.CharacterInfo.AnimParamDict["Pickup"], true);
			yield return new WaitForSeconds(pickupAnimTime);
			anim.SetBool(MitaTec.CharacterInfo.AnimParamDict["Pickup"], false);
		}
	}
}
