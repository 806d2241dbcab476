using UnityEngine;
using MitaTec;

/// <summary>
/// The guide of the tutorial scene: the scene's marked places and doors (set in the scene), the
/// fake player of the first step, and the order of the steps. The steps begin once the local
/// player's camera is set up on the tutorial's floor. It posts "GUIDE_SETP_ONPOS_n" while the local
/// player stands at the shown aim point n.
/// </summary>
public class NewbieTutorial : TutorialTaskHost
{
    /// <summary>
    /// How near (metres) the player has to come to an aim point.
    /// </summary>
    private const float AimPointReach = 1.5f;

    public GameObject AimPoint1;
    public GameObject AimPoint2;
    public GameObject AimPoint3;
    public GameObject MonsterBirthPos0;
    public GameObject MonsterBirthPos1;
    public GameObject MonsterBirthPos2;
    public GameObject ElevatorDoor0;
    public GameObject Door0;
    public GameObject Door1;
    public GameObject playerCameraObj;
    /// <summary>
    /// The other player of the opening scene, a guide NPC standing at the scene's child
    /// "fakeMovePlayer2", with the id after the hero's (the guide's monsters take the next three).
    /// </summary>
    public UserInfo fakeMovePlayer2;

    private void Start()
    {
        tasks.Add(new TaskMovieOtherPlayer(this));
        tasks.Add(new TaskGenMonster(this));
        tasks.Add(new TaskGuideToNextZone(this));
        tasks.Add(new TaskShowSmogIntro(this));
        tasks.Add(new TaskUseElevator(this));
        tasks.Add(new TaskTutorialEleAnim(this));
        tasks.Add(new TaskTutorialReward(this));

        TutorialManager.Instance.SetHost(this);
        // With a battle server the steps begin once the local player is on the floor, the frame
        // after its camera is set up (its battle window opens then); the local guide server begins
        // them when it answers the enter-scene handshake.
        if (!TutorialManager.LocalGuideBattleServer.useLocalGuide)
        {
            NotificationCenter.Instance.addObserver(this, OnPlayerCamera, "GUIDE_CAMERA_INIT");
        }
    }

    private void OnPlayerCamera(object camera)
    {
        NotificationCenter.Instance.removeObserver(this, "GUIDE_CAMERA_INIT");
        setStartCoroutine(StartTasksNextFrame());
    }

    private System.Collections.IEnumerator StartTasksNextFrame()
    {
        yield return null;
        StartTasks();
    }

    /// <summary>
    /// The fake player joins the floor as the steps begin.
    /// </summary>
    public override void StartTasks()
    {
        Transform spot = transform.Find("fakeMovePlayer2");
        InnerMessage.PlayerInfo fake = new InnerMessage.PlayerInfo();
        fake.playerID = HeroProperty.Instance.id + 1;
        fake.roleId = HeroProperty.Instance.GetPropertyValue(PropertyType.roleId);
        fake.floor = FloorManager.Instance.curFloorNum;
        fake.pos = Utils.Vector3ToProto(spot != null ? spot.position : Vector3.zero, 100f);
        fake.attrInfo = new InnerMessage.AttrInfo();
        fake.attrInfo.hp = 100;
        fake.attrInfo.maxHp = 100;
        fakeMovePlayer2 = BattleNetWork.Instance.GuidePlayerIn(fake);
        base.StartTasks();
    }

    private void Update()
    {
        UserInfo self = getSelfPlayer();
        if (self == null || self.m_Instance == null)
        {
            return;
        }
        Vector3 pos = self.m_Instance.transform.position;
        CheckAimPoint(AimPoint1, 1, pos);
        CheckAimPoint(AimPoint2, 2, pos);
        CheckAimPoint(AimPoint3, 3, pos);
    }

    private void CheckAimPoint(GameObject aimPoint, int number, Vector3 playerPos)
    {
        if (aimPoint != null && aimPoint.activeInHierarchy && Vector3.Distance(aimPoint.transform.position, playerPos) <= AimPointReach)
        {
            NotificationCenter.Instance.postNotification("GUIDE_SETP_ONPOS_" + number, aimPoint);
        }
    }

    private void OnDestroy()
    {
        NotificationCenter.Instance.removeObserver(this, "GUIDE_CAMERA_INIT");
        TutorialManager.Instance.SetHost(null);
    }
}
