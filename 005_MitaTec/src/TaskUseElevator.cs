using UnityEngine;
using UnityEngine.UI;
using MitaTec;

/// <summary>
/// Shows a reminder, enables the elevator door with an ElevatorWatcher, and guides the player to
/// AimPoint3. Entering the trigger opens the transmit window in guide mode and waits for an
/// elevator number click; only number 2 detaches the handler, restores the window mode, closes it
/// and advances.
/// </summary>
public class TaskUseElevator : TutorialTask
{
    Text Label;
    GameObject guideMove;
    ElevatorWatcher watcher;

    public TaskUseElevator(TutorialTaskHost Host):base(Host)
    {
        
    }

    public override void start()
    {
        currentUI = UIController.Instance.ShowTutorialUIWindows("Tutorial_TaskRemindBox");
        currentUI.Open();
        Label = currentUI.TransUIContainer.Find("Label").GetComponent<Text>();
        Label.alignment = TextAnchor.MiddleCenter;
        Label.setLang(10041);
        NewbieTutorial _newbieTutor = host as NewbieTutorial;
        if (_newbieTutor != null)
        {
            if (_newbieTutor.ElevatorDoor0 != null)
            {
                _newbieTutor.ElevatorDoor0.SetActive(true);
                // Reuses an existing watcher or adds one; the subscription stays in place until
                // floor 2 is chosen, so re-entering the trigger before that calls
                // playerEnterElevator again.
                watcher = _newbieTutor.ElevatorDoor0.CheckOrAddComponent<ElevatorWatcher>();
                watcher.onTrrigerEnter += playerEnterElevator;
            }

            if (_newbieTutor.AimPoint3 != null) { _newbieTutor.AimPoint3.SetActive(true); }

            guideMove = host.getOrCreatGuideSetpSign(0);
            guideMove.SetActive(true);
            GuideMoveStep stepObj = guideMove.GetComponent<GuideMoveStep>();
            stepObj.aimObj = _newbieTutor.AimPoint3;
            // Assumes the host returns the self player, as TaskGuideToNextZone does.
            stepObj.baseObj = host.getSelfPlayer().m_Instance;
            stepObj.reEmit();

            UIController.Instance.TutorialMoveSceneWindow.Open();
            UIController.Instance.TutorialAimSceneWindow.OpenAimScene(_newbieTutor.AimPoint3.transform);
        }


    }
    public void playerEnterElevator()
    {
        // Guide mode is turned on before the window opens and is turned off only in onClickEleNum.
        UIController.Instance.TransmitWindow.GuideMode = true;
        UIController.Instance.TransmitWindow.OpenElevatorFloor(-1);
        UIController.Instance.TutorialMoveSceneWindow.Close();
        UIController.Instance.TutorialAimSceneWindow.Close();
        guideMove.SetActive(false);
        Label.setLang(10043);
        // This observer is added only here, and this runs only through the watcher, so watcher is
        // set whenever onClickEleNum runs.
        NotificationCenter.Instance.addObserver(this, onClickEleNum, "GUIDE_CLICK_ELEVATOR_NUM");
    }

   
    /// <summary>
    /// 选择2楼后关闭电梯窗口
    /// </summary>
    /// <param name="obj"></param>
    void onClickEleNum(object obj)
    {
        if (obj == null) { return; }
        // The payload must be a boxed int; any other number leaves the window open and keeps
        // waiting.
        if (!(obj is int)) { return; }
        int _num = (int)obj;
        if (_num != 2) { return; }
        watcher.onTrrigerEnter -= playerEnterElevator;
        NotificationCenter.Instance.removeObserver(this, "GUIDE_CLICK_ELEVATOR_NUM");
        UIController.Instance.TransmitWindow.GuideMode = false;
        UIController.Instance.TransmitWindow.Close();
        NextTask(true);
    }

}
