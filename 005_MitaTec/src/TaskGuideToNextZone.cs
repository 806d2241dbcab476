/*
 * Opens Door0 by hiding it, shows AimPoint2, and points the shared guide-step sign from the player
 * to that point. It then shows a reminder, an aim marker and the move window, and waits for
 * GUIDE_SETP_ONPOS_2, whose handler undoes all of this and advances.
 */
using UnityEngine;
using MitaTec;
using UnityEngine.UI;

public class TaskGuideToNextZone : TutorialTask
{

    private Text Label;
    private GameObject guideMove;
    public Text Top_Label;
    public Text Left_Label;
    private GameObject guideLight3;

    public TaskGuideToNextZone(TutorialTaskHost host):base(host)
    {
        
    }

    public override void start()
    {
        NewbieTutorial _newbieTutor = host as NewbieTutorial;

        if (_newbieTutor != null)
        {
           
            if (_newbieTutor.Door0 != null)
            { _newbieTutor.Door0.SetActive(false); }

            if (_newbieTutor.AimPoint2 != null)
            { _newbieTutor.AimPoint2.SetActive(true); }



            // Sign index 0 is the same object that TaskMovieOtherPlayer and TaskUseElevator use,
            // so this call reuses it and retargets it.
            guideMove= host.getOrCreatGuideSetpSign(0);
            guideMove.SetActive(true);
            GuideMoveStep stepObj = guideMove.GetComponent<GuideMoveStep>();
            stepObj.aimObj = _newbieTutor.AimPoint2;
            stepObj.baseObj = host.getSelfPlayer().m_Instance;

        }

        //生成世界文本
        currentUI = UIController.Instance.ShowTutorialUIWindows("Tutorial_TaskRemindBox");
        currentUI.clear();
        currentUI.Open();
        Label = currentUI.TransUIContainer.Find("Label").GetComponent<Text>();
        Label.alignment = TextAnchor.MiddleCenter;
        Label.setLang(10039);
        UIController.Instance.TutorialAimSceneWindow.OpenAimScene(_newbieTutor.AimPoint2.transform);
        UIController.Instance.TutorialMoveSceneWindow.Open();
      
        NotificationCenter.Instance.addObserver(this, onPlayerAtPos, "GUIDE_SETP_ONPOS_2");
    }

    public void onPlayerAtPos(object obj)
    {
        // The observer is removed first, so a repeated notification cannot run the teardown or
        // advance the task a second time.
        NotificationCenter.Instance.removeObserver(this, "GUIDE_SETP_ONPOS_2");
        NewbieTutorial _newbieTutor = host as NewbieTutorial;
        if (_newbieTutor != null && _newbieTutor.AimPoint2 != null)
        {
            _newbieTutor.AimPoint2.SetActive(false);
        }
        // guideMove is only set inside the NewbieTutorial branch of start.
        guideMove.SetActive(false);
        UIController.Instance.TutorialAimSceneWindow.Close();
        UIController.Instance.TutorialMoveSceneWindow.Close();
        NextTask(true);
    }
}
