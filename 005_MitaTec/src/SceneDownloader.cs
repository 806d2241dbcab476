/*
 * Drives the scene-data download as a lazily created singleton. Init wires an Android path config,
 * a FileDataOperator and a UWebDownLoader component on the DownloadHelper object. When the config
 * file arrives, totals are set, the user confirms unless on a local network, and the checksum list
 * is fetched. Missing parts are then downloaded and verified one at a time until MergeAllFile
 * joins them. Each failure is logged to the server and, at frame end, shows a dialog whose confirm
 * retries that step and whose cancel quits; DownLoadProcess holds the current step and progress.
 */
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// 将资源下载整合在一起的总控文件
/// </summary>
public class SceneDownloader
{

    //版本1
    private const string _BundleVersion = "1.0.0";

    //数据名
    private const string _DataName = "config.bin";

    //数据版本
    private const string _DataVersion = "1";

    #region 数据
    /// <summary>
    /// 远程控制下载的文件有指定过了
    /// </summary>
    private const string _ConfigFileURL = "http://res.example/cdn/config/config.txt";

    //是否使用本地数据
    private const bool useLocalData = true;

    private static SceneDownloader _Instance = null;

    #endregion

    /// <summary>
    /// Set once the user accepts the non-LAN prompt; after that the network-type check is skipped.
    /// </summary>
    private bool forceDownLoad;
    //下载数据类型,防止多次加载bundle
    private const int DATA_TYPE_SCENE = 1;
    /// <summary>
    /// Together with DATA_TYPE_SCENE, compared with the config's type field in LoadDownLoadedData.
    /// </summary>
    private const int DATA_TYPE_DATA = 2;

    private DownloadHelper _downloadHelper;

    //数据路径
    private IPathConfig _pathConfing;
    //数据操作
    private IDataOperator _dataOperator;
    //数据下载
    private IDownLoader _downLoader;

    //下载数据及进度信息
    private DownloadConfig _downLoadConfig;
    //开始下载场景文件
    private DownLoadFilesData _downLoadFileConfig;

    private DownLoadProcess _downLoadProcess;


    /// <summary>
    /// The first access also runs Init, which needs DownloadHelper to be available.
    /// </summary>
    public static SceneDownloader Instance
    {
        get
        {
            if (_Instance == null)
            {
                _Instance = new SceneDownloader();
                _Instance.Init();
            }
            return _Instance;
        }
    }


    /// <summary>
    /// 顺序执行下载bundle的主要方法---在GameStartScene中
    /// 服务器通过config.txt来配置，来自远程数据管理
    /// </summary>
    public void StartDownload()
    {
        //获取资源本地保存的版本号
        _dataOperator.GetDataVersion(_DataName, _DataVersion);
        //顺序读取config文件信息
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            //提示没网
            ShowNoNetPanel();
            return;
        }
        else
        {
            //简单粗暴---没有任何数据，第一次读取Config文件信息
            _downLoadConfig = _dataOperator.GetDownLoadConfig();
            // This branch only parses the config file already on disk, and it needs the version
            // map read above, because GetDownLoadConfig compares against it.
            _downLoadProcess.SetStep(DOWNLOAD_STEP.GETBUNDLE);
        }
    }

    private void ShowNoNetPanel()
    {
        // Confirming retries StartDownload through DownloadHelper's delayed call.
        UIController.Instance.ConfirmWindow.ShowSurePanel(
            10327, 10364,
            StartDownLoadAgain, 10155);
    }
    //开始实际上重新载入
    private void StartDownLoadAgain()
    {
        _downloadHelper.DelayCallSeconds(StartDownload);
    }


    #region InitData


    private void Init()
    {

        // Order matters: the data operator needs the path config in its Init, and the downloader
        // is added as a component so its coroutines run on the helper's game object.
        _downLoadProcess = new DownLoadProcess();
        //针对android设置路径
        _pathConfing = new AndroidPathConfig();
        Debug.LogError("BasePath: " + _pathConfing.GetBasePath());
        //管理bundle数据--CalcResMD5
        _dataOperator = new FileDataOperator();
        //初始化asset配置路径
        _dataOperator.Init(_BundleVersion, _pathConfing);

        //网络客户端
        _downloadHelper = DownloadHelper.GetDownLoadHelper();

        //获取Downloader信息
        _downLoader = _downloadHelper.gameObject.AddComponent<UWebDownLoader>();
    }

    private void OnCancel()
    {
        Application.Quit();
    }

    private void On34GCancel()
    {
        // Quit is scheduled through DelayCallSeconds_2Mins rather than run at once, and the
        // cancellation is logged against the checksum URL.
        _downloadHelper.DelayCallSeconds_2Mins(OnCancel);
        SendDownLoadError(_downLoadConfig.checkFileUrl, "cancel", "234Gnet work");
    }

    private void SendDownLoadError(string url, string step, string error)
    {
        // Every report is a JSON object with url, step and reason fields, sent under
        // LogAction.scenedownload.
        JSONObject jo = new JSONObject();
        jo.AddField("url", url);
        jo.AddField("step", step);
        jo.AddField("reason", error);
        LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.scenedownload, jo);
    }

    private void OnConfigFileDownloadSuccess()
    {
        //从数据中获取配置
        if (_downLoadConfig == null)
        {
            // Parsed only when nothing has loaded it yet, so a retry through StartConfigTipAgain
            // reuses the loaded object.
            _downLoadConfig = _dataOperator.GetDownLoadConfig();
        }

        //如果本地有相应的数据，就直接进入取最终的Bundle
        if (_downLoadConfig.IsAllDownLoaded())
        {
            _downLoadProcess.SetStep(DOWNLOAD_STEP.GETBUNDLE);
        }
        else
        {
            //显示 34
            _downLoadProcess.preFileSize = _downLoadConfig.preFileSize;

            _downLoadProcess.maxDataSize = _downLoadConfig.alldataSize;
            // Size text in megabytes with one decimal, so 26214400 bytes gives "25.0M".
            _downLoadProcess.maxDataShow = (_downLoadConfig.alldataSize * 1f / 1024 / 1024).ToString("F1") + "M";
            _downLoadProcess.maxFileCount = _downLoadConfig.allbundleNum;

            // Downloading starts at once on a local-area network or after the user has agreed;
            // otherwise a size prompt is shown first.
            if(forceDownLoad || Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                _downLoadProcess.SetStep(DOWNLOAD_STEP.GETCHECKFILE);

                JSONObject jo0 = new JSONObject();
                jo0.AddField("url", _downLoadConfig.checkFileUrl);
                jo0.AddField("step", "start");
                LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.scenedownload, jo0);

                //继续获取CheckFile的值

                _downLoader.DonwLoad(_pathConfing.GetCheckFilePath(), _downLoadConfig.checkFileUrl, false,
                    OnChcekFileDownloadSuccess, OnCheckFileDownLoadError, null);
            }
            else
            {
                Show34GTip();
            }

        }
    }

    
    private void Show34GTip()
    {
        UIController.Instance.ConfirmWindow.ShowSureCancelPanel(
            I18NManager.Instance.GetI18NStringById(10327), I18NManager.Instance.GetI18NStringById(10363, _downLoadProcess.maxDataShow),
            On34GCancel, StartConfigTipAgain,
            "cancel", "sure", true);

    }

    private void StartConfigTipAgain()
    {
        // The flag is set before OnConfigFileDownloadSuccess runs again, so this time the network
        // check passes.
        forceDownLoad = true;
        _downloadHelper.DelayCallSeconds(OnConfigFileDownloadSuccess);
    }

    private void OnConfigFileDownLoadError(string error)
    {
        SendDownLoadError(_ConfigFileURL, "error", error);

        // The dialog opens at frame end through DownloadHelper, not inside the error callback.
        _downloadHelper.DelayCallEndofFrame(ConfigErrorFun);
    }

    private void ConfigErrorFun()
    {
        UIController.Instance.ConfirmWindow.ShowSureCancelPanel(
            I18NManager.Instance.GetI18NStringById(10327), I18NManager.Instance.GetI18NStringById(10359), 
            OnCancel, DownloadConfigAgain,
            "cancel", "sure", true);
    }

    private void DownloadConfigAgain()
    {
        // A successful config download leads to OnConfigFileDownloadSuccess, and an error loops
        // back through the retry dialog.
        _downLoadProcess.SetStep(DOWNLOAD_STEP.GETCONFIGFILE);
        _downLoader.DonwLoad(_pathConfing.GetConfigFilePath(), _ConfigFileURL, false,
            OnConfigFileDownloadSuccess, OnConfigFileDownLoadError, null);
    }

    private void OnChcekFileDownloadSuccess()
    {
        // Loads the checksum list just saved and works out which parts are still missing.
        _downLoadFileConfig = _dataOperator.GetDownLoadFileConfig();

        _downLoadProcess.SetStep(DOWNLOAD_STEP.CHECKALLFILE);
        _downLoadProcess.curFileCount = _downLoadFileConfig.hasDownloadedFilesCount;
        // Estimated bytes already done are parts on disk times the per-part estimate; for example,
        // 3 parts with a preFileSize of 1048576 give 3145728.
        _downLoadProcess.curDataSize = _downLoadProcess.preFileSize * _downLoadProcess.curFileCount;
        _downLoadProcess.curDownLoadDataSize = 0;

        _downloadHelper.DelayCallEndofFrame(TryDownLoadCurSceneFile);
    }

    private void OnCheckFileDownLoadError(string error)
    {
        SendDownLoadError(_downLoadConfig.checkFileUrl, "error", error);

        _downloadHelper.DelayCallEndofFrame(CheckFileErrorFun);
    }

    private void CheckFileErrorFun()
    {
        UIController.Instance.ConfirmWindow.ShowSureCancelPanel(
            I18NManager.Instance.GetI18NStringById(10327), I18NManager.Instance.GetI18NStringById(10360),
            OnCancel, DownloadCheckFileAgain,
            "cancel", "sure", true);
    }

    private void DownloadCheckFileAgain()
    {
        _downLoader.DonwLoad(_pathConfing.GetCheckFilePath(), _downLoadConfig.checkFileUrl, false,
           OnChcekFileDownloadSuccess, OnCheckFileDownLoadError, null);
    }

    private void TryDownLoadCurSceneFile()
    {
        // Called again after each verified part, so parts download one after another until none
        // remain, and then merging begins.
        if (_downLoadFileConfig.IsAllDownLoaded())
        {
            MergeAllFile();
        }
        else
        {
            //获取step4中当前没有下载文件
            string curDataFileName = _downLoadFileConfig.GetCurFile();

            //设置下载文件信息
            _downLoadProcess.curFileName = curDataFileName;

            _downLoadProcess.SetStep(DOWNLOAD_STEP.DOWNLOADALL);
            // Saved before each attempt so that OnSceneDataDownloadError can restore it.
            _downLoadProcess.curDataBackUpSize = _downLoadProcess.curDataSize;

            //路径格式
            string url = _pathConfing.GetDownLoadFileURL(_downLoadConfig.dataUrl, curDataFileName);
            //下载对应的地址文件，本地文件，储存的方式都必须提供
            _downLoader.DonwLoad(_pathConfing.GetDownLoadFilePath(curDataFileName),
                url, false,
                OnSceneDataDownloadSuccess, OnSceneDataDownloadError, OnSceneDataReceive);

            // Logged as soon as the request starts, not when it finishes.
            JSONObject jo = new JSONObject();
            jo.AddField("url", url);
            jo.AddField("step", "downloadScene");
            LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.scenedownload, jo);
        }
    }

    private void OnSceneDataDownloadSuccess()
    {
        // UWebDownLoader keeps the bytes it just received, so the hash is taken from memory; a
        // mismatch goes down the error path and retries the same part.
        if (_dataOperator.IsDataAviable(_downLoadFileConfig.GetCurFile(), _downLoader.GetCacheData()))
        {
            // The plan advances to the next missing part only after this one's hash matched.
            _downLoadFileConfig.MoveNext();
            _downLoadProcess.curFileCount = _downLoadFileConfig.hasDownloadedFilesCount;
            TryDownLoadCurSceneFile();
        }
        else
        {
            OnSceneDataDownloadError("check file error");
        }
    }

    /// <summary>
    /// 检查当前文件是否已经从server中下载完成
    /// </summary>
    /// <param name="error"></param>
    private void OnSceneDataDownloadError(string error)
    {
        SendDownLoadError(_downLoadFileConfig.GetCurFile(), "error", error);

        // Restores curDataSize to the value saved when this part started.
        _downLoadProcess.curDataSize = _downLoadProcess.curDataBackUpSize;
        _downloadHelper.DelayCallEndofFrame(DownLoadSceneDataErrorFun);
    }

    private void DownLoadSceneDataErrorFun()
    {
        UIController.Instance.ConfirmWindow.ShowSureCancelPanel(
            I18NManager.Instance.GetI18NStringById(10327), I18NManager.Instance.GetI18NStringById(10361),
            OnCancel, DownloadSceneFileAgain,
            "cancel", "sure", true);
    }

    private void DownloadSceneFileAgain()
    {
        TryDownLoadCurSceneFile();
    }

    private void OnSceneDataReceive(int state, int size)
    {
        // Forwards the downloader's state codes (0 start, 1 response, 2 chunk size, 3 done) to the
        // progress object.
        _downLoadProcess.AddDownLoadData(state, size);
    }
    #endregion

    private void MergeAllFile()
    {
        _downLoadProcess.SetStep(DOWNLOAD_STEP.MERGETFILES);
        // Merging runs synchronously; success moves to GETBUNDLE, and failure offers a retry that
        // calls this method again.
        if(_dataOperator.MergeAllFile())
        { 
            _downLoadProcess.SetStep(DOWNLOAD_STEP.GETBUNDLE);
        }
        else
        {
            _downloadHelper.DelayCallEndofFrame(OnMergeFileError);
        }

        // The MergeFile step is logged whether or not the merge succeeded.
        JSONObject jo = new JSONObject();
        jo.AddField("url", string.Empty);
        jo.AddField("step", "MergeFile");
        LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.scenedownload, jo);
    }

    private void OnMergeFileError()
    {
        JSONObject jo = new JSONObject();
        jo.AddField("url", string.Empty);
        jo.AddField("step", "MergeFileError");
        jo.AddField("error", "MergeFile");
        LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.scenedownload, jo);

        UIController.Instance.ConfirmWindow.ShowSureCancelPanel(I18NManager.Instance.GetI18NStringById(10327), I18NManager.Instance.GetI18NStringById(10362), OnCancel, MergeAllFile, "cancel", "sure", true);
    }

    public void LoadAssetBundle()
    {
        _downloadHelper.LoadLocalAssetBundle(OnLoadAssetBundleComplete);
    }

    //这里不能直接执行加载AssetBundle，只能提供路径
    public void LoadDownLoadedData()
    {
        //数据类型
        int dataType = _downLoadConfig.GetCurType();
        // Types other than the two constants start no load and never reach
        // OnLoadAssetBundleComplete.
        string version = _downLoadConfig.GetCurFileVersion();

        //好像只有上传的资源才设置过
        if (dataType == DATA_TYPE_SCENE)
        {
            // A scene bundle's version is given to DownloadHelper before its load starts.
            _downloadHelper.SetAssVersion(version);
            _downloadHelper.LoadAssetBundle(_pathConfing.GetDownLoadFilePath(_downLoadConfig.GetCurFileName()), OnLoadAssetBundleComplete);
        }
        else if (dataType == DATA_TYPE_DATA)
        {
            // A data file still at the built-in version needs no load and completes at once; any
            // other version loads the downloaded copy.
            if (version.Equals(_DataVersion))
            {
                //数据不需要重新加载
                OnLoadAssetBundleComplete(true);
            }
            else
            {
                _downloadHelper.LoadAssetBundle(_pathConfing.GetDownLoadFilePath(_downLoadConfig.GetCurFileName()), OnLoadAssetBundleComplete);
            }
        }
    }

    private void OnLoadAssetBundleComplete(bool bSuccess)
    {
        // A failed load leaves the step unchanged; only success moves to END.
        if (bSuccess)
        {
            _downLoadProcess.SetStep(DOWNLOAD_STEP.END);
        }
    }



    public DownLoadProcess GetDownLoadProcess()
    {
        return _downLoadProcess;
    }
}
