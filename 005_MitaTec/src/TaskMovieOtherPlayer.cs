/*
 * Runs a scripted encounter with a fake player in several phases, driven entirely by
 * notifications. start builds talk boxes, a title box, two guide lights and a hidden trash box,
 * and hides the normal UI and touch controls while the fake player's cinematic camera plays. When
 * GUIDE_MOVIE2_END arrives, control returns and movieEnd unlocks attacks. An attack on the fake
 * player is turned into a lethal HP update, and its death reveals the trash box. Looting the trash
 * box equips weapon 19008 and advances the task, while a skip result destroys the created UI
 * pieces.
 */
using UnityEngine;
using System.Collections;
using MitaTec;
using UnityEngine.UI;

/// <summary>
/// 任务：生成假玩家
/// </summary>
public class TaskMovieOtherPlayer : TutorialTask
{
    private GameObject fakeMovie;
    private GameObject playerCameraObj;
    private UserInfo _fakePlayer;
    private GameObject easyTouych;
    private GameObject guideLight;
    private GameObject guideLight2;
    private Text Label;
    private GameObject rightLabelBox;
    private Text LabelLeft;
    private RectTransform leftBox;
    private GameObject TitleBox;
    private Text TitleLable;
    private GameObject TrashBox;
    /// <summary>
    /// Stays false until onMovieEnd, so onAimAttack ignores every hit made while the cinematic is
    /// still playing.
    /// </summary>
    private bool movieEnd = false;
    public Text Top_Label;
    public Text Left_Label;
    private GameObject guideLight3;
    private TankMovement selfMove;

    public TaskMovieOtherPlayer(TutorialTaskHost Host)
        : base(Host)
    {

    }

    public override void start()
    {
        // Registered first, so a skip result can clean up even if later setup never completes.
        NotificationCenter.Instance.addObserver(this, onSkipGuideClearUI, "GUIDE_SETFLAG_RESULT");
        currentUI = UIController.Instance.ShowTutorialUIWindows("Tutorial_TalkBox_Right");
        currentUI.Open();

        //生成
        GameObject asset = LoadManager.Instance.LoadWindow("Tutorial_TalkBox_Left");
        GameObject x = GameObject.Instantiate(asset) as GameObject;
        // Instantiate appends "(Clone)" to the name, so the name is reset because the Find calls
        // below look this box up by its asset name.
        x.name = asset.name;
        x.transform.SetParent(currentUI.TransUIContainer, false);
        x.transform.localScale = Vector3.one;
 

        Label = currentUI.TransUIContainer.Find("Label").GetComponent<Text>();
        Label.setLang(10045);
        rightLabelBox = currentUI.TransUIContainer.Find("Tutorial_Box").gameObject;


        // After 5 seconds the right-hand label switches to text 10046, whether or not the movie
        // has ended by then.
        host.setStartCoroutine(onTimeChangeDailog());

        leftBox = currentUI.TransUIContainer.Find("Tutorial_TalkBox_Left").GetComponent<RectTransform>();
        leftBox.anchoredPosition = new Vector2(266f, -91f);

       
        leftBox.gameObject.SetActive(false);
        LabelLeft = currentUI.TransUIContainer.Find("Tutorial_TalkBox_Left/Label").GetComponent<Text>();
        LabelLeft.setLang(10037);
        // The container is shifted here, but TitleBox is parented to the container's parent, so
        // the shift does not move it.
        currentUI.TransUIContainer.rectTransform().anchoredPosition = new Vector2(142f, 61f);

        //生成提示信息框
        GameObject asset2 = LoadManager.Instance.LoadWindow("Tutorial_TaskRemindBox");
        TitleBox = GameObject.Instantiate(asset2) as GameObject;
        TitleBox.name = asset2.name;
        TitleBox.transform.SetParent(currentUI.TransUIContainer.parent, false);
        TitleBox.transform.localScale = Vector3.one;
        TitleLable = TitleBox.transform.Find("Label").GetComponent<Text>();
        TitleLable.SetText(string.Empty);
        TitleLable.alignment = TextAnchor.MiddleCenter;
        TitleBox.SetActive(false);



        //生成光效
        Transform traPos = GameObject.Find("EasyTouchControlsCanvas/TestPad/padact").transform;
        GameObject assetLight = LoadManager.Instance.LoadWindow("Tutorial_RemindLight");
        guideLight = GameObject.Instantiate(assetLight) as GameObject;
        guideLight.name = assetLight.name;
        guideLight.transform.SetParent(traPos, false);
        guideLight.transform.localScale = Vector3.one;
        guideLight.SetActive(false);


        //生成第二个箭头(第一次捡枪指示)
        Transform pickTrans = GameObject.Find("UIRoot/Normal/BattleMainWindow/pickedBtn").transform;
        guideLight2 = GameObject.Instantiate(assetLight) as GameObject;
        guideLight2.name = asset.name + "_2";
        guideLight2.transform.SetParent(pickTrans, false);
        guideLight2.transform.localScale = Vector3.one * 0.75f;

        //生成垃圾桶
        Transform trashPos = GameObject.Find("GuideBase/AimPoints/TrashBoxPos").transform;
        GameObject assetTrash = Resources.Load<GameObject>("changjing/public/trashbox");
        TrashBox = GameObject.Instantiate(assetTrash) as GameObject;
        TrashBox.name = "trashClone_9988";
        // onPlayerLoot compares the looted object to this instance by reference, so only this
        // clone counts.
        TrashBox.transform.SetParent(trashPos, false);
        TrashBox.SetActive(false);


       //监听目光汇聚 发送攻击包
        NotificationCenter.Instance.addObserver(this, onAimAttack, "GUIDE_LOCAL_PLAYER_ATTACK");

        //监听玩家死亡，拾取武器
        NotificationCenter.Instance.addObserver(this, onFakePlayerDie, "GUIDE_BATTLE_PLAYER_DIE");

        //目光瞄准 
        NotificationCenter.Instance.addObserver(this, onAimPlayer, "GUIDE_AIM_PLAYER");

        //movie播放完成
        NotificationCenter.Instance.addObserver(this, onMovieEnd, "GUIDE_MOVIE2_END");


        NewbieTutorial tutor = host as NewbieTutorial;
        if (tutor != null)
        {
            _fakePlayer = tutor.fakeMovePlayer2;
            _fakePlayer.m_Instance.transform.Find("NPC_TalkCamera").gameObject.SetActive(true);
            _fakePlayer.m_Instance.transform.Find("NPC_Cinematic_p").GetComponent<Animator>().speed = 1f;
            playerCameraObj = tutor.playerCameraObj;
            // The player camera stays off until onMovieEnd, leaving the fake player's talk camera
            // as the view.
            playerCameraObj.SetActive(false);
            host.getOrCreatGuideSetpSign(0).SetActive(false);
        }

        // The normal UI and touch controls stay hidden until onMovieEnd turns them back on.
        UIController.Instance.TransNormal.gameObject.SetActive(false);
        easyTouych = GameObject.Find("EasyTouchControlsCanvas").gameObject;
        easyTouych.SetActive(false);
    }

    IEnumerator onTimeChangeDailog()
    {
        yield return new WaitForSeconds(5f);
        Label.setLang(10046);

    }
    /// <summary>
    /// 镜头瞄准玩家后，开始提示
    /// </summary>
    /// <param name="obj"></param>
    void onAimPlayer(object obj)
    {
        if (obj == null) { return; }
        if (!(obj is CharacterInfo)) { return; }
        // The move and aim windows are closed for any CharacterInfo payload, before the check for
        // the fake player.
        UIController.Instance.TutorialMoveSceneWindow.Close();
        UIController.Instance.TutorialAimSceneWindow.Close();

        CharacterInfo _player = obj as CharacterInfo;
        // Only the fake player counts, and the observer is removed only after it has been aimed
        // at.
        if (_player.CastUserInfo() != _fakePlayer) { return; }

        //镜头瞄准假玩家
        NotificationCenter.Instance.removeObserver(this, "GUIDE_AIM_PLAYER");
        TitleBox.SetActive(true);
        TitleLable.setLang(10027);
        guideLight.SetActive(true);
    }
    /// <summary>
    /// 开始玩家射击
    /// </summary>
    /// <param name="obj"></param>
    void onMovieEnd(object obj)
    {
        UIController.Instance.TransNormal.gameObject.SetActive(true);
        easyTouych.SetActive(true);
        NotificationCenter.Instance.removeObserver(this, "GUIDE_MOVIE2_END");
        playerCameraObj.SetActive(true);
        rightLabelBox.SetActive(false);
        Label.gameObject.SetActive(false);
        TitleBox.SetActive(true);
        TitleLable.setLang(10035);
        host.getOrCreatGuideSetpSign(0).SetActive(true);
        _fakePlayer.m_Instance.transform.Find("NPC_TalkCamera").gameObject.SetActive(false);
        // From this point, onAimAttack starts applying hits.
        movieEnd = true;
        UIController.Instance.TutorialMoveSceneWindow.Open();
        NewbieTutorial nplayer = host as NewbieTutorial;
        Transform t = nplayer.fakeMovePlayer2.m_Instance.transform;
        UIController.Instance.TutorialAimSceneWindow.OpenAimScene(t);
    }

    void onAimAttack(object obj)
    {
        if (_fakePlayer == null) { return; }
        if (obj == null) { return; }
        if (!(obj is BattleMessage.CGAttack)) { return; }
        BattleMessage.CGAttack _msg = obj as BattleMessage.CGAttack;
        // Attacks on any other target are ignored.
        if (_msg.targetId != _fakePlayer.GetId()) { return; }

        if (!movieEnd) { return; }//跳过过场动画发生攻击
        //假玩家死亡
        BattleMessage.GCUpdateHp updatehpmsg = new BattleMessage.GCUpdateHp();
        updatehpmsg.playerID = _msg.targetId;
        updatehpmsg.deltaHp = -50;
        // nowHp is set straight to 0, so one hit after the movie kills the fake player whatever
        // its HP was; deltaHp does not affect that.
        updatehpmsg.nowHp = 0;
        updatehpmsg.killId = WorldSystem.Instance.PlayerSelfId;
        updatehpmsg.weaponId = _msg.weaponId;
        TutorialManager.LocalGuideBattleServer.GuideRecievePlayerHealth(updatehpmsg);
        GameLogger.DebugLog("player attack");

    }
    void onFakePlayerDie(object obj)
    {
        if (_fakePlayer == null) { return; }
        if (obj == null) { return; }
        // Expects the fake player's UserInfo and compares ids, not references.
        if (!(obj is UserInfo)) { return; }
        UserInfo _msg = obj as UserInfo;
        if (_msg.GetId() != _fakePlayer.GetId()) { return; }

        // Attack and die observers are dropped so later hits and deaths no longer reach this task.
        NotificationCenter.Instance.removeObserver(this, "GUIDE_LOCAL_PLAYER_ATTACK");
        NotificationCenter.Instance.removeObserver(this, "GUIDE_BATTLE_PLAYER_DIE");

        NewbieTutorial _newbieTutor = host as NewbieTutorial;
        if (_newbieTutor != null && _newbieTutor.AimPoint1 != null) { _newbieTutor.AimPoint1.SetActive(true); }

        //极加隐藏信息框
        Label.gameObject.SetActive(false);
        rightLabelBox.SetActive(false);
        guideLight.SetActive(false);

        //弹出自己的武器
        TrashBox.SetActive(true);
        // Once destroyed, Unity's overloaded null check treats guideLight as null, so
        // onSkipGuideClearUI does not destroy it again.
        GameObject.Destroy(guideLight);
        //监听玩家接近泡泡
        NotificationCenter.Instance.addObserver(this, onPlayerAtPos, "GUIDE_SETP_ONPOS_1");
        //监听玩家是否拾取
        NotificationCenter.Instance.addObserver(this, onPlayerLoot, "GUIDE_LOOT_FAKE_NPC");

    }

    public void onPlayerAtPos(object obj)
    {
        NotificationCenter.Instance.removeObserver(this, "GUIDE_SETP_ONPOS_1");
        TitleBox.SetActive(true);
        TitleLable.setLang(10037);

        NewbieTutorial _newbieTutor = host as NewbieTutorial;
        if (_newbieTutor != null && _newbieTutor.AimPoint1 != null) { _newbieTutor.AimPoint1.SetActive(false); }
    }

    public void onPlayerLoot(object obj)
    {
        if (obj == null) { return; }
        if (!(obj is GameObject)) { return; }
        // Reference comparison, so only the trash box created in start completes the loot step.
        if (!TrashBox.Equals(obj)) { return; }
        TrashBox.SetActive(false);
        NotificationCenter.Instance.removeObserver(this, "GUIDE_LOOT_FAKE_NPC");

        // 更换武器
        UserInfo player = WorldSystem.Instance.SelfPlayer;
        // Builds a weapon with template 19008, 100 bullets, marked as used, and type 2, which the
        // cast below reads as EquipType.longGun.
        InnerMessage.WeaponInfo weaponInfo = new InnerMessage.WeaponInfo();
        weaponInfo.buttleNum = 100;
        weaponInfo.isUsed = 1;
        weaponInfo.templateID = 19008;
        weaponInfo.type = 2;

        player.nowEquipments.Add(weaponInfo);

        // If an equip slot of that type exists, it is filled and shown; otherwise the weapon is
        // added to the weapon list and, because isUsed is 1, made the current weapon.
        EquipInfo equip = BagManager.Instance.GetEquipInfoByType((EquipType)weaponInfo.type);
        if (equip != null)
        {
            equip.isEmpty = false;
            equip.id = weaponInfo.templateID;
            //换枪
            player.EquipmentShow(weaponInfo.templateID, true);
        }
        else
        {
            // 放入包内
            WeaponBaseInfo wpn = new WeaponBaseInfo(weaponInfo.templateID);
            wpn.bulletCount = weaponInfo.buttleNum;

            player.weapons.Add(wpn);
            // 如果是装备武器
            if (weaponInfo.isUsed == 1)
            {
                player.nowWeapon = wpn;
            }

            UIController.Instance.BattleMainWindow.RefreshWeaponChangePanel();
        }

        // 更新射击组件武器列表
        player.m_Shooting.initWeapons();

        // 重置当前装备
        player.resetEquipmentShow();

        // The event is invoked only when a handler is attached.
        if (BagManager.Instance.OnEquipListChanged != null)
        {
            BagManager.Instance.OnEquipListChanged();
        }

        guideLight2.SetActive(false);
        GameObject.Destroy(guideLight2);
        GameObject.Destroy(TitleBox);

        //隐藏捡枪图标
        UIController.Instance.BattleMainWindow.SetPickBtnVisibile(false, _fakePlayer.m_Instance.transform);

        NextTask(true);
    }

    /// <summary>
    /// 跳过剧情
    /// </summary>
    /// <param name="_obj"></param>
    void onSkipGuideClearUI(object _obj)
    {
        // Each piece is destroyed only if it still exists, because the normal flow may already
        // have destroyed guideLight, guideLight2 and TitleBox.
        if (guideLight != null)
        {
            GameObject.Destroy(guideLight);
        }

        if (guideLight2 != null)
        {
            GameObject.Destroy(guideLight2);
        }

        if (TitleBox != null)
        {
            GameObject.Destroy(TitleBox);
        }
    }
}
