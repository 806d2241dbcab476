/********************************************************************
	created:	2016/06/16
	filename: 	AimManager.cs
	purpose:	各种准星管理
*********************************************************************/
using UnityEngine;
using config;

public class AimManager : MonoBehaviour
{
    public static AimManager Instance;

    public const float defaultViewPort = 45.0F;

    public bool canSightOpen = false;
    public const int maxSightNum = 1;
    private float [] sightViewports;
    private int currentSight;
    Camera playerCamera;
    private float switchSpeed = 0.0F;

    private float targetFov = 45.0F;
    public float switchDuaration = 0.1f;

    private bool isNewSight = false;
    /// <summary>
    /// Must run before anything else uses Instance; it also caches the main camera until
    /// OnCreatePlayerCamera replaces it.
    /// </summary>
    public static void Create(GameObject obj)
    {
        Instance = obj.AddComponent<AimManager>();
        Instance.playerCamera = Camera.main;
    }

    /// <summary>
    /// Moves the field of view toward targetFov in steps. switchSpeed holds the whole gap recorded
    /// when the target was set, so the move takes about switchDuaration seconds. For example, going
    /// from 45 to 20 gives switchSpeed -25; with a step of 0.02 s and a duration of 0.1 s, each
    /// step is -5, and the move ends after five steps.
    /// </summary>
    void FixedUpdate()
    {
        if (playerCamera == null || targetFov == playerCamera.fieldOfView ||
            Mathf.Abs(targetFov - playerCamera.fieldOfView) < 0.0001f)
        {
            return;
        }

        float speed = switchSpeed * Time.deltaTime / switchDuaration;
        // Snaps to the target when the next step would overshoot it, so the value never goes past
        // it.
        if (Mathf.Abs(speed) > Mathf.Abs(targetFov - playerCamera.fieldOfView))
        {
            playerCamera.fieldOfView = targetFov;
        }
        else
        {
            playerCamera.fieldOfView += speed;
        }
    }

    public void Release()
    {
        Instance = null;
    }

    public void OnCreatePlayerCamera(Camera camera)
    {
        playerCamera = camera;
    }

    public void OnChangeWeapon(int weaponId)
    {
        Equipment eq = Singleton<PBConfigReader>.Instance().GetEquipmentDataById(weaponId);
        if (eq != null)
        {
            // The sight can open when isMecSightOpen is 0. Slot 0 is the default 45° view and slot
            // 1 is the weapon's mecSightNum.
            canSightOpen = eq.isMecSightOpen == 0;
            sightViewports = new float[maxSightNum + 1];
            sightViewports[0] = defaultViewPort;
            sightViewports[1] = eq.mecSightNum;
        }
        else
        {
            canSightOpen = false;
        }
        // A weapon change always drops back to the default sight.
        OnResetView();
    }

    public void OnReloadBullets()
    {
        OnResetView();
    }

    public void OnUseItems()
    {
        OnResetView();
    }

    public void OnChangingScene()
    {
        OnResetView();
    }

    public void OnToggleSight()
    {
        // With maxSightNum at 1, this flips between 0 and 1. sightViewports must already be filled
        // by OnChangeWeapon with a known weapon, or the lookup fails.
        int sight = (++currentSight) % (maxSightNum + 1);
        currentSight = sight;

        float viewPort = sightViewports[currentSight];

        // 进行左右视角的处理
        if (isNewSight == true)
        {
            if (currentSight != 0)
            {
                //关闭人物模型和武器
                Renderer[] playerMeshes = MitaTec.WorldSystem.Instance.SelfPlayer.m_Instance.GetComponentsInChildren<Renderer>();
                foreach (Renderer mesh in playerMeshes)
                {
                    mesh.enabled = false;
                }

                BattleSceneMananger.Instance.camMg.switchCamera(CamerasManager.CAM_STATE.AIM_CAM);
            }
            else
            {
                Renderer[] playerMeshes = MitaTec.WorldSystem.Instance.SelfPlayer.m_Instance.GetComponentsInChildren<Renderer>();
                foreach (Renderer mesh in playerMeshes)
                {
                    mesh.enabled = true;
                }

                BattleSceneMananger.Instance.camMg.switchCamera(CamerasManager.CAM_STATE.THIRRD_CAM);
            }
        }
        else
        {
            SetBattleCameraView(viewPort);
        }
    }

    void SetBattleCameraView(float viewPort)
    {
        targetFov = viewPort;
        // Records the whole remaining gap. FixedUpdate divides it by switchDuaration to get the
        // rate.
        switchSpeed = viewPort - playerCamera.fieldOfView;
    }

    void OnResetView()
    {
        // There are only two sights, so one toggle from sight 1 wraps back to sight 0.
        if (currentSight > 0)
        {
            OnToggleSight();
        }
    }
}
