/*
 * Drives the in-battle HUD. OnInitMenu finds every widget under TransUIContainer by path, wires
 * the button and toggle listeners, and subscribes to BagManager, MainWindowManager and
 * HeartManager, so weapon slots, bullet counts, survivor or zombie counts, kills and ping are
 * redrawn when those managers report a change. The weapon panel has four toggles: selecting one
 * sends a change-equip message for the weapon of that slot's distance type, or starts a reload for
 * a gun already held, and SetCurUseWeapon moves the selection when the equipped weapon changes.
 * Update handles the pre-start countdown, the downed overlay and the nearest-door button each
 * frame, FixedUpdate pins teammate names above their characters, and UpdateMemberList fills the
 * four team rows. OnOpened must follow OnInitMenu, because the guideMode and zombieMode setters
 * and the refresh calls it makes use the widgets found there.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Collections;
using MitaTec;
using InnerMessage;

public class BattleMainWindow : UIWindow
{
	/// <summary>
	/// Groups the four weapon toggles. OnInitMenu pairs slot fields and scene paths as follows:
	/// weaponLongGun is the WeaponUp toggle and shows the MELLE weapon, weaponRangeGun is WeaponMid
	/// with the RANGEGUN weapon, and weaponMelle is WeaponDown with the LONGGUN weapon.
	/// </summary>
	private class WeaponChangePanel
	{
		public GameObject obj;

		public WeaponItem weaponMelle = new WeaponItem();

		public WeaponItem weaponRangeGun = new WeaponItem();

		public WeaponItem weaponLongGun = new WeaponItem();

		public GrenadeItems grenadeWeapon = new GrenadeItems();
	}

	/// <summary>
	/// Widgets of one weapon toggle. bulletObj, bulletNum, reloadIcon, bulletTypeTxt and bulletIcon
	/// are only looked up for the WeaponMid and WeaponDown slots. On the WeaponUp slot they stay
	/// null, so code for that slot must not touch them.
	/// </summary>
	private class WeaponItem
	{
		public GameObject obj;

		public Toggle tgl;

		public Image weaponIcon;

		public GameObject bulletObj;

		public Text bulletNum;

		public GameObject canNotUse;

		public GameObject reloadIcon;

		public GameObject unCheckedBg;

		/// <summary>
		/// Flash animation object that RefreshChangedWeaponTips turns on to point the player at the
		/// slot to switch to.
		/// </summary>
		public Animation weaponChangedTips;

		public Text bulletTypeTxt;

		public Image bulletIcon;
	}

	/// <summary>
	/// Widgets of the grenade toggle, which has no bullet display. RefreshBulletCountUI only
	/// re-enables its toggle and never writes a count.
	/// </summary>
	private class GrenadeItems
	{
		public GameObject obj;

		public Toggle tgl;

		public GameObject canNotUse;

		public GameObject unCheckedBg;

		public bool isExt;

		public Image weaponIcon;
	}

	/// <summary>
	/// One row of the team list. It finds its widgets under a given row transform, then shows a
	/// member's name, health bar, floor, state icons and slot number. Rows start hidden, and
	/// UpdateMemberList turns on the ones in use.
	/// </summary>
	public class TeamMemberItem
	{
		private Transform localTrans;

		private Slider bloodSlider;

		private Image bloodImage;

		private Text name;

		private Image dead;

		private Image aid;

		private Text floor;

		private Text num;

		/// <summary>
		/// Id of the member shown in this row; UpdateMemeberInfo matches incoming updates against
		/// it.
		/// </summary>
		public long playerId;

		/// <summary>
		/// Must run before any setter, since they all use the widgets looked up here. The paths are
		/// relative to localTrans, so each row needs the same child layout.
		/// </summary>
		public void init(UIWindow window, Transform localTrans)
		{
			this.localTrans = localTrans;
			bloodSlider = window.GetElement<Slider>(trans: localTrans, resName: "Slider");
			bloodImage = window.GetElement<Image>(trans: localTrans, resName: "Slider/Fill Area/Fill");
			name = window.GetElement<Text>(trans: localTrans, resName: "name");
			dead = window.GetElement<Image>(trans: localTrans, resName: "dead");
			floor = window.GetElement<Text>(trans: localTrans, resName: "floor");
			aid = window.GetElement<Image>(trans: localTrans, resName: "aid");
			num = window.GetElement<Text>(localTrans, "num/Text");
			SetActive(active: false);
		}

		public void SetActive(bool active)
		{
			localTrans.gameObject.SetActive(active);
		}

		public void SetName(string text, long playerId)
		{
			name.text = text;
			this.playerId = playerId;
		}

		/// <summary>
		/// The bar is white only at full health and red otherwise. Example: hp 30 and maxHp 120
		/// give a slider value of 0.25 and a red fill. A floor above zero shows as text such as
		/// "3F"; zero or a negative floor clears the text. The division is in floats, so maxHp 0
		/// throws nothing but produces a non-finite value.
		/// </summary>
		public void SetBlood(int hp, int maxHp, int floor)
		{
			if (hp == maxHp)
			{
				bloodImage.color = Color.white;
			}
			else
			{
				bloodImage.color = Color.red;
			}
			bloodSlider.value = (float)hp * 1f / (float)maxHp;
			if (floor > 0)
			{
				this.floor.text = floor + "F";
			}
			else
			{
				this.floor.text = string.Empty;
			}
		}

		/// <summary>
		/// Normal hides both icons. Deading shows the aid icon. Dead shows the dead icon, hides the
		/// floor text and empties the bar. Any other state value leaves the widgets as they were.
		/// </summary>
		public void SetState(MitaTec.E_PlayerState state)
		{
			switch (state)
			{
			case MitaTec.E_PlayerState.Normal:
				dead.enabled = false;
				aid.enabled = false;
				floor.enabled = true;
				break;
			case MitaTec.E_PlayerState.Deading:
				dead.enabled = false;
				aid.enabled = true;
				floor.enabled = true;
				break;
			case MitaTec.E_PlayerState.Dead:
				dead.enabled = true;
				aid.enabled = false;
				floor.enabled = false;
				bloodSlider.value = 0f;
				break;
			}
		}

		public void SetNum(int num)
		{
			this.num.text = num.ToString();
		}
	}

	/// <summary>
	/// Title area: the survivor or zombie count, the time text, the AOW button and picture, the
	/// zombie tip, the countdown image template and the team list.
	/// </summary>
	private class BattleTimeInfoPanel
	{
		public GameObject obj;

		public Text curSurvivalNumTxt;

		public Text curBattleTypeTxt;

		public Transform countDownParent;

		public GameObject countDownImg;

		public Transform tipZombie;

		public Transform aowBtn;

		public Transform aowPic;

		public Animation survivalAnim;

		public Transform memberList;

		/// <summary>
		/// Last count stored by SetSurvialNum under its normal-mode check. Zero means nothing has
		/// been stored yet, which lets a first count of 10 or less start the animation.
		/// </summary>
		private int cachedSurvivalNum;

		private const int SURVIAL_ANIM_COUT = 10;

		/// <summary>
		/// Four rows, created by initMemberList from the first four children of memberList.
		/// </summary>
		public TeamMemberItem[] teamMembers = new TeamMemberItem[4];

		/// <summary>
		/// The count text is updated on every call. Only in normal mode, on a floor number of zero
		/// or more, and for a nonzero count does it also track the value and maybe pulse the panel.
		/// The animation starts when the count crosses into 10 or fewer. With a cached 12, a new 10
		/// plays it; a later 9 does not, since the cache is then 10. A count of zero is shown but
		/// is neither cached nor animated.
		/// </summary>
		public void SetSurvialNum(int num)
		{
			if (FloorManager.Instance.curFloorNum >= 0 && Singleton<DataInstance>.Instance().isNormalMode() && num != 0)
			{
				if ((cachedSurvivalNum == 0 || cachedSurvivalNum > 10) && num <= 10 && survivalAnim != null)
				{
					survivalAnim.enabled = true;
					survivalAnim.Play();
				}
				cachedSurvivalNum = num;
			}
			curSurvivalNumTxt.text = num.ToString();
		}

		/// <summary>
		/// Zombie mode shares the survivor text field and has no animation or caching.
		/// </summary>
		public void SetZombileNum(int num)
		{
			curSurvivalNumTxt.text = num.ToString();
		}

		/// <summary>
		/// GetChild throws if memberList has fewer than four children, so the window hierarchy must
		/// give one child per row.
		/// </summary>
		public void initMemberList(UIWindow window)
		{
			memberList = window.GetElement("tittlePanel/memberList");
			for (int i = 0; i < 4; i++)
			{
				teamMembers[i] = new TeamMemberItem();
				teamMembers[i].init(window, memberList.GetChild(i));
			}
		}
	}

	/// <summary>
	/// Kill counter in the title panel, plus the separate kill banner that PlayKillAnim plays.
	/// </summary>
	private class KillInfoPanel
	{
		public GameObject obj;

		public Text num;

		public GameObject killAnimObj;

		public Animation killAnim;

		public Text killNum;
	}

	private bool _guideMode;

	private bool _zombieMode;

	private Button pickBtn;

	private Button openDoorBtn;

	private Text openDoorState;

	private Button reviveBtn;

	public Button downBtn;

	public Button sightBtn;

	public LocalizationText atkSwitchTxt;

	private GameObject countDownPanelObj;

	private Text countDownTimeTxt;

	/// <summary>
	/// Transform of the lootable object the pick button refers to. SetPickBtnVisibile sets and
	/// clears it, and OnClickPickBtn reads it.
	/// </summary>
	private Transform curShowBag;

	private Text pingTxt;

	private GameObject waitTips;

	private Button settingBtn;

	private WeaponChangePanel weaponChangePanel = new WeaponChangePanel();

	private BattleTimeInfoPanel battleTimeInfoPanel = new BattleTimeInfoPanel();

	private KillInfoPanel killInfoPanel = new KillInfoPanel();

	/// <summary>
	/// Three floating name labels, memName1 to memName3, which FixedUpdate reuses in order for
	/// teammates other than the local hero.
	/// </summary>
	private Text[] memberName;

	private Button aidBtn;

	private GameObject deadingBgObj;

	/// <summary>
	/// Player id the aid button acts on. It is stored whenever SetAidBtnVisibile gets past its
	/// progress-panel checks.
	/// </summary>
	private long memberId;

	/// <summary>
	/// Sprite names for the start countdown. OnInitMenu enqueues them once and CountDown consumes
	/// them. The queue is never refilled, so the sequence plays once per window instance.
	/// </summary>
	private Queue<string> countDownList = new Queue<string>();

	/// <summary>
	/// Door returned by DoorManager.FindNearDoor in Update; null hides the door button.
	/// </summary>
	private TDoor nearDoor;

	/// <summary>
	/// Maps attackMode 1 and 2 to the localization ids shown on the attack-type button. No other
	/// keys exist.
	/// </summary>
	private Dictionary<int, int> atkModelLocal = new Dictionary<int, int>
	{
		{
			1,
			10326
		},
		{
			2,
			10325
		}
	};

	/// <summary>
	/// True while CountDown still has entries to show, and false once the queue is empty.
	/// </summary>
	private bool isPlayReady;

	/// <summary>
	/// Whether OnGUI draws the cheat text field and the Send button.
	/// </summary>
	private bool bCheatInputOpen;

	/// <summary>
	/// Text sent by the cheat Send button. It is reset to "!!" after each send, and the text field
	/// caps it at 25 characters.
	/// </summary>
	private string cheatToEdit = "!!";

	/// <summary>
	/// Setting this hides the title panel and the countdown panel while the guide runs. OnInitMenu
	/// must have found both objects first.
	/// </summary>
	public bool guideMode
	{
		get
		{
			return _guideMode;
		}
		set
		{
			_guideMode = value;
			battleTimeInfoPanel.obj.SetActive(!_guideMode);
			countDownPanelObj.SetActive(!_guideMode);
		}
	}

	/// <summary>
	/// Setting this hides the countdown panel and the wait tips in zombie mode. Before the start,
	/// Update recomputes both objects from the two flags every frame.
	/// </summary>
	public bool zombieMode
	{
		get
		{
			return _zombieMode;
		}
		set
		{
			_zombieMode = value;
			countDownPanelObj.SetActive(!_zombieMode);
			waitTips.SetActive(!_zombieMode);
		}
	}

	public override string GetUIResourcePath()
	{
		return "BattleMainWindow";
	}

	/// <summary>
	/// Runs once to find widgets and hook events. Order matters: atkSwitchTxt must be found before
	/// setAttackTypeText, and initMemberList must run before UpdateMemberList. Transform.Find
	/// returns null for a missing path, so a renamed child shows up here as a
	/// NullReferenceException.
	/// </summary>
	public override void OnInitMenu()
	{
		// Countdown frames in display order; CountDown dequeues one per second.
		countDownList.Enqueue("countDown3");
		countDownList.Enqueue("countDown2");
		countDownList.Enqueue("countDown1");
		countDownList.Enqueue("countDownGO");
		pickBtn = TransUIContainer.Find("pickedBtn").GetComponent<Button>();
		pickBtn.onClick.AddListener(OnClickPickBtn);
		pickBtn.gameObject.SetActive(value: false);
		aidBtn = TransUIContainer.Find("aidBtn").GetComponent<Button>();
		aidBtn.onClick.AddListener(OnClickAidBtn);
		aidBtn.gameObject.SetActive(value: false);
		deadingBgObj = TransUIContainer.Find("deadingBg").gameObject;
		openDoorBtn = TransUIContainer.Find("openDoorBtn").GetComponent<Button>();
		openDoorBtn.onClick.AddListener(OnClickOpenDoorBtn);
		openDoorBtn.gameObject.SetActive(value: false);
		openDoorState = TransUIContainer.Find("openDoorBtn/Text").GetComponent<Text>();
		downBtn = TransUIContainer.Find("squatBtn").GetComponent<Button>();
		sightBtn = TransUIContainer.Find("sightBtn").GetComponent<Button>();
		Button component = TransUIContainer.Find("atkTypeBtn").GetComponent<Button>();
		atkSwitchTxt = component.GetComponentInChildren<LocalizationText>();
		// Starts the button text from the stored attackMode, which must be 1 or 2 for the
		// dictionary lookup to succeed.
		setAttackTypeText(Singleton<DataInstance>.Instance().attackMode);
		sightBtn.onClick.AddListener(OnClickSightBtn);
		sightBtn.gameObject.SetActive(value: false);
		component.onClick.AddListener(OnClickAttackSwitchBtn);
		// The attack-type and sight buttons start hidden. Sight visibility is later set from
		// AimManager.canSightOpen when a weapon slot is selected.
		component.gameObject.SetActive(value: false);
		pingTxt = TransUIContainer.Find("pingTxt").GetComponent<Text>();
		countDownPanelObj = TransUIContainer.Find("startCountDown").gameObject;
		// The same startCountDown object serves as the panel that is toggled on and off and as the
		// text that Update writes the countdown into.
		countDownTimeTxt = TransUIContainer.Find("startCountDown").GetComponent<Text>();
		weaponChangePanel.obj = TransUIContainer.Find("weaponChangedPanel").gameObject;
		weaponChangePanel.weaponLongGun.obj = weaponChangePanel.obj.transform.Find("WeaponUp").gameObject;
		weaponChangePanel.weaponLongGun.tgl = weaponChangePanel.obj.transform.Find("WeaponUp").GetComponent<Toggle>();
		weaponChangePanel.weaponLongGun.tgl.onValueChanged.AddListener(OnValueChangeWeaponUp);
		weaponChangePanel.weaponLongGun.weaponIcon = weaponChangePanel.obj.transform.Find("WeaponUp/weaponIcon").GetComponent<Image>();
		weaponChangePanel.weaponLongGun.canNotUse = weaponChangePanel.obj.transform.Find("WeaponUp/canNotUse").gameObject;
		weaponChangePanel.weaponLongGun.unCheckedBg = weaponChangePanel.obj.transform.Find("WeaponUp/Background").gameObject;
		weaponChangePanel.weaponLongGun.weaponChangedTips = weaponChangePanel.obj.transform.Find("WeaponUp/shanguangAnim").GetComponent<Animation>();
		weaponChangePanel.weaponRangeGun.obj = weaponChangePanel.obj.transform.Find("WeaponMid").gameObject;
		weaponChangePanel.weaponRangeGun.tgl = weaponChangePanel.obj.transform.Find("WeaponMid").GetComponent<Toggle>();
		weaponChangePanel.weaponRangeGun.tgl.onValueChanged.AddListener(OnValueChangeWeaponMid);
		weaponChangePanel.weaponRangeGun.weaponIcon = weaponChangePanel.obj.transform.Find("WeaponMid/weaponIcon").GetComponent<Image>();
		weaponChangePanel.weaponRangeGun.bulletObj = weaponChangePanel.obj.transform.Find("WeaponMid/bulletPanel").gameObject;
		weaponChangePanel.weaponRangeGun.bulletNum = weaponChangePanel.obj.transform.Find("WeaponMid/bulletPanel/bulletNum").GetComponent<Text>();
		weaponChangePanel.weaponRangeGun.canNotUse = weaponChangePanel.obj.transform.Find("WeaponMid/canNotUse").gameObject;
		weaponChangePanel.weaponRangeGun.reloadIcon = weaponChangePanel.obj.transform.Find("WeaponMid/reloadIcon").gameObject;
		weaponChangePanel.weaponRangeGun.unCheckedBg = weaponChangePanel.obj.transform.Find("WeaponMid/Background").gameObject;
		weaponChangePanel.weaponRangeGun.weaponChangedTips = weaponChangePanel.obj.transform.Find("WeaponMid/shanguangAnim").GetComponent<Animation>();
		weaponChangePanel.weaponRangeGun.bulletTypeTxt = weaponChangePanel.obj.transform.Find("WeaponMid/bulletType").GetComponent<Text>();
		weaponChangePanel.weaponRangeGun.bulletIcon = weaponChangePanel.obj.transform.Find("WeaponMid/bulletPanel/bullet_icon").GetComponent<Image>();
		weaponChangePanel.weaponMelle.obj = weaponChangePanel.obj.transform.Find("WeaponDown").gameObject;
		weaponChangePanel.weaponMelle.tgl = weaponChangePanel.obj.transform.Find("WeaponDown").GetComponent<Toggle>();
		weaponChangePanel.weaponMelle.tgl.onValueChanged.AddListener(OnValueChangeWeaponDown);
		weaponChangePanel.weaponMelle.weaponIcon = weaponChangePanel.obj.transform.Find("WeaponDown/weaponIcon").GetComponent<Image>();
		weaponChangePanel.weaponMelle.bulletObj = weaponChangePanel.obj.transform.Find("WeaponDown/bulletPanel").gameObject;
		weaponChangePanel.weaponMelle.bulletNum = weaponChangePanel.obj.transform.Find("WeaponDown/bulletPanel/bulletNum").GetComponent<Text>();
		weaponChangePanel.weaponMelle.canNotUse = weaponChangePanel.obj.transform.Find("WeaponDown/canNotUse").gameObject;
		weaponChangePanel.weaponMelle.reloadIcon = weaponChangePanel.obj.transform.Find("WeaponDown/reloadIcon").gameObject;
		weaponChangePanel.weaponMelle.unCheckedBg = weaponChangePanel.obj.transform.Find("WeaponDown/Background").gameObject;
		weaponChangePanel.weaponMelle.weaponChangedTips = weaponChangePanel.obj.transform.Find("WeaponDown/shanguangAnim").GetComponent<Animation>();
		weaponChangePanel.weaponMelle.bulletTypeTxt = weaponChangePanel.obj.transform.Find("WeaponDown/bulletType").GetComponent<Text>();
		weaponChangePanel.weaponMelle.bulletIcon = weaponChangePanel.obj.transform.Find("WeaponDown/bulletPanel/bullet_icon").GetComponent<Image>();
		weaponChangePanel.grenadeWeapon.obj = weaponChangePanel.obj.transform.Find("grenadeWeapon").gameObject;
		weaponChangePanel.grenadeWeapon.tgl = weaponChangePanel.obj.transform.Find("grenadeWeapon").GetComponent<Toggle>();
		weaponChangePanel.grenadeWeapon.tgl.onValueChanged.AddListener(OnValueChangeGrenades);
		weaponChangePanel.grenadeWeapon.weaponIcon = weaponChangePanel.obj.transform.Find("grenadeWeapon/icon").GetComponent<Image>();
		weaponChangePanel.grenadeWeapon.unCheckedBg = weaponChangePanel.obj.transform.Find("grenadeWeapon/background").gameObject;
		weaponChangePanel.grenadeWeapon.canNotUse = weaponChangePanel.obj.transform.Find("grenadeWeapon/canNotUse").gameObject;
		battleTimeInfoPanel.obj = TransUIContainer.Find("tittlePanel").gameObject;
		battleTimeInfoPanel.curSurvivalNumTxt = TransUIContainer.Find("tittlePanel/survivalNumPanel/num").GetComponent<Text>();
		battleTimeInfoPanel.survivalAnim = TransUIContainer.Find("tittlePanel/survivalNumPanel").GetComponent<Animation>();
		// The survival animation stays stopped and disabled until SetSurvialNum enables it for a
		// count drop.
		if (battleTimeInfoPanel.survivalAnim != null)
		{
			battleTimeInfoPanel.survivalAnim.Stop();
			battleTimeInfoPanel.survivalAnim.enabled = false;
		}
		battleTimeInfoPanel.curBattleTypeTxt = TransUIContainer.Find("time").GetComponent<Text>();
		battleTimeInfoPanel.aowBtn = TransUIContainer.Find("tittlePanel/AowBtn");
		battleTimeInfoPanel.aowPic = TransUIContainer.Find("tittlePanel/Aowpic");
		battleTimeInfoPanel.tipZombie = TransUIContainer.Find("tittlePanel/TipZombie");
		// The AOW button may be absent. OnOpened also checks aowBtn before touching it or aowPic.
		if (battleTimeInfoPanel.aowBtn != null)
		{
			battleTimeInfoPanel.aowBtn.GetComponent<Button>().onClick.AddListener(OnClickAow);
		}
		battleTimeInfoPanel.countDownParent = TransUIContainer.Find("countDownPanel").transform;
		battleTimeInfoPanel.countDownImg = TransUIContainer.Find("model/time").gameObject;
		// Creates the four team rows before UpdateMemberList fills them.
		battleTimeInfoPanel.initMemberList(this);
		UpdateMemberList();
		killInfoPanel.obj = TransUIContainer.Find("tittlePanel/killInfo").gameObject;
		killInfoPanel.num = TransUIContainer.Find("tittlePanel/killInfo/num").GetComponent<Text>();
		killInfoPanel.killAnimObj = TransUIContainer.Find("killTips").gameObject;
		killInfoPanel.killAnimObj.SetActive(value: false);
		killInfoPanel.killNum = TransUIContainer.Find("killTips/Text_num").GetComponent<Text>();
		killInfoPanel.killAnim = TransUIContainer.Find("killTips").GetComponent<Animation>();
		waitTips = TransUIContainer.Find("waitTips").gameObject;
		settingBtn = TransUIContainer.Find("settingBtn").GetComponent<Button>();
		// In the tutorial, the settings button is hidden and gets no listener.
		if (HeroProperty.Instance.tutorial)
		{
			settingBtn.gameObject.SetActive(value: false);
		}
		else
		{
			settingBtn.onClick.AddListener(OnClickSettingBtn);
		}
		// Labels memName1 to memName3 go into slots 0 to 2.
		memberName = new Text[3];
		for (int i = 1; i < 4; i++)
		{
			memberName[i - 1] = GetElement<Text>("memName" + i);
		}
		// The BagManager and HeartManager events are added with +=, and OnDestroyUIContainer
		// removes them. The MainWindowManager callbacks below are plain assignments that replace
		// whatever handler was set before.
		BagManager.Instance.OnBulletCountChanged += RefreshBulletCountUI;
		BagManager.Instance.OnNowWeaponChanged += SetCurUseWeapon;
		BagManager.Instance.OnBagItemInfoChanged += RefreshWeaponChangePanel;
		MainWindowManager.Instance.OnZombileNumChanged = SetCurZombileNum;
		MainWindowManager.Instance.OnSurvivalNumChanged = SetCurSurvivalNum;
		MainWindowManager.Instance.OnKillNumChanged = SetKillNum;
		HeartManager.Instance.OnPingValueChanged += SetPingTxt;
		// AimManager is created on this window's GameObject, and OnDestroyUIContainer releases it.
		AimManager.Create(base.gameObject);
		base.OnInitMenu();
	}

	/// <summary>
	/// Sends a door-state request for nearDoor that carries its current state and the target state.
	/// A door in DoorCloseIdle opens outward or inward, depending on which side DoorManager says
	/// the hero is on. A door in any other state is asked to close. Nothing is sent when no door is
	/// near.
	/// </summary>
	private void OnClickOpenDoorBtn()
	{
		if (!(nearDoor != null))
		{
			return;
		}
		if (nearDoor.doorState.curDoorState.stateId == DoorStateType.DoorCloseIdle)
		{
			if (DoorManager.Instance.GetHeroIsOutside(nearDoor.templateId))
			{
				FloorNetWork.Instance.CGChangeDoorState(nearDoor.templateId, nearDoor.doorState.curDoorState.stateId, DoorStateType.DoorOpenOutside);
			}
			else
			{
				FloorNetWork.Instance.CGChangeDoorState(nearDoor.templateId, nearDoor.doorState.curDoorState.stateId, DoorStateType.DoorOpenInside);
			}
		}
		else
		{
			FloorNetWork.Instance.CGChangeDoorState(nearDoor.templateId, nearDoor.doorState.curDoorState.stateId, DoorStateType.DoorCloseIdle);
		}
	}

	/// <summary>
	/// Shows the button only when a door is nearby. The label comes from one string id for a closed
	/// idle door and another for any other state.
	/// </summary>
	private void SetOpenDoorBtnVisible()
	{
		if (nearDoor != null)
		{
			openDoorBtn.gameObject.SetActive(value: true);
			if (nearDoor.doorState.curDoorState.stateId == DoorStateType.DoorCloseIdle)
			{
				openDoorState.text = I18NManager.Instance.GetI18NStringById(10275);
			}
			else
			{
				openDoorState.text = I18NManager.Instance.GetI18NStringById(10101);
			}
		}
		else
		{
			openDoorBtn.gameObject.SetActive(value: false);
		}
	}

	private void OnClickAow()
	{
		AOWWindowController.Instance.ShowAowPage();
	}

	private void OnClickSettingBtn()
	{
		UIController.Instance.SettingWindow.Open();
	}

	/// <summary>
	/// Handler of the WeaponUp toggle, which holds the MELLE weapon. Turning it on darkens the
	/// icon, sends an equip request if the held weapon's distance type differs, and passes the
	/// weapon to AimManager so the sight button follows canSightOpen. This slot has no reload
	/// branch. Turning it off only whitens the icon.
	/// </summary>
	private void OnValueChangeWeaponUp(bool ison)
	{
		// The unchecked background is shown exactly when the toggle is off.
		weaponChangePanel.weaponLongGun.unCheckedBg.SetActive(!ison);
		UserInfo playerSelf = WorldSystem.Instance.GetPlayerSelf();
		if (ison)
		{
			weaponChangePanel.weaponLongGun.weaponIcon.color = Color.black;
			WeaponBaseInfo playerWeaponByDistanceType = playerSelf.GetPlayerWeaponByDistanceType(WEAPON_POS_TYPE.MELLE);
			WeaponBaseInfo nowWeapon = playerSelf.nowWeapon;
			if (playerWeaponByDistanceType != null)
			{
				if (nowWeapon.distanceType != playerWeaponByDistanceType.distanceType)
				{
					sendWeaponChange(playerWeaponByDistanceType);
				}
				if (AimManager.Instance != null)
				{
					AimManager.Instance.OnChangeWeapon(playerWeaponByDistanceType.id);
					sightBtn.gameObject.SetActive(AimManager.Instance.canSightOpen);
				}
			}
		}
		else
		{
			weaponChangePanel.weaponLongGun.weaponIcon.color = Color.white;
		}
	}

	/// <summary>
	/// Handler of the WeaponMid toggle, which holds the RANGEGUN weapon. If that gun is not held,
	/// an equip request is sent. If it is held, its magazine is below capacity and the bag has its
	/// bullet type, a reload starts on the player's TankShooting. Example: 20 of 30 rounds with 60
	/// in the bag starts a reload; 30 of 30 does not.
	/// </summary>
	private void OnValueChangeWeaponMid(bool ison)
	{
		weaponChangePanel.weaponRangeGun.unCheckedBg.SetActive(!ison);
		if (ison)
		{
			weaponChangePanel.weaponRangeGun.bulletTypeTxt.color = Color.black;
			weaponChangePanel.weaponRangeGun.bulletIcon.color = Color.black;
			UserInfo playerSelf = WorldSystem.Instance.GetPlayerSelf();
			WeaponBaseInfo playerWeaponByDistanceType = playerSelf.GetPlayerWeaponByDistanceType(WEAPON_POS_TYPE.RANGEGUN);
			WeaponBaseInfo nowWeapon = playerSelf.nowWeapon;
			if (playerWeaponByDistanceType != null)
			{
				if (nowWeapon.distanceType != playerWeaponByDistanceType.distanceType)
				{
					sendWeaponChange(playerWeaponByDistanceType);
				}
				else if (playerWeaponByDistanceType.bulletCount < playerWeaponByDistanceType.capacity && BagManager.Instance.getBagItemNumById(playerWeaponByDistanceType.bulletType) > 0)
				{
					playerSelf.m_Instance.GetComponent<TankShooting>().startReloadBullet();
				}
				if (AimManager.Instance != null)
				{
					AimManager.Instance.OnChangeWeapon(playerWeaponByDistanceType.id);
					sightBtn.gameObject.SetActive(AimManager.Instance.canSightOpen);
				}
			}
		}
		else
		{
			weaponChangePanel.weaponRangeGun.bulletIcon.color = Color.white;
			weaponChangePanel.weaponRangeGun.bulletTypeTxt.color = Color.white;
		}
	}

	/// <summary>
	/// Handler of the WeaponDown toggle, which holds the LONGGUN weapon. It uses the same
	/// equip-or-reload rule as WeaponMid and checks TankShooting for null before reloading.
	/// </summary>
	private void OnValueChangeWeaponDown(bool ison)
	{
		weaponChangePanel.weaponMelle.unCheckedBg.SetActive(!ison);
		if (ison)
		{
			weaponChangePanel.weaponMelle.bulletIcon.color = Color.black;
			weaponChangePanel.weaponMelle.bulletTypeTxt.color = Color.black;
			UserInfo playerSelf = WorldSystem.Instance.GetPlayerSelf();
			WeaponBaseInfo playerWeaponByDistanceType = playerSelf.GetPlayerWeaponByDistanceType(WEAPON_POS_TYPE.LONGGUN);
			WeaponBaseInfo nowWeapon = playerSelf.nowWeapon;
			if (playerWeaponByDistanceType != null)
			{
				if (nowWeapon.distanceType != playerWeaponByDistanceType.distanceType)
				{
					sendWeaponChange(playerWeaponByDistanceType);
				}
				else if (playerWeaponByDistanceType.bulletCount < playerWeaponByDistanceType.capacity && BagManager.Instance.getBagItemNumById(playerWeaponByDistanceType.bulletType) > 0)
				{
					TankShooting component = playerSelf.m_Instance.GetComponent<TankShooting>();
					if (component != null)
					{
						component.startReloadBullet();
					}
				}
				if (AimManager.Instance != null)
				{
					AimManager.Instance.OnChangeWeapon(playerWeaponByDistanceType.id);
					sightBtn.gameObject.SetActive(AimManager.Instance.canSightOpen);
				}
			}
		}
		else
		{
			weaponChangePanel.weaponMelle.bulletIcon.color = Color.white;
			weaponChangePanel.weaponMelle.bulletTypeTxt.color = Color.white;
		}
	}

	/// <summary>
	/// The grenade toggle only equips. It never reloads and does not update AimManager or the sight
	/// button.
	/// </summary>
	private void OnValueChangeGrenades(bool ison)
	{
		weaponChangePanel.grenadeWeapon.unCheckedBg.SetActive(!ison);
		if (ison)
		{
			weaponChangePanel.grenadeWeapon.weaponIcon.color = Color.black;
			UserInfo playerSelf = WorldSystem.Instance.GetPlayerSelf();
			WeaponBaseInfo playerWeaponByDistanceType = playerSelf.GetPlayerWeaponByDistanceType(WEAPON_POS_TYPE.GRENADE);
			WeaponBaseInfo nowWeapon = playerSelf.nowWeapon;
			if (playerWeaponByDistanceType != null && nowWeapon.distanceType != playerWeaponByDistanceType.distanceType)
			{
				sendWeaponChange(playerWeaponByDistanceType);
			}
		}
		else
		{
			weaponChangePanel.grenadeWeapon.weaponIcon.color = Color.white;
		}
	}

	/// <summary>
	/// Ignored while the window component is disabled. Showing the button remembers trans as its
	/// target. Hiding it forgets the target and closes BagPickedWindow if that is open, so the loot
	/// window goes away together with the button.
	/// </summary>
	public void SetPickBtnVisibile(bool visibile, Transform trans)
	{
		if (base.enabled)
		{
			pickBtn.gameObject.SetActive(visibile);
			if (visibile)
			{
				curShowBag = trans;
			}
			else
			{
				curShowBag = null;
				if (UIController.Instance.BagPickedWindow.IsOpen)
				{
					UIController.Instance.BagPickedWindow.Close();
				}
			}
		}
	}

	/// <summary>
	/// Projects a point half a unit above trans into screen space and moves the button to that x
	/// while keeping its own y, so the button follows the object only horizontally. Camera.main
	/// must exist.
	/// </summary>
	private void SetPickBtnPos(Transform trans)
	{
		Vector3 vector = Camera.main.WorldToScreenPoint(trans.position + new Vector3(0f, 0.5f, 0f));
		Vector3 position = pickBtn.GetComponent<RectTransform>().position;
		pickBtn.GetComponent<RectTransform>().position = new Vector3(vector.x, position.y);
	}

	/// <summary>
	/// An object with the airClone_ name is identified by the number after the nine characters of
	/// "airClone_". For example, "airClone_42" yields netId 42, which is sent through
	/// BagNetWork.CGDecvice with 2. int.Parse throws if the rest of the name is not an integer.
	/// </summary>
	private void OnClickPickBtn()
	{
		if (curShowBag != null && curShowBag.gameObject.name.Contains("airClone_"))
		{
			int netId = int.Parse(curShowBag.gameObject.name.Substring(9));
			BagNetWork.Instance.CGDecvice(netId, 2);
		}
		else if (curShowBag != null)
		{
			// The guide's trash box: the tutorial takes the gun out of it.
			NotificationCenter.Instance.postNotification("GUIDE_LOOT_FAKE_NPC", curShowBag.gameObject);
		}
	}

	/// <summary>
	/// While ProgressPanel is open, the aid button is hidden, or left untouched if the window is
	/// also disabled. Otherwise memberId is replaced even when hiding, so OnClickAidBtn acts on the
	/// last id passed here.
	/// </summary>
	public void SetAidBtnVisibile(bool visibile, long playerId)
	{
		if (!base.enabled && UIController.Instance.ProgressPanel.IsOpen)
		{
			return;
		}
		if (UIController.Instance.ProgressPanel.IsOpen)
		{
			aidBtn.gameObject.SetActive(value: false);
			return;
		}
		memberId = playerId;
		aidBtn.gameObject.SetActive(visibile);
	}

	/// <summary>
	/// Starts helping only if TeamManager still knows the member and its survivalState is 1;
	/// otherwise the click does nothing.
	/// </summary>
	private void OnClickAidBtn()
	{
		InnerMessage.PlayerInfo memeberInfo = Singleton<TeamManager>.Instance().GetMemeberInfo(memberId);
		if (memeberInfo != null && memeberInfo.survivalState == 1)
		{
			Singleton<TeamManager>.Instance().Network.SendCGStartHelpTeamMember(memberId);
		}
	}

	/// <summary>
	/// OnNowWeaponChanged handler. For the local player only, it finds the slot whose weapon id
	/// equals the equipped weapon and selects that toggle. Setting isOn fires the listener only
	/// when the toggle was off, so the direct call runs the handler even for a toggle already on,
	/// and twice when it was off. Because the weapon is then already held, the handler sends no
	/// equip request, though a gun slot may start a reload.
	/// </summary>
	private void SetCurUseWeapon(long PlayerID)
	{
		UserInfo playerSelf = WorldSystem.Instance.GetPlayerSelf();
		if (playerSelf != null && PlayerID == playerSelf.GetId())
		{
			WeaponBaseInfo nowWeapon = playerSelf.nowWeapon;
			WeaponBaseInfo playerWeaponByDistanceType = playerSelf.GetPlayerWeaponByDistanceType(WEAPON_POS_TYPE.MELLE);
			if (playerWeaponByDistanceType != null && nowWeapon.id == playerWeaponByDistanceType.id)
			{
				weaponChangePanel.weaponLongGun.tgl.isOn = true;
				OnValueChangeWeaponUp(ison: true);
			}
			WeaponBaseInfo playerWeaponByDistanceType2 = playerSelf.GetPlayerWeaponByDistanceType(WEAPON_POS_TYPE.GRENADE);
			if (playerWeaponByDistanceType2 != null && nowWeapon.id == playerWeaponByDistanceType2.id)
			{
				weaponChangePanel.grenadeWeapon.tgl.isOn = true;
				OnValueChangeGrenades(ison: true);
			}
			WeaponBaseInfo playerWeaponByDistanceType3 = playerSelf.GetPlayerWeaponByDistanceType(WEAPON_POS_TYPE.RANGEGUN);
			if (playerWeaponByDistanceType3 != null && nowWeapon.id == playerWeaponByDistanceType3.id)
			{
				weaponChangePanel.weaponRangeGun.tgl.isOn = true;
				OnValueChangeWeaponMid(ison: true);
			}
			WeaponBaseInfo playerWeaponByDistanceType4 = playerSelf.GetPlayerWeaponByDistanceType(WEAPON_POS_TYPE.LONGGUN);
			if (playerWeaponByDistanceType4 != null && nowWeapon.id == playerWeaponByDistanceType4.id)
			{
				weaponChangePanel.weaponMelle.tgl.isOn = true;
				OnValueChangeWeaponDown(ison: true);
			}
		}
	}

	/// <summary>
	/// OnBagItemInfoChanged handler, also called from OnOpened. It does nothing until the window is
	/// initialized and the player's instance exists. A slot is made interactable with its weapon's
	/// shadow icon when the player has a weapon of that type, and is disabled behind canNotUse
	/// otherwise. The grenade and both gun slots then get their text through RefreshBulletCountUI.
	/// </summary>
	public void RefreshWeaponChangePanel()
	{
		if (!base.IsInited)
		{
			return;
		}
		UserInfo playerSelf = WorldSystem.Instance.GetPlayerSelf();
		if (playerSelf == null || playerSelf.m_Instance == null)
		{
			return;
		}
		WeaponBaseInfo playerWeaponByDistanceType = playerSelf.GetPlayerWeaponByDistanceType(WEAPON_POS_TYPE.MELLE);
		if (playerWeaponByDistanceType != null)
		{
			weaponChangePanel.weaponLongGun.tgl.interactable = true;
			weaponChangePanel.weaponLongGun.weaponIcon.gameObject.SetActive(value: true);
			weaponChangePanel.weaponLongGun.canNotUse.SetActive(value: false);
			IconManager.Instance.setIcon(weaponChangePanel.weaponLongGun.weaponIcon, playerWeaponByDistanceType.shadowIcon);
		}
		else
		{
			weaponChangePanel.weaponLongGun.tgl.interactable = false;
			weaponChangePanel.weaponLongGun.weaponIcon.gameObject.SetActive(value: false);
			weaponChangePanel.weaponLongGun.canNotUse.SetActive(value: true);
		}
		WeaponBaseInfo playerWeaponByDistanceType2 = playerSelf.GetPlayerWeaponByDistanceType(WEAPON_POS_TYPE.GRENADE);
		if (playerWeaponByDistanceType2 != null)
		{
			weaponChangePanel.grenadeWeapon.canNotUse.SetActive(value: false);
			weaponChangePanel.grenadeWeapon.tgl.interactable = true;
			weaponChangePanel.grenadeWeapon.weaponIcon.gameObject.SetActive(value: true);
			IconManager.Instance.setIcon(weaponChangePanel.grenadeWeapon.weaponIcon, playerWeaponByDistanceType2.shadowIcon);
			RefreshBulletCountUI(playerWeaponByDistanceType2.id);
		}
		else
		{
			weaponChangePanel.grenadeWeapon.tgl.interactable = false;
			weaponChangePanel.grenadeWeapon.canNotUse.SetActive(value: true);
			weaponChangePanel.grenadeWeapon.weaponIcon.gameObject.SetActive(value: false);
		}
		WeaponBaseInfo playerWeaponByDistanceType3 = playerSelf.GetPlayerWeaponByDistanceType(WEAPON_POS_TYPE.RANGEGUN);
		if (playerWeaponByDistanceType3 != null)
		{
			weaponChangePanel.weaponRangeGun.tgl.interactable = true;
			weaponChangePanel.weaponRangeGun.weaponIcon.gameObject.SetActive(value: true);
			weaponChangePanel.weaponRangeGun.canNotUse.SetActive(value: false);
			IconManager.Instance.setIcon(weaponChangePanel.weaponRangeGun.weaponIcon, playerWeaponByDistanceType3.shadowIcon);
			// Gun slots also show the bullet panel and the bullet type text. The else branch also
			// hides the reload icon so it cannot stay visible from a previous weapon.
			weaponChangePanel.weaponRangeGun.bulletObj.SetActive(value: true);
			weaponChangePanel.weaponRangeGun.bulletTypeTxt.gameObject.SetActive(value: true);
			weaponChangePanel.weaponRangeGun.bulletTypeTxt.text = playerWeaponByDistanceType3.bulletTypeStr;
			RefreshBulletCountUI(playerWeaponByDistanceType3.id);
		}
		else
		{
			weaponChangePanel.weaponRangeGun.tgl.interactable = false;
			weaponChangePanel.weaponRangeGun.weaponIcon.gameObject.SetActive(value: false);
			weaponChangePanel.weaponRangeGun.canNotUse.SetActive(value: true);
			weaponChangePanel.weaponRangeGun.bulletObj.SetActive(value: false);
			weaponChangePanel.weaponRangeGun.reloadIcon.SetActive(value: false);
			weaponChangePanel.weaponRangeGun.bulletTypeTxt.gameObject.SetActive(value: false);
		}
		WeaponBaseInfo playerWeaponByDistanceType4 = playerSelf.GetPlayerWeaponByDistanceType(WEAPON_POS_TYPE.LONGGUN);
		if (playerWeaponByDistanceType4 != null)
		{
			weaponChangePanel.weaponMelle.tgl.interactable = true;
			weaponChangePanel.weaponMelle.weaponIcon.gameObject.SetActive(value: true);
			weaponChangePanel.weaponMelle.canNotUse.SetActive(value: false);
			IconManager.Instance.setIcon(weaponChangePanel.weaponMelle.weaponIcon, playerWeaponByDistanceType4.shadowIcon);
			weaponChangePanel.weaponMelle.bulletObj.SetActive(value: true);
			weaponChangePanel.weaponMelle.bulletTypeTxt.gameObject.SetActive(value: true);
			weaponChangePanel.weaponMelle.bulletTypeTxt.text = playerWeaponByDistanceType4.bulletTypeStr;
			RefreshBulletCountUI(playerWeaponByDistanceType4.id);
		}
		else
		{
			weaponChangePanel.weaponMelle.tgl.interactable = false;
			weaponChangePanel.weaponMelle.weaponIcon.gameObject.SetActive(value: false);
			weaponChangePanel.weaponMelle.canNotUse.SetActive(value: true);
			weaponChangePanel.weaponMelle.bulletObj.SetActive(value: false);
			weaponChangePanel.weaponMelle.reloadIcon.SetActive(value: false);
			weaponChangePanel.weaponMelle.bulletTypeTxt.gameObject.SetActive(value: false);
		}
	}

	/// <summary>
	/// OnBulletCountChanged handler. It always refreshes the weapon tips first, then redraws only
	/// the slot whose weapon id equals weaponId. The text is the magazine count over the bag count
	/// of that bullet type. An empty magazine shows its count and the icon in red; otherwise the
	/// text and icon are black for the held weapon and white for the other.
	/// </summary>
	private void RefreshBulletCountUI(int weaponId)
	{
		UserInfo playerSelf = WorldSystem.Instance.GetPlayerSelf();
		if (playerSelf == null)
		{
			return;
		}
		RefreshChangedWeaponTips();
		WeaponBaseInfo playerWeaponByDistanceType = playerSelf.GetPlayerWeaponByDistanceType(WEAPON_POS_TYPE.RANGEGUN);
		WeaponBaseInfo nowWeapon = playerSelf.nowWeapon;
		if (playerWeaponByDistanceType != null && playerWeaponByDistanceType.id == weaponId)
		{
			int num = BagManager.Instance.getBagItemNumById(playerWeaponByDistanceType.bulletType);
			// The reload icon shows when the magazine is under capacity and the bag holds matching
			// bullets, the same rule the toggle handlers use to start a reload.
			if (playerWeaponByDistanceType.bulletCount < playerWeaponByDistanceType.capacity && BagManager.Instance.getBagItemNumById(playerWeaponByDistanceType.bulletType) > 0)
			{
				weaponChangePanel.weaponRangeGun.reloadIcon.SetActive(value: true);
			}
			else
			{
				weaponChangePanel.weaponRangeGun.reloadIcon.SetActive(value: false);
			}
			// Example: 0 in the magazine and 30 in the bag on the held gun renders a red 0
			// followed by a black /30. 12 and 30 on a gun not held renders a white 12/30.
			if (playerWeaponByDistanceType.bulletCount <= 0)
			{
				if (nowWeapon.id == playerWeaponByDistanceType.id)
				{
					string format = "<color=#FF0000FF>{0}</color><color=#000000FF>/{1}</color>";
					weaponChangePanel.weaponRangeGun.bulletNum.text = string.Format(format, playerWeaponByDistanceType.bulletCount, num);
					weaponChangePanel.weaponRangeGun.weaponIcon.color = Color.red;
				}
				else
				{
					string format2 = "<color=#FF0000FF>{0}</color><color=#FFFFFFFF>/{1}</color>";
					weaponChangePanel.weaponRangeGun.bulletNum.text = string.Format(format2, playerWeaponByDistanceType.bulletCount, num);
					weaponChangePanel.weaponRangeGun.weaponIcon.color = Color.red;
				}
			}
			else if (nowWeapon.id == playerWeaponByDistanceType.id)
			{
				string format3 = "<color=#000000FF>{0}/{1}</color>";
				weaponChangePanel.weaponRangeGun.bulletNum.text = string.Format(format3, playerWeaponByDistanceType.bulletCount, num);
				weaponChangePanel.weaponRangeGun.weaponIcon.color = Color.black;
			}
			else
			{
				string format4 = "<color=#FFFFFFFF>{0}/{1}</color>";
				weaponChangePanel.weaponRangeGun.bulletNum.text = string.Format(format4, playerWeaponByDistanceType.bulletCount, num);
				weaponChangePanel.weaponRangeGun.weaponIcon.color = Color.white;
			}
		}
		// The same drawing for the LONGGUN weapon, which lives in the weaponMelle (WeaponDown)
		// slot.
		WeaponBaseInfo playerWeaponByDistanceType2 = playerSelf.GetPlayerWeaponByDistanceType(WEAPON_POS_TYPE.LONGGUN);
		if (playerWeaponByDistanceType2 != null && playerWeaponByDistanceType2.id == weaponId)
		{
			int num2 = BagManager.Instance.getBagItemNumById(playerWeaponByDistanceType2.bulletType);
			if (playerWeaponByDistanceType2.bulletCount < playerWeaponByDistanceType2.capacity && BagManager.Instance.getBagItemNumById(playerWeaponByDistanceType2.bulletType) > 0)
			{
				weaponChangePanel.weaponMelle.reloadIcon.SetActive(value: true);
			}
			else
			{
				weaponChangePanel.weaponMelle.reloadIcon.SetActive(value: false);
			}
			if (playerWeaponByDistanceType2.bulletCount <= 0)
			{
				if (nowWeapon.id == playerWeaponByDistanceType2.id)
				{
					string format5 = "<color=#FF0000FF>{0}</color><color=#000000FF>/{1}</color>";
					weaponChangePanel.weaponMelle.bulletNum.text = string.Format(format5, playerWeaponByDistanceType2.bulletCount, num2);
					weaponChangePanel.weaponMelle.weaponIcon.color = Color.red;
				}
				else
				{
					string format6 = "<color=#FF0000FF>{0}</color><color=#FFFFFFFF>/{1}</color>";
					weaponChangePanel.weaponMelle.bulletNum.text = string.Format(format6, playerWeaponByDistanceType2.bulletCount, num2);
					weaponChangePanel.weaponMelle.weaponIcon.color = Color.red;
				}
			}
			else if (nowWeapon.id == playerWeaponByDistanceType2.id)
			{
				string format7 = "<color=#000000FF>{0}/{1}</color>";
				weaponChangePanel.weaponMelle.bulletNum.text = string.Format(format7, playerWeaponByDistanceType2.bulletCount, num2);
				weaponChangePanel.weaponMelle.weaponIcon.color = Color.black;
			}
			else
			{
				string format8 = "<color=#FFFFFFFF>{0}/{1}</color>";
				weaponChangePanel.weaponMelle.bulletNum.text = string.Format(format8, playerWeaponByDistanceType2.bulletCount, num2);
				weaponChangePanel.weaponMelle.weaponIcon.color = Color.white;
			}
		}
		// A grenade update only re-enables its toggle.
		WeaponBaseInfo playerWeaponByDistanceType3 = playerSelf.GetPlayerWeaponByDistanceType(WEAPON_POS_TYPE.GRENADE);
		if (playerWeaponByDistanceType3 != null && playerWeaponByDistanceType3.id == weaponId)
		{
			weaponChangePanel.grenadeWeapon.tgl.interactable = true;
		}
	}

	/// <summary>
	/// Shows the flash on at most one slot. The type from GetIsShowWeaponTips maps to slots the
	/// same way the toggles do: MELLE lights WeaponUp (weaponLongGun), RANGEGUN lights WeaponMid,
	/// and LONGGUN lights WeaponDown (weaponMelle). With no tip, all three flashes are hidden. The
	/// grenade slot has none.
	/// </summary>
	private void RefreshChangedWeaponTips()
	{
		if (GetIsShowWeaponTips(out var weaponType))
		{
			switch (weaponType)
			{
			case WEAPON_POS_TYPE.MELLE:
				weaponChangePanel.weaponMelle.weaponChangedTips.gameObject.SetActive(value: false);
				weaponChangePanel.weaponRangeGun.weaponChangedTips.gameObject.SetActive(value: false);
				weaponChangePanel.weaponLongGun.weaponChangedTips.gameObject.SetActive(value: true);
				break;
			case WEAPON_POS_TYPE.RANGEGUN:
				weaponChangePanel.weaponMelle.weaponChangedTips.gameObject.SetActive(value: false);
				weaponChangePanel.weaponLongGun.weaponChangedTips.gameObject.SetActive(value: false);
				weaponChangePanel.weaponRangeGun.weaponChangedTips.gameObject.SetActive(value: true);
				break;
			case WEAPON_POS_TYPE.LONGGUN:
				weaponChangePanel.weaponRangeGun.weaponChangedTips.gameObject.SetActive(value: false);
				weaponChangePanel.weaponLongGun.weaponChangedTips.gameObject.SetActive(value: false);
				weaponChangePanel.weaponMelle.weaponChangedTips.gameObject.SetActive(value: true);
				break;
			}
		}
		else
		{
			weaponChangePanel.weaponMelle.weaponChangedTips.gameObject.SetActive(value: false);
			weaponChangePanel.weaponRangeGun.weaponChangedTips.gameObject.SetActive(value: false);
			weaponChangePanel.weaponLongGun.weaponChangedTips.gameObject.SetActive(value: false);
		}
	}

	/// <summary>
	/// Returns true only in beginner mode, while the held weapon is a gun with no ammunition left
	/// in magazine and bag combined. It then suggests the other gun if that gun has any ammunition,
	/// or melee otherwise. Example: a held RANGEGUN with 0 + 0 and a LONGGUN with 5 + 0 gives true
	/// with LONGGUN. If the LONGGUN had 0 + 0, or there were none, the result is true with MELLE.
	/// Every false result still sets MELLE, because the out parameter must be assigned.
	/// </summary>
	private bool GetIsShowWeaponTips(out WEAPON_POS_TYPE weaponType)
	{
		if (!Singleton<DataInstance>.Instance().isBeginnerMode())
		{
			weaponType = WEAPON_POS_TYPE.MELLE;
			return false;
		}
		UserInfo playerSelf = WorldSystem.Instance.GetPlayerSelf();
		if (playerSelf != null)
		{
			WeaponBaseInfo nowWeapon = playerSelf.nowWeapon;
			int num = BagManager.Instance.getBagItemNumById(nowWeapon.bulletType);
			WeaponBaseInfo playerWeaponByDistanceType = playerSelf.GetPlayerWeaponByDistanceType(WEAPON_POS_TYPE.LONGGUN);
			WeaponBaseInfo playerWeaponByDistanceType2 = playerSelf.GetPlayerWeaponByDistanceType(WEAPON_POS_TYPE.RANGEGUN);
			switch (nowWeapon.distanceType)
			{
			case WEAPON_POS_TYPE.MELLE:
				weaponType = WEAPON_POS_TYPE.MELLE;
				return false;
			case WEAPON_POS_TYPE.RANGEGUN:
				if (nowWeapon.bulletCount + num <= 0)
				{
					if (playerWeaponByDistanceType != null)
					{
						int num3 = BagManager.Instance.getBagItemNumById(playerWeaponByDistanceType.bulletType);
						if (playerWeaponByDistanceType.bulletCount + num3 <= 0)
						{
							weaponType = WEAPON_POS_TYPE.MELLE;
							return true;
						}
						weaponType = WEAPON_POS_TYPE.LONGGUN;
						return true;
					}
					weaponType = WEAPON_POS_TYPE.MELLE;
					return true;
				}
				weaponType = WEAPON_POS_TYPE.MELLE;
				return false;
			case WEAPON_POS_TYPE.LONGGUN:
				if (nowWeapon.bulletCount + num <= 0)
				{
					if (playerWeaponByDistanceType2 != null)
					{
						int num2 = BagManager.Instance.getBagItemNumById(playerWeaponByDistanceType2.bulletType);
						if (playerWeaponByDistanceType2.bulletCount + num2 <= 0)
						{
							weaponType = WEAPON_POS_TYPE.MELLE;
							return true;
						}
						weaponType = WEAPON_POS_TYPE.RANGEGUN;
						return true;
					}
					weaponType = WEAPON_POS_TYPE.MELLE;
					return true;
				}
				weaponType = WEAPON_POS_TYPE.MELLE;
				return false;
			case WEAPON_POS_TYPE.GRENADE:
				weaponType = WEAPON_POS_TYPE.MELLE;
				return false;
			default:
				weaponType = WEAPON_POS_TYPE.MELLE;
				return false;
			}
		}
		weaponType = WEAPON_POS_TYPE.MELLE;
		return false;
	}

	/// <summary>
	/// Sends CGChangeEquip with the weapon's template id and its distance type as an int. During
	/// the guide the request is dropped, while the toggle handlers still update the icons and
	/// AimManager.
	/// </summary>
	private void sendWeaponChange(WeaponBaseInfo _weapon)
	{
		if (!TutorialManager.Instance.isInGuide())
		{
			PlayerMessage.CGChangeEquip cGChangeEquip = new PlayerMessage.CGChangeEquip();
			cGChangeEquip.templateID = _weapon.id;
			cGChangeEquip.type = (int)_weapon.distanceType;
			NetworkManager.Instance.Send(cGChangeEquip);
		}
	}

	/// <summary>
	/// OnKillNumChanged callback. It reads the count from MainWindowManager and ignores calls that
	/// arrive before initialization.
	/// </summary>
	private void SetKillNum()
	{
		if (base.IsInited)
		{
			killInfoPanel.num.text = MainWindowManager.Instance.killNum.ToString();
		}
	}

	/// <summary>
	/// Stopping first restarts the fade-in from its beginning when kills come in quick succession.
	/// </summary>
	public void PlayKillAnim()
	{
		if (base.IsInited)
		{
			killInfoPanel.killAnimObj.SetActive(value: true);
			killInfoPanel.killNum.text = MainWindowManager.Instance.killNum.ToString();
			killInfoPanel.killAnim.Stop();
			killInfoPanel.killAnim.Play("Effect_KillTips_FadeIn");
		}
	}

	/// <summary>
	/// Hides the banner that PlayKillAnim showed.
	/// </summary>
	private void OnKillAnimPlayFinished()
	{
		killInfoPanel.killAnimObj.SetActive(value: false);
	}

	/// <summary>
	/// The survivor count is not shown in zombie mode, where SetCurZombileNum writes the same text
	/// instead.
	/// </summary>
	private void SetCurSurvivalNum()
	{
		if (base.IsInited && !Singleton<DataInstance>.Instance().isZombieMode())
		{
			battleTimeInfoPanel.SetSurvialNum(MainWindowManager.Instance.curSurvivalNum);
		}
	}

	private void SetCurZombileNum()
	{
		if (base.IsInited && Singleton<DataInstance>.Instance().isZombieMode())
		{
			battleTimeInfoPanel.SetZombileNum(BattleSceneMananger.Instance.curZombileCount);
		}
	}

	/// <summary>
	/// Runs every frame for the local player. While the player is not in the normal state, only the
	/// downed background is kept on, and the countdown, time and door button are not refreshed. In
	/// the normal state, a startedTime below zero is the waiting phase: the countdown and wait tips
	/// show unless guide or zombie mode is on, and the time text shows the seconds left. From zero
	/// on, both panels are hidden and the time text shows startedTime.
	/// </summary>
	private void Update()
	{
		UserInfo playerSelf = WorldSystem.Instance.GetPlayerSelf();
		if (playerSelf == null)
		{
			return;
		}
		if (!playerSelf.IsNormal())
		{
			// The activeSelf checks avoid calling SetActive every frame when nothing changed.
			if (!deadingBgObj.activeSelf)
			{
				deadingBgObj.SetActive(value: true);
			}
		}
		else
		{
			if (deadingBgObj.activeSelf)
			{
				deadingBgObj.SetActive(value: false);
			}
			if (MainWindowManager.Instance.startedTime < 0)
			{
				countDownPanelObj.SetActive(!guideMode && !zombieMode);
				waitTips.SetActive(!guideMode && !zombieMode);
				battleTimeInfoPanel.curBattleTypeTxt.text = Extensions.SecondsToShortString(MainWindowManager.Instance.startCountDown);
				// Function option 5 selects which of two localized strings wraps the countdown
				// seconds.
				if (GameFunOption.IsGameFunEnable(5))
				{
					countDownTimeTxt.text = I18NManager.Instance.GetI18NStringById(10380, MainWindowManager.Instance.startCountDown.ToString());
				}
				else
				{
					countDownTimeTxt.text = I18NManager.Instance.GetI18NStringById(10110, MainWindowManager.Instance.startCountDown.ToString());
				}
			}
			else if (MainWindowManager.Instance.startedTime == 0)
			{
				countDownPanelObj.SetActive(value: false);
				waitTips.SetActive(value: false);
				battleTimeInfoPanel.curBattleTypeTxt.text = Extensions.SecondsToShortString(MainWindowManager.Instance.startedTime);
			}
			else
			{
				countDownPanelObj.SetActive(value: false);
				waitTips.SetActive(value: false);
				battleTimeInfoPanel.curBattleTypeTxt.text = Extensions.SecondsToShortString(MainWindowManager.Instance.startedTime);
			}
			// The door lookup only runs in the normal state, so a downed player keeps the last
			// nearDoor and button state.
			nearDoor = DoorManager.Instance.FindNearDoor();
			SetOpenDoorBtnVisible();
		}
	}

	/// <summary>
	/// Places the floating name labels over teammates. Members are walked in team order and the
	/// local hero is skipped. num advances for every other member so each keeps its label index.
	/// With the hero among four members, num reaches at most 2, matching the three labels. A member
	/// that is not loaded or is on another floor has its label parked off screen at (-200, 200).
	/// </summary>
	private void FixedUpdate()
	{
		if (Singleton<TeamManager>.Instance().MyTeam == null)
		{
			return;
		}
		int num = 0;
		for (int i = 0; i < Singleton<TeamManager>.Instance().MyTeam.memberNum; i++)
		{
			long playerID = Singleton<TeamManager>.Instance().MyTeam.memberInfo[i].playerID;
			if (playerID == HeroProperty.Instance.id)
			{
				continue;
			}
			MitaTec.CharacterInfo characterById = WorldSystem.Instance.GetCharacterById(playerID);
			if (characterById != null && null != characterById.m_Instance && characterById.Floor == FloorManager.Instance.curFloorInfo.floorNum)
			{
				memberName[num].text = characterById.GetName();
				Vector3 vector;
				// Label height above the character is 2.1 units standing, 0.8 while downed and 0.5
				// in any other state.
				if (characterById.IsNormal())
				{
					vector = Camera.main.WorldToScreenPoint(characterById.m_Instance.transform.position + new Vector3(0f, 2.1f, 0f));
				}
				else if (characterById.IsDeading())
				{
					vector = Camera.main.WorldToScreenPoint(characterById.m_Instance.transform.position + new Vector3(0f, 0.8f, 0f));
				}
				else
				{
					vector = Camera.main.WorldToScreenPoint(characterById.m_Instance.transform.position + new Vector3(0f, 0.5f, 0f));
				}
				// A positive z means the point is in front of the camera. Behind the camera the
				// projected x and y do not match the character, so the label is parked instead.
				if (vector.z > 0f)
				{
					// Screen y counts from the bottom, so subtracting Screen.height turns it into
					// a negative offset from the top edge, and the result is divided by
					// UIController.Scaler. Example: on a screen 1080 pixels high, a point at (500,
					// 900) becomes (500, -180) before the division.
					memberName[num].rectTransform.anchoredPosition3D = new Vector3(vector.x, vector.y - (float)Screen.height) / UIController.Scaler;
				}
				else
				{
					memberName[num].rectTransform.anchoredPosition3D = new Vector2(-200f, 200f);
				}
			}
			else
			{
				memberName[num].rectTransform.anchoredPosition3D = new Vector2(-200f, 200f);
			}
			num++;
		}
	}

	/// <summary>
	/// Starts the countDown3 to countDownGO sequence. Calling it again after the sequence finishes
	/// shows nothing, because the queue is then empty.
	/// </summary>
	public void PlayCountDownAnim()
	{
		StartCoroutine(CountDown());
	}

	/// <summary>
	/// Clones the hidden countdown image template under countDownParent and loads the named sprite
	/// from battleMain. It then plays the clone's QTweener forward and destroys the clone when the
	/// tween ends.
	/// </summary>
	private void createProperty(string info)
	{
		GameObject gameObject = UnityEngine.Object.Instantiate(battleTimeInfoPanel.countDownImg);
		gameObject.transform.SetParent(battleTimeInfoPanel.countDownParent);
		gameObject.SetActive(value: true);
		// SetParent keeps the world transform by default, so scale and position are reset to unit
		// scale at the parent's origin.
		gameObject.transform.localScale = Vector3.one;
		gameObject.transform.localPosition = new Vector3(0f, 0f, 0f);
		Image component = gameObject.GetComponent<Image>();
		component.sprite = LoadManager.Instance.LoadSprite("battleMain", info);
		QTweener component2 = gameObject.GetComponent<QTweener>();
		component2.enabled = true;
		component2.PlayForward(0);
		component2.OnPlayEnd.AddListener(delegate
		{
			OnTweenFinish(gameObject);
		});
	}

	private void OnTweenFinish(GameObject obj)
	{
		UnityEngine.Object.Destroy(obj);
	}

	/// <summary>
	/// Shows one frame, waits a second, then starts itself again for the next frame. When the queue
	/// is empty, it clears isPlayReady and ends. Each frame gets its own clone, so one frame's
	/// tween can still be running when the next frame appears.
	/// </summary>
	private IEnumerator CountDown()
	{
		if (countDownList.Count > 0)
		{
			isPlayReady = true;
			string info = countDownList.Dequeue();
			createProperty(info);
			yield return new WaitForSeconds(1f);
			StartCoroutine(CountDown());
		}
		else
		{
			isPlayReady = false;
		}
	}

	/// <summary>
	/// Hides the zombie tip after five seconds, provided the window is still in zombie mode.
	/// </summary>
	private IEnumerator DisableTip()
	{
		yield return new WaitForSeconds(5f);
		if (zombieMode && battleTimeInfoPanel != null && battleTimeInfoPanel.tipZombie != null)
		{
			battleTimeInfoPanel.tipZombie.gameObject.SetActive(value: false);
		}
	}

	/// <summary>
	/// Sets the mode flags first, since their setters toggle panels that the later steps rely on,
	/// then opens the companion windows. Away from the birth floor, the minimap and audio windows
	/// open and the AOW widgets are hidden. On the birth floor, the AOW widgets follow
	/// AOWWindowController.isAowOPen and function option 1, and beginner mode outside the guide
	/// opens HelpWindow. Finally, the weapon panel, counts, ping and kills are redrawn from current
	/// data.
	/// </summary>
	protected override void OnOpened()
	{
		base.OnOpened();
		guideMode = TutorialManager.Instance.isInGuide();
		zombieMode = Singleton<DataInstance>.Instance().isZombieMode();
		killInfoPanel.killAnimObj.SetActive(value: false);
		// Hidden here in every mode. Update shows the panel again while startedTime is below zero,
		// the player is normal and neither guide nor zombie mode is on.
		countDownPanelObj.SetActive(value: false);
		UIController.Instance.GasCameraEffWindow.Open();
		UIController.Instance.BagShortCutWindow.Open();
		UIController.Instance.NewPickedWindow.Open();
		if (UIController.Instance.TransmitLoadingWindow.IsOpen)
		{
			UIController.Instance.TransmitLoadingWindow.Close();
		}
		if (FloorManager.Instance.curFloorNum != FloorManager.Instance.birthFloor)
		{
			UIController.Instance.NewMiniMapWindow.Open();
			UIController.Instance.AudioInstructionsWindow.Open();
			if (battleTimeInfoPanel.aowBtn != null)
			{
				battleTimeInfoPanel.aowBtn.gameObject.SetActive(value: false);
				battleTimeInfoPanel.aowPic.gameObject.SetActive(value: false);
			}
		}
		else
		{
			if (battleTimeInfoPanel.aowBtn != null)
			{
				battleTimeInfoPanel.aowBtn.gameObject.SetActive(AOWWindowController.isAowOPen && GameFunOption.IsGameFunEnable(1));
				battleTimeInfoPanel.aowPic.gameObject.SetActive(AOWWindowController.isAowOPen && GameFunOption.IsGameFunEnable(1));
			}
			if (!guideMode && Singleton<DataInstance>.Instance().isBeginnerMode())
			{
				UIController.Instance.HelpWindow.Open();
			}
		}
		Sprite sprite = LoadManager.Instance.LoadSprite("battleMain", "squatBtn");
		downBtn.image.sprite = sprite;
		RefreshWeaponChangePanel();
		SetCurSurvivalNum();
		SetPingTxt();
		SetKillNum();
		// The zombie tip is shown on at most five openings, counted in PlayerPrefs across
		// sessions. At the limit, the return leaves OnOpened, so the member list placement below
		// is skipped for that opening.
		if (zombieMode)
		{
			int @int = PlayerPrefs.GetInt("ShowzomBileCount");
			if (@int >= 5)
			{
				return;
			}
			@int++;
			PlayerPrefs.SetInt("ShowzomBileCount", @int);
			battleTimeInfoPanel.tipZombie.gameObject.SetActive(value: true);
			StartCoroutine(DisableTip());
		}
		// memberList moves to x -155 on a negative floor number and to -261 otherwise.
		if (FloorManager.Instance.curFloorInfo.floorNum < 0)
		{
			battleTimeInfoPanel.memberList.SetLocalPositionX(-155f);
		}
		else
		{
			battleTimeInfoPanel.memberList.SetLocalPositionX(-261f);
		}
	}

	/// <summary>
	/// Ping callback that shows HeartManager's ready-made text.
	/// </summary>
	private void SetPingTxt()
	{
		if (base.IsInited)
		{
			pingTxt.text = HeartManager.Instance.showPingMillis;
		}
	}

	/// <summary>
	/// Throws KeyNotFoundException for any _type other than 1 or 2.
	/// </summary>
	private void setAttackTypeText(int _type)
	{
		atkSwitchTxt.id = atkModelLocal[_type];
		atkSwitchTxt.SetLocalization();
	}

	/// <summary>
	/// Flips between modes 1 and 2; any other stored value becomes 1.
	/// </summary>
	private void OnClickAttackSwitchBtn()
	{
		if (Singleton<DataInstance>.Instance().attackMode == 1)
		{
			Singleton<DataInstance>.Instance().attackMode = 2;
		}
		else
		{
			Singleton<DataInstance>.Instance().attackMode = 1;
		}
		setAttackTypeText(Singleton<DataInstance>.Instance().attackMode);
	}

	private void OnClickSightBtn()
	{
		if (null != AimManager.Instance)
		{
			AimManager.Instance.OnToggleSight();
		}
	}

	/// <summary>
	/// Collects the non-null entries among the first memberNum, sorts them by teamIndex, and fills
	/// one row per member in that order. Rows past memberNum are hidden. The shown number is
	/// teamIndex + 1, so teamIndex 0 displays 1. Without a team it does nothing and leaves the rows
	/// as they were.
	/// </summary>
	public void UpdateMemberList()
	{
		if (Singleton<TeamManager>.Instance().MyTeam == null)
		{
			return;
		}
		List<InnerMessage.PlayerInfo> list = new List<InnerMessage.PlayerInfo>(4);
		for (int i = 0; i < Singleton<TeamManager>.Instance().MyTeam.memberNum; i++)
		{
			if (Singleton<TeamManager>.Instance().MyTeam.memberInfo[i] != null)
			{
				list.Add(Singleton<TeamManager>.Instance().MyTeam.memberInfo[i]);
			}
		}
		list.Sort((InnerMessage.PlayerInfo p1, InnerMessage.PlayerInfo p2) => p1.teamIndex.CompareTo(p2.teamIndex));
		for (int j = 0; j < 4; j++)
		{
			if (j < Singleton<TeamManager>.Instance().MyTeam.memberNum)
			{
				battleTimeInfoPanel.teamMembers[j].SetActive(active: true);
				InnerMessage.PlayerInfo playerInfo = list[j];
				if (playerInfo != null)
				{
					battleTimeInfoPanel.teamMembers[j].SetName(playerInfo.name, playerInfo.playerID);
					battleTimeInfoPanel.teamMembers[j].SetBlood(playerInfo.attrInfo.hp, playerInfo.attrInfo.maxHp, playerInfo.floor);
					battleTimeInfoPanel.teamMembers[j].SetState((MitaTec.E_PlayerState)playerInfo.survivalState);
					battleTimeInfoPanel.teamMembers[j].SetNum(playerInfo.teamIndex + 1);
				}
				else
				{
					battleTimeInfoPanel.teamMembers[j].SetActive(active: false);
				}
			}
			else
			{
				battleTimeInfoPanel.teamMembers[j].SetActive(active: false);
			}
		}
	}

	/// <summary>
	/// Refreshes the health and state of the row whose playerId matches, stopping at the first
	/// match, and leaves the name and number alone. MyTeam is read without a null check, and
	/// memberNum bounds the loop, so a team must exist and have at most four members.
	/// </summary>
	public void UpdateMemeberInfo(InnerMessage.PlayerInfo playerInfo)
	{
		for (int i = 0; i < Singleton<TeamManager>.Instance().MyTeam.memberNum; i++)
		{
			if (battleTimeInfoPanel.teamMembers[i].playerId == playerInfo.playerID)
			{
				battleTimeInfoPanel.teamMembers[i].SetBlood(playerInfo.attrInfo.hp, playerInfo.attrInfo.maxHp, playerInfo.floor);
				battleTimeInfoPanel.teamMembers[i].SetState((MitaTec.E_PlayerState)playerInfo.survivalState);
				break;
			}
		}
	}

	protected override void OnClosed()
	{
		base.OnClosed();
	}

	/// <summary>
	/// Removes the four handlers that OnInitMenu added with += and releases AimManager if it still
	/// exists.
	/// </summary>
	public override void OnDestroyUIContainer()
	{
		base.OnDestroyUIContainer();
		BagManager.Instance.OnBagItemInfoChanged -= RefreshWeaponChangePanel;
		HeartManager.Instance.OnPingValueChanged -= SetPingTxt;
		BagManager.Instance.OnBulletCountChanged -= RefreshBulletCountUI;
		BagManager.Instance.OnNowWeaponChanged -= SetCurUseWeapon;
		if (AimManager.Instance != null)
		{
			AimManager.Instance.Release();
		}
	}

	/// <summary>
	/// Immediate-mode cheat input, drawn only when ClientServerConfigs.bCheatCmdOpen is set. A
	/// cheat button in the bottom-right corner opens a centred text field and a Send button. Send
	/// transmits the text as CGCheat, closes the input and resets the text to !!. While the input
	/// is open the corner button is not drawn, so Send is the only way to close it.
	/// </summary>
	private void OnGUI()
	{
		if (ClientServerConfigs.bCheatCmdOpen)
		{
			if (bCheatInputOpen)
			{
				if (GUI.Button(new Rect((float)(Screen.width / 2 + 100), (float)(Screen.height / 2 + 180), 100f, 40f), "Send"))
				{
					bCheatInputOpen = false;
					PlayerMessage.CGCheat cGCheat = new PlayerMessage.CGCheat();
					cGCheat.code = cheatToEdit;
					NetworkManager.Instance.Send(cGCheat);
					cheatToEdit = "!!";
				}
				// This changes the textField style of the current GUI.skin, so the font size also
				// applies to other text fields drawn with that skin.
				GUI.skin.textField.fontSize = 30;
				cheatToEdit = GUI.TextField(new Rect((float)(Screen.width / 2 - 200), (float)(Screen.height / 2 + 100), 400f, 80f), cheatToEdit, 25);
			}
			else if (GUI.Button(new Rect(Screen.width - 100, Screen.height - 40, 100f, 40f), "cheat"))
			{
				bCheatInputOpen = !bCheatInputOpen;
			}
		}
	}
}
