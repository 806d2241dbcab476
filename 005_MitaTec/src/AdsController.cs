/*
 * Creates one ad component on the scene object named "UnityAds" the first time it is requested,
 * and initializes the Unity Ads SDK with the game ID for the current platform at that moment.
 * Rewarded videos are shown through a coroutine. It polls the "rewardedVideo" placement each frame
 * and shows the ad once it is ready, passing the caller's callback through to receive the result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;

public class AdsController : MonoBehaviour
{

    private static string AndroidGameID = "YOUR_ANDROID_GAME_ID";
    private static string IosGameID = "YOUR_IOS_GAME_ID";

    static bool isTestModel = false;
    private static AdsController _instance;
    private static GameObject _unityAds;
    private bool isReadying;
    private Coroutine waitCoroutine;

    /// <summary>
    /// iPhone builds get the iOS ID, and every other platform, the editor included, gets the
    /// Android ID.
    /// </summary>
    public static string GameID
    {
        get
        {
            return Application.platform == RuntimePlatform.IPhonePlayer ? IosGameID : AndroidGameID;
        }
    }

    public static AdsController Instance
    {
        get
        {
            // The first access adds the component to the UnityAds object and initializes the SDK,
            // so later calls reuse both.
            if(_instance == null)
            {
                _instance = UnityAds.AddComponent<AdsController>();
                _instance.InitAds();
            }
            return _instance;
        }
    }

    public static GameObject UnityAds
    {
        get
        {
            // The lookup runs only while the cached reference is null, for example after the
            // object has been destroyed.
            if (_unityAds == null)
                _unityAds = GameObject.Find("UnityAds");
            return _unityAds;
        }
    }


    private void InitAds()
    {
        if (Advertisement.isSupported)
        {
            // Test mode follows the static isTestModel flag, which is false here.
            Advertisement.Initialize(GameID, isTestModel);
            Advertisement.debugMode = true;
            GameLogger.ErrorLog("广告初始化完成");
        }
        else
        {
            GameLogger.ErrorLog("平台不支持广告");
        }
    }

    public void ShowRewardedAds(System.Action<ShowResult> adsResultCallback)
    {
        StartCoroutine(ShowAdWhenReady(adsResultCallback));
    }

    IEnumerator ShowAdWhenReady(System.Action<ShowResult> adsResultCallback)
    {
        // There is no timeout, so the coroutine keeps waiting across frames until the placement is
        // ready. The callback fires only after Show.
        while (!Advertisement.IsReady("rewardedVideo"))
        {
            yield return null;
        }

        var options = new ShowOptions { resultCallback = adsResultCallback };
        Advertisement.Show(options);
    }

    private void OnWaitFinished()
    {
        if (waitCoroutine != null)
        {
            StopCoroutine(waitCoroutine);
            waitCoroutine = null;
        }
        isReadying = false;
    }

    IEnumerator Wait(float time, System.Action callBack)
    {
        yield return new WaitForSeconds(time);
        if (callBack != null)
        {
            callBack();
        }
    }

}
