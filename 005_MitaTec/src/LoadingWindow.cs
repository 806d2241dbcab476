/*
 * Shows a startup loading bar through four ordered steps: start, hot-update download, download end
 * and login, each with a target fill between 0.2 and 1. SetLoadStep enters a step once and calls
 * SetLoadProgress, which starts a timed tween from the fill currently shown. Update advances that
 * tween and writes the fill and percent text. Update also polls a DownLoadProcess and reacts only
 * when its updated flag is set, mapping each download phase to text, steps or progress before
 * clearing the flag.
 */
using UnityEngine;
using UnityEngine.UI;

public class LoadingWindow : UIWindow
{
    AsyncOperation mAsyncOperation = null;

    int mCurProgress;

    // slider
    Image slider;

    Text progressTxt;

    Text descriptionTxt;

    Text TimeTxt3;
    Text speedTxt3;
    Text dataCountTxt3;
    
    /// <summary>
    /// Step numbers checked by SetLoadStep. _loadStep starts at 0, so the first call with any of
    /// them runs its branch.
    /// </summary>
    public const int LOAD_STEP_START = 1; //开始
    public const int LOAD_STEP_DOWNLOAD = 2; //热更新开始
    public const int LOAD_STEP_DOWNLOADEND = 3; //热更新完成
    public const int LOAD_STEP_LOGIN = 4; //游戏logo loading界面

    /// <summary>
    /// Bar fill targets in the range 0 to 1. Downloaded data is mapped between the GETCHECKFILE and
    /// END values.
    /// </summary>
    public const float LOAD_PROGRESS_START = 0.2f; //开始
    public const float LOAD_PROGRESS_DOWNLOAD_START = 0.3f; //热更新开始
    public const float LOAD_PROGRESS_DOWNLOAD_GETCHECKFILE = 0.4f; //热更新下载获取校验文件
    public const float LOAD_PROGRESS_DOWNLOAD_END = 0.7f; //热更新完成
    public const float LOAD_PROGRESS_LOGIN = 1f; //游戏loading界面

    private int _loadStep = 0;
    /// <summary>
    /// When this is null, Update skips the download-phase polling.
    /// </summary>
    public DownLoadProcess _process;

    #region

    bool setProgress=false;
    private float _startProgress;
    private float _targetProgress;
    private float _curProgress;
    private float _time;
    private float _maxTime;

    #endregion

    public LoadingWindow() : base() { }

    public override string GetUIResourcePath()
    {
        return "LoadingWindow";
    }

    /// <summary>
    /// Answers false to the base window's destroy-on-map-change query.
    /// </summary>
    public override bool IsDestroyOnChangeMap()
    {
        return false;
    }

    public override void OnInitMenu()
    {
        slider = TransUIContainer.Find("slider_bg/slider").GetComponent<Image>();
        progressTxt = TransUIContainer.Find("slider_bg/num").GetComponent<Text>();
        descriptionTxt = TransUIContainer.Find("slider_bg/text").GetComponent<Text>();

        TimeTxt3 = TransUIContainer.Find("slider_bg/text3Time").GetComponent<Text>();
        speedTxt3 = TransUIContainer.Find("slider_bg/text3Speed").GetComponent<Text>();
        dataCountTxt3 = TransUIContainer.Find("slider_bg/text3Count").GetComponent<Text>();

        base.OnInitMenu();
    }

    /// <summary>
    /// Opens the window and enters the first step, which resets the bar to 0.
    /// </summary>
    public void InnerOpen()
    {
        Open();
        SetLoadStep(LOAD_STEP_START);
    }

    /// <summary>
    /// Repeating the current step is ignored, so the polling in Update can report the same phase
    /// again without restarting the tween.
    /// </summary>
    public void SetLoadStep(int _step)
    {
        if (_loadStep == _step)
        {
            return;
        }
        this._loadStep = _step;

        if(_loadStep== LOAD_STEP_START)
        {
            _curProgress = 0;
            slider.fillAmount = 0f;
            // The text shows 1% while the fill is 0, until the first Update writes the tween
            // value.
            progressTxt.text = 1 + "%";

            SetLoadProgress(LOAD_PROGRESS_START, 0.5f);
            descriptionTxt.text = I18NManager.Instance.GetI18NStringById(10353);
        }
        else if (_loadStep==LOAD_STEP_DOWNLOAD)
        {
            SetLoadProgress(LOAD_PROGRESS_DOWNLOAD_START, 0.5f);
            descriptionTxt.text = I18NManager.Instance.GetI18NStringById(10354);
        }
        else if(_loadStep== LOAD_STEP_DOWNLOADEND)
        {
            DisableDownloadTxt();
            SetLoadProgress(LOAD_PROGRESS_DOWNLOAD_END, 0.5f);
        }
        else if (_loadStep == LOAD_STEP_LOGIN)
        {
            descriptionTxt.text = I18NManager.Instance.GetI18NStringById(10358);
            SetLoadProgress(LOAD_PROGRESS_LOGIN, 0.5f);
            // Needs a scene object named LoginManager; without it GameObject.Find returns null and
            // the next call throws.
            LoginManager loginMG = GameObject.Find("LoginManager").GetComponent<LoginManager>();
            loginMG.startLogin();
        }
    }

    #region 平滑的进度条

    /// <summary>
    /// Starting from the fill currently shown, rather than the old target, keeps the bar continuous
    /// when a new target arrives mid-tween. A negative maxTime makes Update jump to the target on
    /// every call and leaves setProgress on.
    /// </summary>
    public  void SetLoadProgress(float _progress,float maxTime)
    {
        setProgress = true;
        _time = 0;
        _startProgress = _curProgress;
        _targetProgress = _progress;
        _maxTime = maxTime;
    }

    /// <summary>
    /// Shows the percent text and hides the speed, size and time texts; EnableDownloadTxt does the
    /// reverse while files download.
    /// </summary>
    private void DisableDownloadTxt()
    {
        progressTxt.gameObject.SetActive(true);
        speedTxt3.gameObject.SetActive(false);
        dataCountTxt3.gameObject.SetActive(false);
        TimeTxt3.gameObject.SetActive(false);
    }

    private void EnableDownloadTxt()
    {
        progressTxt.gameObject.SetActive(false);
        speedTxt3.gameObject.SetActive(true);
        dataCountTxt3.gameObject.SetActive(true);
        TimeTxt3.gameObject.SetActive(true);
    }

    #endregion

    private void Update()
    {
        if (setProgress)
        {
            //如果最大时间为空，则直接显示
            if(_maxTime<0)
            {
                _curProgress = _targetProgress;
            }
            else
            {
                // Example: a tween from 0.2 to 0.3 over 0.5 s gives 0.25 after 0.25 s, and the
                // text reads 25%. At 0.5 s or later it sets 0.3 and stops.
                _time += Time.deltaTime;
                if (_time >= _maxTime)
                {
                    _curProgress = _targetProgress;
                    setProgress = false;
                }
                else
                {
                    _curProgress = Mathf.Lerp(_startProgress, _targetProgress, _time / _maxTime);
                }
            }

            slider.fillAmount = _curProgress;
            progressTxt.text = ((int)(_curProgress*100))+"%";
        }

        // Each change reported through updated is handled once, because the flag is cleared at the
        // end of this block.
        if(_process!=null&&_process.updated)
        {
            if(_process.downLoadStep== DOWNLOAD_STEP.NONE)
            {

            }
            else if (_process.downLoadStep == DOWNLOAD_STEP.CHECKVERSION)
            {
            }
            else if (_process.downLoadStep == DOWNLOAD_STEP.GETCONFIGFILE)
            {
                SetLoadStep(LoadingWindow.LOAD_STEP_DOWNLOAD);
            }
            else if (_process.downLoadStep == DOWNLOAD_STEP.GETCHECKFILE)
            {
                descriptionTxt.text = I18NManager.Instance.GetI18NStringById(10355);
                SetLoadProgress(LoadingWindow.LOAD_PROGRESS_DOWNLOAD_GETCHECKFILE, 0.5f);
            }
            else if(_process.downLoadStep== DOWNLOAD_STEP.CHECKALLFILE)
            {
                descriptionTxt.text = I18NManager.Instance.GetI18NStringById(10356);
                EnableDownloadTxt();
            }
            else if (_process.downLoadStep == DOWNLOAD_STEP.DOWNLOADALL)
            {
                
                if(_process.downloadDataStep== DOWNLOAD_DATA_STEP.BEGAIN)
                {
                    
                }
                else if (_process.downloadDataStep == DOWNLOAD_DATA_STEP.LOADING)
                {
                    // startTime is set on the first LOADING call and is the base for the average
                    // speed.
                    if (_process.startTime <= 0)
                    {
                        _process.startTime = Time.realtimeSinceStartup;
                    }
                    float time = Time.realtimeSinceStartup - _process.startTime;
                    // Below 0.5 s the speed and time texts keep their previous values. Speed uses
                    // curDownLoadDataSize, while remaining time uses maxDataSize minus
                    // curDataSize. Example: 2,000,000 in 4 s gives 500,000 per second, shown as
                    // 500k/s. With 3,000,000 left that is 6 s, shown as 7 s because of the +1.
                    if (time > 0.5f)
                    {
                        float avSpeed = _process.curDownLoadDataSize *1f  / time;
                        speedTxt3.text = (avSpeed * 0.001f).ToString("F0") + "k/s";
                        float lastTime = (_process.maxDataSize - _process.curDataSize)*1f / avSpeed;
                        TimeTxt3.text = ((int)(lastTime) + 1) + " s";
                    }
                    // Shows the size in megabytes to one decimal, followed by the preformatted
                    // maxDataShow text.
                    dataCountTxt3.text = (_process.curDataSize / 1024f / 1024f).ToString("F1") + "M/" + _process.maxDataShow;
                }
                else if (_process.downloadDataStep == DOWNLOAD_DATA_STEP.END)
                {
                    
                }

                // Runs for every DOWNLOADALL sub-step and maps the downloaded share into 0.4 to
                // 0.7; half the data gives 0.55. The -1 duration shows it at once.
                float v= Mathf.Lerp(LOAD_PROGRESS_DOWNLOAD_GETCHECKFILE, LOAD_PROGRESS_DOWNLOAD_END, _process.curDataSize * 1f / _process.maxDataSize);

                SetLoadProgress(v, -1f);
            }
            else if (_process.downLoadStep == DOWNLOAD_STEP.GETBUNDLE)
            {
                descriptionTxt.text = I18NManager.Instance.GetI18NStringById(10357);
                // Entering DOWNLOADEND hides the download texts and tweens to 0.7 before the scene
                // downloader loads asset bundles.
                SetLoadStep(LOAD_STEP_DOWNLOADEND);
                SceneDownloader.Instance.LoadAssetBundle();
            }
            else if(_process.downLoadStep== DOWNLOAD_STEP.END)
            {
                // Enters the login step, which tweens to 1 and starts login.
                SetLoadStep(LOAD_STEP_LOGIN);
            }

            _process.updated = false;
        }
    }

    protected override void OnClosed()
    {
        base.OnClosed();
    }
}
