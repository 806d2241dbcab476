/*
 * Replaces the scene's main camera with a third-person camera that follows the character, and
 * creates a free-look rig and a first-person aim camera carried by the character. It then switches
 * among the three cameras and turns mouse movement into camera rotation. initPlayerCamera has to
 * run first, because it fills thirdCam, aimCam, viewCam and tpcam, which switchCamera and
 * updateInput use without null checks. switchCamera bumps switchSerial and starts the
 * switchingCamera coroutine, which keeps its own copy of the serial and quits if a later call
 * bumps it again. cameraState is written only when a switch coroutine completes, and updateInput
 * reads it to choose pitch-only aim control or third-person orbiting.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using MitaTec;


//视角管理器
public class CamerasManager : MonoBehaviour
{
    public enum CAM_STATE
    {
        THIRRD_CAM,     //第三人称固定视角
        VIEW_CAM,       //第三人称自由视角（自由环绕查看）
        AIM_CAM         //第一人称瞄准视角
    }
     /// <summary>
     /// Written only when a switch coroutine runs to completion, so during the aim wait and zoom it
     /// still holds the earlier state; updateInput branches on it.
     /// </summary>
     public CAM_STATE cameraState = CAM_STATE.THIRRD_CAM;

    //镜头后面遮挡物的隐藏，用TPCamera的cullingHeight和cullingLayer来设定

    //第三人称相机，由TPCamera和TPCameraListData来实现，可以通过修改TPCameraListData里的摄像头旋转角度和偏移来调节。
    private GameObject thirdCam;

    //自由视角镜头
    private GameObject viewCam;

    //瞄准视角，挂在角色身上的第一人称镜头
    private GameObject aimCam;  

    //第三人称相机参数设定，可以修改。
    private TPCameraListData _tpdata = null;   //第三人称参数
    private GameObject _viewCam = null;  //看的视角预制体
    private GameObject _aimCam = null;  //瞄的视角预制体
    public TPCamera tpcam;    //第三人称固定视角镜头
    /// <summary>
    /// Incremented by every switchCamera call; each coroutine compares its captured copy with this
    /// value to tell whether a newer switch has started.
    /// </summary>
    private int switchSerial = 0;
    void Start()
    {
    }
    /// <summary>
    /// Loads three resources and disables the current main camera. It then builds a replacement
    /// tagged MainCamera that copies only clearFlags and backgroundColor from the old camera; clip
    /// planes and field of view get fixed values. _go is the character that the cameras follow and
    /// carry.
    /// </summary>
    public void initPlayerCamera(GameObject _go)
    {
        //载入各种参数
        _tpdata = Resources.Load<TPCameraListData>("perfabs/tpscamera");
        _viewCam = Resources.Load<GameObject>("perfabs/FreeLookCameraRig");
        _aimCam = Resources.Load<GameObject>("perfabs/AimCamera");

        // First, we're getting the current main camera setup
        // since we're going to be swapping this one out and
        // we need the same rendering settings
        Camera mainCam = Camera.main.GetComponent<Camera>();

        GameObject tempCam;


        // disable the old camera //找到主摄像头并disable
        Camera.main.transform.gameObject.SetActive(false);

        //建立3rd角色追踪摄像头，沿用替换下来的主摄像头（disable后的）的参数
        tempCam = new GameObject("3rdPersonCamera");
        tempCam.AddComponent<Camera>();
        tempCam.AddComponent<FlareLayer>();
        tempCam.AddComponent<GUILayer>();

        // activate it,  设主摄像头为被替换下来的主摄像头属性
        tempCam.tag = "MainCamera";
        Camera _cam = tempCam.GetComponent<Camera>();
        _cam.nearClipPlane = 0.01f;
        _cam.fieldOfView = 45.0f;
        _cam.farClipPlane = 500;
        _cam.clearFlags = mainCam.clearFlags;
        _cam.backgroundColor = mainCam.backgroundColor;

        //瞄准模式镜头替换
        if (null != AimManager.Instance)
        {
            // AimManager receives the new camera before the TPCamera component is added, so it
            // sees the plain Camera with the settings above.
            AimManager.Instance.OnCreatePlayerCamera(_cam);
        }

        // setup the tp camera - 加载第3人称摄像头镜头跟随控制
        TPCamera _tp = tempCam.AddComponent<TPCamera>();

        _tp.Player = _go.transform;
        _tp.CameraStateList = _tpdata;
        _tp.SmoothCameraRotation = 25f;
        _tp.SmoothFollow = 100f;
        _tp.SmoothBetweenState = 0.1f;
        // These Y limits also bound the aim-camera pitch in updateInput.
        _tp.Y_MaxLimit = 30f;//俯 水平0度 上仰90度
        _tp.Y_MinLimit = -30f;
        _tp.X_MaxLimit = 360f;
        _tp.X_MinLimit = -360f;

        tpcam = _tp;	// 第3人称镜头作为瞄准的基础镜头

        tempCam.AddComponent<DepthTextureZM>(); // 镜头深度化

        // 读取滑鼠敏感度并设
        if (PlayerPrefs.HasKey("sensitivitySliderX"))
        {
            // With a saved slider value of 0.5 this gives 0.074 + 0.09 = 0.164; with no saved
            // value, 0.18 is used.
            _tp.X_MouseSensitivity = 0.074f + 0.18f * PlayerPrefs.GetFloat("sensitivitySliderX");
        }
        else
        {
            _tp.X_MouseSensitivity = 0.18f;
        }

        if (PlayerPrefs.HasKey("sensitivitySliderY"))
        {
            // With a saved slider value of 0.5 this gives 0.01 + 0.045 = 0.055; the default is
            // 0.05.
            _tp.Y_MouseSensitivity = 0.01f + 0.09f * PlayerPrefs.GetFloat("sensitivitySliderY");
        }
        else
        {
            _tp.Y_MouseSensitivity = 0.05f;
        }

        _tp.cullingHeight = 1.9f;   //如有物体挡住人物则自动隐藏数值为隐藏的距脚底高
        _tp.cullingLayer = ~(1 << 14);    //除第14层外全部层都启动隐藏功能

        // The listener goes on the character, so sound is heard from its position rather than from
        // any of the cameras built here.
        _go.AddComponent<AudioListener>();//角色身上加声音监听


        thirdCam = tempCam;
        //瞄准视角
        aimCam = GameObject.Instantiate<GameObject>(_aimCam, (_go.transform) );  //在追踪角色上增加了一个cam，初始为关闭状态。
        aimCam.name = "aimCam";
        aimCam.SetActive(false);   //初始状态下是3人称视角

        //看的视角创建，需要看视角时直接打开
        viewCam = GameObject.Instantiate<GameObject>(_viewCam);
        viewCam.name = "viewCam";
        // The depth component goes on the rig's child camera, not on the rig root that gets
        // positioned and toggled.
        viewCam.GetComponentInChildren<Camera>().gameObject.AddComponent<DepthTextureZM>();
        viewCam.SetActive(false);
    }


    /// <summary>
    /// 切换视角
    /// </summary>
    /// <param name="_state">目标视角</param>
    public void switchCamera(CAM_STATE _state)
    {
        // Runs as a coroutine because entering aim mode waits over several frames. A second call
        // made before it ends supersedes the earlier one.
        switchSerial++;
        StartCoroutine(switchingCamera(_state));
    }

    /// <summary>
    /// 切换到目标视角
    /// </summary>
    /// <param name="_state">目标的摄像机的视角</param>
    /// <returns></returns>
    IEnumerator switchingCamera(CAM_STATE _state)
    {
        // Read before any camera is toggled, so the point is 100 units ahead of the camera that
        // was main when the switch started; the THIRRD_CAM and AIM_CAM cases aim the new camera at
        // it.
        Vector3 _tarpos = getMainCamTarget();
        // Captured at the start; any later switchCamera call makes it differ from switchSerial.
        int _serial = switchSerial;

        switch (_state)
        {
            case CAM_STATE.VIEW_CAM:
                Transform tarTrans = WorldSystem.Instance.SelfPlayer.m_Instance.transform;

                viewCam.SetActive(true);

                StickLookCam _ctrl = viewCam.GetComponent<StickLookCam>();
                _ctrl.SetTarget(tarTrans);
                // The rig starts at the character's position and rotation, with its look base
                // taken from the character's local Euler angles.
                _ctrl.LookBase = tarTrans.localRotation.eulerAngles;

                viewCam.transform.position = tarTrans.position;
                viewCam.transform.rotation = tarTrans.rotation;

                thirdCam.SetActive(false);
                aimCam.SetActive(false);

                // 进入看视图状态的时候关闭准心显示
                UIController.Instance.BattleAimWindow.Close();
                break;

            case CAM_STATE.THIRRD_CAM:
                Transform tempCam = Camera.main.transform;

                thirdCam.SetActive(true);

                // Coming back from free view, the third-person camera takes over the exact pose of
                // the previous main camera; from the other states it is re-aimed instead.
                if (cameraState == CAM_STATE.VIEW_CAM)
                {
                    thirdCam.transform.position = tempCam.position;
                    thirdCam.transform.rotation = tempCam.rotation;
                }
                else
                {
                    TPCamera _tp = thirdCam.GetComponent<TPCamera>();

                    // Faces the saved target and seeds TPCamera's yaw and pitch from the previous
                    // main camera's Euler angles, so orbiting resumes from that view.
                    thirdCam.transform.rotation = Quaternion.LookRotation(_tarpos - thirdCam.transform.position);
                    _tp.mouseX = tempCam.rotation.eulerAngles.y;
                    _tp.mouseY = tempCam.rotation.eulerAngles.x;
                }

                aimCam.SetActive(false);
                viewCam.SetActive(false);

                // 打开准心显示
                UIController.Instance.BattleAimWindow.Open();
                break;


            case CAM_STATE.AIM_CAM:
                bool _stand = WorldSystem.Instance.SelfPlayer.m_standing;
                if (cameraState == CAM_STATE.THIRRD_CAM)
                {
                    TPCamera tpCtrl = thirdCam.GetComponent<TPCamera>();
                   
                    // Moves the third-person camera into the aim state that matches standing or
                    // crouching, then waits 0.1 s before handing over.
                    tpCtrl.ChangeState(_stand ? "standAim" : "sneakAim", true);

                    yield return new WaitForSeconds(0.1f);

                    // A newer switch started during the wait, so the third-person camera goes back
                    // to Default and cameraState is left unchanged.
                    if (_serial != switchSerial)
                    {
                        tpCtrl.ChangeState("Default", false);
                        yield break;
                    }

                    aimCam.SetActive(true);
                    // Default is restored on the third-person camera, which is hidden next, so it
                    // is in its normal state when switched back to.
                    tpCtrl.ChangeState("Default", false);

                    thirdCam.SetActive(false);
                    viewCam.SetActive(false);                   
                    
                    Camera nowCam = aimCam.GetComponentInChildren<Camera>();

                    // The aim camera is turned toward the same far point the previous camera was
                    // looking at.
                    aimCam.transform.rotation = Quaternion.LookRotation(_tarpos - aimCam.transform.position);
                    nowCam.fieldOfView = 45f;

                    // Zooms by 3 degrees a frame through 42, 39, 36, 33 and stops at 30, which
                    // takes five frames. A newer switch aborts the zoom and leaves cameraState
                    // unchanged.
                    while (nowCam.fieldOfView > 30)
                    {
                        yield return null;
                        if (_serial != switchSerial)
                        {
                            yield break;
                        }
                        nowCam.fieldOfView -= 3f;
                    }
                }
                // When AIM_CAM is requested from any other state, nothing is toggled, yet
                // cameraState below still becomes AIM_CAM.
                break;
        }
        // Reached only if no newer switch aborted the coroutine.
        cameraState = _state;
    }

    /// <summary>
    /// 鼠标X、Y轴镜头旋转（瞄准视角下只旋转瞄准镜头的俯仰，其他视角旋转第三人称镜头）
    /// </summary>
    /// <param name="_input">鼠标移动的位移</param>
    public void updateInput(Vector2 _input)
    {
        // Zero movement leaves every angle untouched, including the locked-camera copy below.
        if (_input == Vector2.zero)
        {
            return;
        }
        // In aim mode only pitch changes, applied locally to the camera, while yaw follows the
        // body. Note that this is clamped with the Y limits of ±30.
        if (cameraState == CAM_STATE.AIM_CAM )
        {
            // 瞄准镜下直接改变摄像头的参数

            Transform tempCam = Camera.main.transform;

            // Example: local pitch 350 (10 degrees up), input.y 20 and sensitivity 0.05 give 349,
            // then 349 - 360 = -11, which is inside ±30.
            float _tempxd = tempCam.localRotation.eulerAngles.x - _input.y * tpcam.Y_MouseSensitivity;  //相对主角身体模型（相对局部坐标系）的旋转角度
            // eulerAngles.x reads a pitch above the horizon as 330 to 360, so it is taken below 180
            // before the ±30 clamp.
            if (_tempxd > 180f) _tempxd -= 360f;
            _tempxd = Helper.ClampAngle(_tempxd, tpcam.Y_MinLimit, tpcam.Y_MaxLimit);   //限制垂直方向的转向
            tempCam.localRotation = Quaternion.Euler(_tempxd, 0, 0);    //用基于局部坐标的欧拉角设置旋转
        }
        else    //如果镜头处于非瞄准视角且镜头没有锁定，则进行第三人称镜头旋转控制
        {
            if (!tpcam.lockCamera)
            {
                //镜头旋转角度来自于输入（屏幕坐标的鼠相对移动，忽略Z轴）与旋转速度的乘积
                tpcam.mouseX += _input.x * tpcam.X_MouseSensitivity;    //横向旋转
                tpcam.mouseY -= _input.y * tpcam.Y_MouseSensitivity;    //纵向旋转
                //限制旋转角度
                tpcam.mouseX = Helper.ClampAngle(tpcam.mouseX, tpcam.X_MinLimit, tpcam.X_MaxLimit);
                tpcam.mouseY = Helper.ClampAngle(tpcam.mouseY, tpcam.Y_MinLimit, tpcam.Y_MaxLimit);
            }
            else    //摄像头已经被锁定
            {
                tpcam.mouseY = tpcam.Player.localEulerAngles.x;
                tpcam.mouseX = tpcam.Player.localEulerAngles.y;
                //摄像头被锁定时以人物身体当前朝向固定
            }
        }
    }



    /// <summary>
    /// 获得主摄像机前方100米处的位置
    /// </summary>
    /// <returns>主摄像机瞄准方向上的目标位置</returns>
    Vector3 getMainCamTarget()
    {
        Transform maincam = Camera.main.transform;
        // Uses whichever camera is main at the time of the call; 100 units is a fixed aiming
        // distance.
        return maincam.position + maincam.forward * 100f;
    }
}
