/*
 * Opens the window containing the elevator animation, reads the length of its clip, waits that
 * long through a coroutine started on the host, then advances. The wait is based on clip length
 * alone, not on the animation actually finishing.
 */
using UnityEngine;
using System.Collections;

public class TaskTutorialEleAnim : TutorialTask
{
    public Animation tutorialEleAnim;

    public TaskTutorialEleAnim(TutorialTaskHost Host):base(Host)
    {
        
    }

    public override void start()
    {
        currentUI = UIController.Instance.ShowTutorialUIWindows("xinshou");
        currentUI.Open();
        tutorialEleAnim = currentUI.TransUIContainer.Find("FloorInside").GetComponent<Animation>();
        float elevatorAnimTime = tutorialEleAnim.GetClip("xinshou").length;
        host.setStartCoroutine(Wait(elevatorAnimTime, OnEleAnimPlayFinished));
    }
    IEnumerator Wait(float time, System.Action callBack)
    {
        yield return new WaitForSeconds(time);
        // The callback is optional; a null one just ends the wait.
        if (callBack != null)
        {
            callBack();
        }
    }
    void OnEleAnimPlayFinished()
    {
        NextTask(true);
    }

}
