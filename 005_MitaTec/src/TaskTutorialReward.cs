/*
 * Clears the local tutorial flag, sends it to the server and clears all guides. When no
 * Tutorial_Skip instance exists, it also waits for GUIDE_SETFLAG_RESULT to clear the guides again
 * and leave the battle scene.
 */
using UnityEngine;

public class TaskTutorialReward : TutorialTask
{
    public TaskTutorialReward(TutorialTaskHost Host)
        : base(Host)
    {
    }

    public override void start()
    {
        //处理非主流程测试
        Tutorial_Skip skip = Tutorial_Skip.getInstance();
        if (skip == null)
        {
            NotificationCenter.Instance.addObserver(this, onSetGuideResult, "GUIDE_SETFLAG_RESULT");
        }
        // The flag is cleared before the message is built, so the message carries false.
        HeroProperty.Instance.tutorial = false;
        PlayerMessage.CGSetGuide _msg = new PlayerMessage.CGSetGuide();
        _msg.playerID = HeroProperty.Instance.id;
        _msg.guide = HeroProperty.Instance.tutorial;
        NetworkManager.Instance.Send(_msg);

        TutorialManager.Instance.clearAllGuide();
        // In local guide mode, the native tutorial-complete event is also triggered here.
        if (TutorialManager.LocalGuideBattleServer.useLocalGuide)
        {
            HeroProperty.Instance.tutorial = false;
			NativeCaller.triggerEventTutorialComplete(0); // 教程完成
        }
    }

    void onSetGuideResult(object _obj)
    {
        // Removed first so a repeated result cannot leave the battle scene twice.
        NotificationCenter.Instance.removeObserver(this, "GUIDE_SETFLAG_RESULT");
        TutorialManager.Instance.clearAllGuide();

        Singleton<DataInstance>.Instance().appManager.leaveBattleScene();

    }
}
