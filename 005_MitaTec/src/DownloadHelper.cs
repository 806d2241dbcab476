/*
 * Runs download-related coroutines on one persistent GameObject, created on first request, so
 * callers without their own MonoBehaviour can start them. It loads a text-config bundle from a
 * file into PBConfigReader, loads asset bundles through the WWW cache into a shared field, and
 * defers actions by one frame or a short wait. Deferral has two phases: a DelayCall method stores
 * a state and an action, and the next Update starts the matching coroutine and resets the state.
 */
using UnityEngine;
using System.Collections;
using System;

/*
 *类名：DownloadHelper.cs
 *版本：v1.0
 *内容：下载辅助类
 *功能：下载辅助相关小功能 ，协程类
 */
public class DownloadHelper:MonoBehaviour {
    
    static DownloadHelper s_helper=null;


    /// <summary>
    /// The object is marked DontDestroyOnLoad, so the same helper survives scene changes.
    /// </summary>
    public static DownloadHelper GetDownLoadHelper() {
        if (s_helper == null)
        {
            GameObject g = new GameObject("downloadHelper");
            DontDestroyOnLoad(g);
            s_helper = g.AddComponent<DownloadHelper>();
        }
        return s_helper;
    }
 
     
    private string _assbundleVersion;

    public void LoadAssetBundle(string path, Action<bool> callback)
    {
        StartCoroutine(LoadAsyncCoroutine(path, callback));
    }
    /// <summary>
    /// 加载data
    /// </summary>
    public void LoadData(string path, Action<bool> callback)
    {
        StartCoroutine(LoadAsyncData(path, callback));
    }

    public IEnumerator LoadAsyncData(string path, Action<bool> callback)
    {

        AssetBundleCreateRequest abcr = AssetBundle.LoadFromFileAsync(path);
        yield return abcr;

        AssetBundle _AssetBundle = abcr.assetBundle;
        // A missing file, or one that is not a bundle, gives null and reports false.
        if (_AssetBundle == null)
        {
            callback.Invoke(false);
            yield break;
        }
         
        TextAsset[] assets = _AssetBundle.LoadAllAssets<TextAsset>();
        if (assets.Length > 0)
        {
            // Only the first TextAsset is handed to PBConfigReader; any others are ignored.
            Singleton<PBConfigReader>.Instance().LoadData(assets[0].bytes);
            callback.Invoke(true);
        }
        else
        {
            callback.Invoke(false);
        }
    }

    public void SetAssVersion(string ver)
    {
        _assbundleVersion = ver;
    }

    public IEnumerator LoadAsyncCoroutine(string path, Action<bool> callback)
    {
        string assPath = "file:///" + path;
        int _ver;
        // TryParse leaves _ver at 0 when no version was set or the version is not a number, so
        // SetAssVersion must be called first for the cache version to apply.
        int.TryParse(_assbundleVersion, out _ver);
        WWW www = WWW.LoadFromCacheOrDownload(assPath, _ver);

        // Polls once per frame and stops early on an error; in that case assetBundle can be null
        // and the callback gets false.
        while (!www.isDone && www.error == null )
        {
            yield return null;
        }

        _localAssetBundle = www.assetBundle;
        callback(_localAssetBundle != null);
    }

    AssetBundle _localAssetBundle;

    public void LoadLocalAssetBundle(Action<bool> callback)
    {
        StartCoroutine(LoadLoacalSceneAssetBundle(callback));
    }

    //编辑器下解决在加载场景物体 shader丢失
    IEnumerator LoadLoacalSceneAssetBundle(Action<bool> callback)
    {

        string path = Application.streamingAssetsPath + "/Levels_Local.unity3d";
        WWW www = new WWW(path);
        yield return www;
        // When the bundle fails to load, the callback is never invoked.
        if (www.assetBundle == null)
        {
            yield break;
        }
        _localAssetBundle = www.assetBundle;
        callback(_localAssetBundle != null);
    } 
 
    const int Call_State_None = 0;
    const int Call_State_EndOfFrame = 1;
    const int Call_State_WaitSeconds = 2;
    const int Call_State_WaitSeconds_2Min =3;
    /// <summary>
    /// Only one deferred call can be pending: a second DelayCall before the next Update replaces
    /// both the state and the action.
    /// </summary>
    int _callState;

    WaitForEndOfFrame  _WaitForEndOfFrame;
    WaitForSeconds _WaitForSeconds;
    WaitForSeconds _WaitForSeconds_2mins;


    System.Action delayCallFun;

    public void DelayCallEndofFrame(Action function)
    {
        _callState = Call_State_EndOfFrame;
        delayCallFun = function;
    }

    public void DelayCallSeconds(Action function)
    {
        _callState = Call_State_WaitSeconds;
        delayCallFun = function;
    }

    public void DelayCallSeconds_2Mins(Action function)
    {
        _callState = Call_State_WaitSeconds_2Min;
        delayCallFun = function;
    }
     
    IEnumerator DoDelayCallEndOfFrame()
    {
        if (_WaitForEndOfFrame == null)
        {
            _WaitForEndOfFrame = new WaitForEndOfFrame();
        }

        // The action is copied before waiting, so a later DelayCall cannot swap out the one this
        // coroutine runs.
        Action fun = delayCallFun;
        yield return _WaitForEndOfFrame;
        fun();
    }
     
    IEnumerator DoDelayCallSeconds()
    {
        if (_WaitForSeconds == null)
        {
            // Each wait object is created once and reused by later calls.
            _WaitForSeconds = new WaitForSeconds(0.1f);
        }

        Action fun = delayCallFun;
        yield return _WaitForSeconds;
         
        fun();
    }

    IEnumerator DoDelayCallSeconds_2min()
    {
        if (_WaitForSeconds_2mins == null)
        {
            // Delays the action by 2 seconds of scaled game time.
            _WaitForSeconds_2mins = new WaitForSeconds(2);
        }

        Action fun = delayCallFun;
        yield return _WaitForSeconds_2mins;
         
        fun();
    }

    void Update()
    {
        if (_callState == Call_State_EndOfFrame)
        {
            StartCoroutine(DoDelayCallEndOfFrame());
            // Resetting the state keeps the same coroutine from starting again on the next frame.
            _callState =Call_State_None;
        }
        else if (_callState == Call_State_WaitSeconds)
        {
            StartCoroutine(DoDelayCallSeconds());
            _callState = Call_State_None;
        }
        else if (_callState == Call_State_WaitSeconds_2Min)
        {
            StartCoroutine(DoDelayCallSeconds_2min());
            _callState = Call_State_None;
        }
    }
     

    void WatchData()
    {
    }
}
