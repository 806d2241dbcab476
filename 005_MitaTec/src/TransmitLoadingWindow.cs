/*
 * Plays the floor-change cutscene, either stairs or elevator, while a scene load is held
 * unactivated, then hands that load to the next loading window. OpenTransmitAnim parks the
 * AsyncOperation and picks the effect. Each clip is timed by looking up its length in the
 * Animator's controller, and a coroutine waits that long before starting the next step. The
 * elevator path chains fade-in, one stay clip per floor passed and fade-out. Both paths end in
 * OnAnimFinished, which clears the busy flag and passes the held operation on.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 切换楼层动画 
/// </summary>
public class TransmitLoadingWindow : UIWindow
{
    /// <summary>
    /// Floor the elevator counter starts from; set in OnOpened and moved one floor per stay clip
    /// while the elevator plays.
    /// </summary>
    int curFloorNum;

    Transform ellAnimParent;
    Animator eleAnim;
    Text floorNumTxt;
    Transform stairsParent;
    Animator stairsAnim;

    /// <summary>
    /// Blocks a second transition while one is playing; cleared when the sequence ends or the
    /// window closes.
    /// </summary>
    bool isLoading;
    /// <summary>
    /// Scene load held for the length of the cutscene and handed over in OnAnimFinished.
    /// </summary>
    AsyncOperation mAsyncOperation;
    const string eleUpFadeInAnimName = "Effect_CutScenes_Up_FadeIn";
    const string eleUpStayAnimName = "Effect_CutScenes_Up_Stay";
    const string eleUpFadeOutAnimName = "Effect_CutScenes_Up_FadeOut";
    const string eleDownFadeInAnimName = "Effect_CutScenes_Down_FadeIn";
    const string eleDownStayAnimName = "Effect_CutScenes_Down_Stay";
    const string eleDownFadeOutAnimName = "Effect_CutScenes_Down_FadeOut";

    const string stairsUpAnimName = "Effect_CutScenes_StairsUp1";
    const string stairsDownAnimName = "Effect_CutScenes_StairsDown1";

    public override string GetUIResourcePath()
    {
        return "TransmitLoadingWindow";
    }

    /// <summary>
    /// Instantiates both effect prefabs under their containers and resets their local transforms so
    /// they sit at the container origin at unit scale. It caches each Animator and the floor text,
    /// then hides both containers until a transition picks one.
    /// </summary>
    public override void OnInitMenu()
    {
        ellAnimParent = TransUIContainer.Find("eleAnim");
        GameObject ef = Resources.Load<GameObject>("effect/Effect_CutScenes");
        GameObject go = Object.Instantiate(ef) as GameObject;
        go.transform.SetParent(ellAnimParent);
        go.transform.localPosition = Vector3.zero;
        go.transform.localRotation = Quaternion.Euler(Vector3.zero);
        go.transform.localScale = Vector3.one;
        eleAnim = go.GetComponent<Animator>();
        floorNumTxt = go.transform.Find("Text_FloorNum").GetComponent<Text>();
        ellAnimParent.gameObject.SetActive(false);

        stairsParent = TransUIContainer.Find("stairsAnim");
        GameObject stairsp = Resources.Load<GameObject>("effect/Effect_CutScenes_Stairs");
        GameObject stairsGo = Object.Instantiate(stairsp) as GameObject;
        stairsGo.transform.SetParent(stairsParent);
        stairsGo.transform.localPosition = Vector3.zero;
        stairsGo.transform.localRotation = Quaternion.Euler(Vector3.zero);
        stairsGo.transform.localScale = Vector3.one;
        stairsAnim = stairsGo.GetComponent<Animator>();
        stairsParent.gameObject.SetActive(false);

        base.OnInitMenu();
    }

    /// <summary>
    /// 打开动画.
    /// </summary>
    /// <param name="type">动画类型.</param>
    public void OpenTransmitAnim(AsyncOperation m_AsyncOperation, TransmitType type, int gotoFloorNum)
    {
        //加载界面
        if (isLoading)
        {
            return;
        }
        isLoading = true;
        mAsyncOperation = m_AsyncOperation;
        // While this is false Unity does not activate the loaded scene, so the scene cannot switch
        // in under the animation; the operation is passed on still held.
        mAsyncOperation.allowSceneActivation = false;
        OpenTransmitAnim(type, gotoFloorNum);
    }

    void OpenTransmitAnim(TransmitType type, int gotoFloorNum)
    {
        if (AimManager.Instance != null)
        {
            AimManager.Instance.OnChangingScene();
        }

        Open();
        // Only one container is shown at a time. Any other type opens the window but plays
        // nothing, so no callback runs and isLoading stays set until the window closes.
        switch (type)
        {
            case TransmitType.Stairs:
                ellAnimParent.gameObject.SetActive(false);
                stairsParent.gameObject.SetActive(true);
                PlayStairsAnim(gotoFloorNum);
                break;
            case TransmitType.Elevator:
                ellAnimParent.gameObject.SetActive(true);
                stairsParent.gameObject.SetActive(false);
                PlayEleAnim(gotoFloorNum);
                break;
        }
    }

    /// <summary>
    /// Finds the clip by name in the controller's clip list. When no name matches it returns 0, and
    /// Wait then fires its callback after a zero-second wait.
    /// </summary>
    float GetAnimationClipTime(Animator animator, string animName)
    {
        for (int i = 0; i < animator.runtimeAnimatorController.animationClips.Length; i++)
        {
            if (animator.runtimeAnimatorController.animationClips[i].name == animName)
            {
                return animator.runtimeAnimatorController.animationClips[i].length;
            }
        }
        return 0.0f;
    }

    void PlayStairsAnim(int gotoFloorNum)
    {
        // A target equal to the current floor counts as going down.
        if (gotoFloorNum > curFloorNum)
        {
            stairsAnim.Play(stairsUpAnimName);
            float time = GetAnimationClipTime(stairsAnim, stairsUpAnimName);
            StartCoroutine(Wait(time, OnAnimFinished));
        }
        else
        {
            stairsAnim.Play(stairsDownAnimName);
            float time = GetAnimationClipTime(stairsAnim, stairsDownAnimName);
            StartCoroutine(Wait(time, OnAnimFinished));
        }
    }

    void PlayEleAnim(int gotoFloorNum)
    {
        if (gotoFloorNum > curFloorNum)
        {
            PlayEleFadeInAnim(gotoFloorNum, true);
        }
        else
        {
            PlayEleFadeInAnim(gotoFloorNum, false);
        }
    }

    /// <summary>
    /// The floor number stays hidden during fade-in; the fade-in clip's length sets when the stay
    /// loop begins.
    /// </summary>
    void PlayEleFadeInAnim(int gotoFloorNum, bool isUp)
    {
        floorNumTxt.gameObject.SetActive(false);
        if (isUp)
        {
            eleAnim.Play(eleUpFadeInAnimName);
            float time = GetAnimationClipTime(eleAnim, eleUpFadeInAnimName);
            StartCoroutine(Wait(time, () => { OnFadeInAnimPlayFinished(gotoFloorNum, isUp); }));
        }
        else
        {
            eleAnim.Play(eleDownFadeInAnimName);
            float time = GetAnimationClipTime(eleAnim, eleDownFadeInAnimName);
            StartCoroutine(Wait(time, () => { OnFadeInAnimPlayFinished(gotoFloorNum, isUp); }));
        }
    }

    void OnFadeInAnimPlayFinished(int gotoFloorNum, bool isUp)
    {
        PlayFadeStayAnim(gotoFloorNum, isUp);
    }

    /// <summary>
    /// Steps curFloorNum one floor toward the target, shows it, replays the stay clip and
    /// reschedules itself after that clip. When the target is reached it moves on to fade-out.
    /// Example: going up from 2 to 5, the stay clip plays three times showing 3, 4 and 5, then
    /// fade-out starts. A target equal to the current floor skips the stay clip.
    /// </summary>
    void PlayFadeStayAnim(int gotoFloorNum, bool isUp)
    {
        floorNumTxt.gameObject.SetActive(true);
        if (isUp)
        {
            if (curFloorNum < gotoFloorNum)
            {
                curFloorNum++;
                floorNumTxt.text = curFloorNum.ToString();

                eleAnim.Play(eleUpStayAnimName);
                float time = GetAnimationClipTime(eleAnim, eleUpStayAnimName);
                StartCoroutine(Wait(time, () => { PlayFadeStayAnim(gotoFloorNum, isUp); }));
            }
            else
            {
                OnStayAnimPlayFinished(isUp);
            }
        }
        else
        {
            if (curFloorNum > gotoFloorNum)
            {
                curFloorNum--;
                floorNumTxt.text = curFloorNum.ToString();

                eleAnim.Play(eleDownStayAnimName);
                float time = GetAnimationClipTime(eleAnim, eleDownStayAnimName);
                StartCoroutine(Wait(time, () => { PlayFadeStayAnim(gotoFloorNum, isUp); }));
            }
            else
            {
                OnStayAnimPlayFinished(isUp);
            }
        }
    }

    void OnStayAnimPlayFinished(bool isUp)
    {
        PlayFadeOutAnim(isUp);
    }

    /// <summary>
    /// Hides the number again and waits out the fade-out clip before finishing.
    /// </summary>
    void PlayFadeOutAnim(bool isUp)
    {
        floorNumTxt.gameObject.SetActive(false);
        if (isUp)
        {
            eleAnim.Play(eleUpFadeOutAnimName);
            float time = GetAnimationClipTime(eleAnim, eleUpFadeOutAnimName);
            StartCoroutine(Wait(time, OnAnimFinished));
        }
        else
        {
            eleAnim.Play(eleDownFadeOutAnimName);
            float time = GetAnimationClipTime(eleAnim, eleDownFadeOutAnimName);
            StartCoroutine(Wait(time, OnAnimFinished));
        }
    }

    /// <summary>
    /// Last step of both the stairs and elevator paths, reached only through a Wait callback.
    /// </summary>
    void OnAnimFinished()
    {
        isLoading = false;
        UIController.Instance.NewLoadingWindow.OpenNewLoadingWindow(mAsyncOperation);
    }

    /// <summary>
    /// Runs the callback after the given seconds in scaled time, skipping a null callback.
    /// </summary>
    IEnumerator Wait(float time, System.Action callBack)
    {
        yield return new WaitForSeconds(time);
        if (callBack != null)
        {
            callBack();
        }
    }

    protected override void OnOpened()
    {
        if (FloorManager.Instance.curFloorInfo != null)
        {
            curFloorNum = FloorManager.Instance.curFloorInfo.floorNum;
        }
        else
        {
            // Without current floor info the counter starts from floor 1.
            curFloorNum = 1;
        }
        base.OnOpened();
    }

    protected override void OnClosed()
    {
        // Closing mid-sequence clears the guard so that a later call can start again.
        isLoading = false;
        base.OnClosed();
    }
}
