/*
 * Scene loading overlay that raises the shown percent step by step while an AsyncOperation loads a
 * scene with activation held back. OpenNewLoadingWindow plays a fade-in clip, picks a random tip
 * and waits for the clip's length. After that, a coroutine loop ticking every 0.04 s raises the
 * percent in random steps up to 90. It waits at 90 until the operation reaches 0.85, then allows
 * scene activation and climbs to 98 in steps of 1. Other code calls PlayOutAnim to show 100%, fade
 * out and close; isLoading blocks a second open until then.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections;
using System.Collections.Generic;

public class NewLoadingWindow : UIWindow
{

    #region 属性成员 
    private enum LoadState
    {
        ready = 0,
        begin = 1,
        finished = 2

    }

    AsyncOperation mAsyncOperation = null;

    int mCurProgress;

    // slider
    Image slider;

    Text progressTxt;

    Text loadingTipsTxt;
    // 随机的加载进度提示
    System.Random Tiprandom = new System.Random();
    
    // 加载动画
    Animator loadAnim;
    // 动画字符串
    const string LoadStartAnimName = "Effect_SmallLoading_FadeIn";    // 开始

    const string LoadStayAnimName = "Effect_SmallLoading_Stay";    // 中途阶段
    const string LoadOutAnimName = "Effect_SmallLoading_FadeOut";    // 结束
    
    /// <summary>
    /// Guards OpenNewLoadingWindow against reentry; it is cleared only in OnClosed and
    /// OnDestroyUIContainer.
    /// </summary>
    private bool isLoading = false;
    private LoadState curLoadState = LoadState.ready;
    // 场景名
    private string SceneName;

    public bool useManuallyChange = false;
    // In和Out动画所用的时间
    private float outAnimTime;
    private float startAnimTime;
    // 动画播放之后需要等待的时间
    WaitForSeconds waitForOutAnim;
    WaitForSeconds waitForStartAnim;
    /// <summary>
    /// Shared yield object for each tick of the progress loop.
    /// </summary>
    WaitForSeconds waitForProgressAnim = new WaitForSeconds(0.04f);
    // 进度值最大值限制
    // 90 ~ 98之间
    const int LOAD_SCENE_STEP1_VALUE = 90;
    const int LOAD_SCENE_STEP2_VALUE = 98;

    /// <summary>
    /// Exclusive upper bound of the random step. A value of 10 gives steps of 1 to 9; the value 2
    /// used in step two always gives 1.
    /// </summary>
    int nProgressStepMax = 10;
    int nCurStepProgressMax = LOAD_SCENE_STEP1_VALUE;

    int nLoadingStep;  // 0.loadscene 1.loadnpc
    #endregion

    #region 加载窗口

    public NewLoadingWindow() : base() { }

    public override string GetUIResourcePath()
    {
        return "Loading_SmallWindow";
    }

    public override UISortingLayer UILayer
    {
        get
        {
            return UISortingLayer.AlwaysFirst;
        }
    }

    public override void OnInitMenu()
    {
        slider = TransUIContainer.Find("Bar").GetComponent<Image>();
        progressTxt = TransUIContainer.Find("Text_Num").GetComponent<Text>();
        loadAnim = TransUIContainer.GetComponent<Animator>();
        loadingTipsTxt = TransUIContainer.Find("loadingTips").GetComponent<Text>();
        base.OnInitMenu();
    }

    // 随机获取加载提示
    void RandomLoadingTips()
    {
        List<int> tipsList = GetLoadingTipsList();

        // Next(0, Count) returns an index from 0 to Count-1, each with equal chance.
        int nSelect = Tiprandom.Next(0, tipsList.Count);
        // 根据ID  随机获取一条对应提示
        TutorialTextHelper.setLang(loadingTipsTxt, tipsList[nSelect]);
    }

    List<int> GetLoadingTipsList()
    {
        List<int> idList = new List<int>();
        // Id6  配置了ID 
        config.ConstantConfig constantConfig = Singleton<PBConfigReader>.Instance().GetConstantConfigDataById(6);
        

        // The constant's number field holds comma-separated ids. int.Parse throws on any entry
        // that is not an integer.
        string[] strGroup = constantConfig.number.Split(','); 
        // 遍历读取 ID
        for (int loop = 0; loop < strGroup.Length; loop++)
        {
            idList.Add(int.Parse(strGroup[loop]));
        }
        return idList;
    }

    // 在此方法中  加载动画开始
    public void OpenNewLoadingWindow(AsyncOperation _mAsyncOperation)
    {
        GameLogger.PrintCPUMemoryUsage("OpenLoadingWindow Enter");
        
        // A call while a load is showing is ignored, along with the operation it passes.
        if (isLoading)
            return;
        Open();
        
        isLoading = true;
        
        slider.fillAmount = 0;
        progressTxt.text = "0%";
        curLoadState = LoadState.ready;
        // 给异步Operation赋值
        mAsyncOperation = _mAsyncOperation;

		// 设置 加载时不自动跳转场景
        if (mAsyncOperation != null)
        {
            // Without an operation no animation, progress loop or tip starts, so the bar stays at
            // 0%.
            PlayStratAnim();
            // With activation off, Unity stops the operation's progress at 0.9 until activation is
            // allowed, so the loop's 0.85 threshold can be reached.
            mAsyncOperation.allowSceneActivation = false;
            RandomLoadingTips();
        }

    }

    // 加载进度条步骤初始化
    void InitLoadingProgress()
    {
        nLoadingStep = 0;
        nProgressStepMax = 10;
        nCurStepProgressMax = LOAD_SCENE_STEP1_VALUE;
    }

    // 步骤二：加载NPC
    void SetLoadSceneProgressOver()
    {
        nLoadingStep = 1;
        nProgressStepMax = 2;
        nCurStepProgressMax = LOAD_SCENE_STEP2_VALUE;
    }


    // 逐渐显示加载进度值
    void SetProgress()
    {
        // Continues while the percent is under the current cap or the operation is below 0.85. The
        // value is clamped, so it holds at the cap. Example: at 86 with cap 90, a roll of 7 gives
        // 90.
        if (mCurProgress < nCurStepProgressMax || (mAsyncOperation != null && mAsyncOperation.progress < 0.85f))
        {
            mCurProgress = Mathf.Clamp(mCurProgress + UnityEngine.Random.Range(1, nProgressStepMax), 1, nCurStepProgressMax);

            slider.fillAmount = mCurProgress*0.01f; 
            progressTxt.text = mCurProgress + "%";
            StartCoroutine(Wait(waitForProgressAnim, SetProgress));
        }else if(nLoadingStep == 0)
        {
            SetLoadSceneProgressOver();
            StartCoroutine(Wait(waitForProgressAnim, SetProgress));
            OnLoadFinished();
        }
    }

    void PlayStratAnim()
    {
        loadAnim.Play(LoadStartAnimName);
        slider.fillAmount = 0;
        progressTxt.text = "0%";

        // The clip length and its WaitForSeconds are looked up on the first call and reused. A
        // missing clip gives 0, so it is looked up again next time.
        if (startAnimTime == 0)
        {
            startAnimTime = GetAnimationClipTime(LoadStartAnimName);
            waitForStartAnim = new WaitForSeconds(startAnimTime);
        }
        StartCoroutine(Wait(waitForStartAnim, OnStartAnimFinished));
    }

    // 加载中间阶段动画开始
    void OnStartAnimFinished()
    {
        loadAnim.Play(LoadStayAnimName);
        if (mAsyncOperation != null)
        {
            // Activation is held off again here before the progress loop begins.
            mAsyncOperation.allowSceneActivation = false;
        }
        curLoadState = LoadState.begin;
        InitLoadingProgress();
        SetProgress();
    }

    // 加载加场场景Finishi
    void OnLoadFinished()
    {
        if (mAsyncOperation != null)
        {
            mAsyncOperation.allowSceneActivation = true;
        }
    }

    /// <summary>
    /// Public entry for finishing. The window closes only after this, once the fade-out clip's
    /// length has passed.
    /// </summary>
    public void PlayOutAnim()
    {
        slider.fillAmount = 1;
        progressTxt.text = "100%";
        loadAnim.Play(LoadOutAnimName);
        if (outAnimTime == 0)
        {
            outAnimTime = GetAnimationClipTime(LoadOutAnimName);
            waitForOutAnim = new WaitForSeconds(outAnimTime);
        }
        StartCoroutine(Wait(waitForOutAnim, OnOutAnimFinished));
    }

    void OnOutAnimFinished()
    {
        Close();
    }

    /// <summary>
    /// Compares names across the controller's clips and returns 0 when none matches.
    /// </summary>
    float GetAnimationClipTime(string animName)
    {
        for (int i = 0; i < loadAnim.runtimeAnimatorController.animationClips.Length; i++)
        {
            if (loadAnim.runtimeAnimatorController.animationClips[i].name == animName)
            {
                return loadAnim.runtimeAnimatorController.animationClips[i].length;
            }
        }
        return 0;
    }

    /// <summary>
    /// Coroutine helper that waits for the given yield object, then runs the callback if it is not
    /// null.
    /// </summary>
    IEnumerator Wait(WaitForSeconds wfs, Action callBack)
    {
        yield return wfs;
        if (callBack != null) {
            callBack();
        } 
    }
    #endregion

    protected override void OnOpened()
    {
        base.OnOpened();
        // Opening this overlay asks the broadcast window to close.
        UIController.Instance.BroadCastWindow.TryClose();
    }

    protected override void OnClosed()
    {
        // A closed window loads nothing, so the next scene load opens it again.
        isLoading = false;
        base.OnClosed();
    }

    /// <summary>
    /// A container dropped with a map loads nothing either, so the next scene load opens it again.
    /// </summary>
    public override void OnDestroyUIContainer()
    {
        isLoading = false;
        base.OnDestroyUIContainer();
    }
}
