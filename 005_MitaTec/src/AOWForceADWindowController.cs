/*
 * A lazily created singleton that gates the player behind a forced wait or an ad. ShowWait checks
 * eligibility, resets the timers and opens the window. The window then calls Update every frame,
 * which acts on clcikedADState: 0 counts down a random 300–600 second wait, 1 counts down a 15
 * second ad, and 2 means finished. Wait expiry calls CloseAD immediately. Otherwise CloseAD runs
 * when the window closes and invokes the stored callback only in state 2.
 */
using UnityEngine;
using System;

public class AOWForceADWindowController
{
	static AOWForceADWindowController _Instance;
    public static AOWForceADWindowController Instance
	{
		get 
		{
			if (_Instance == null)
			{
				_Instance = new AOWForceADWindowController();
			}
			return _Instance;
		}
	}

    /// <summary>
    /// Bounds of the random wait and the length of the ad countdown, all in seconds.
    /// </summary>
    const float MIN_WAIT_TIME = 300f;
    const float MAX_WAIT_TIME = 600f;
    const float MAX_AD_TIME = 15f;

    float battleWaitTime = MAX_WAIT_TIME;   //单位s
    int battleWaitMin = (int)MAX_WAIT_TIME / 60;     //单位min
    int lastBattleWaitMin = (int)MAX_WAIT_TIME / 60; //单位min
    int battleWaitSec = 0;
    int lastBattleWaitSec = 0;

    float adWaitTime = MAX_AD_TIME;          //单位s  
    int lastADTime = (int)MAX_AD_TIME;
    int curADTime = (int)MAX_AD_TIME;

    /// <summary>
    /// Set true only inside CloseAD while the callback runs, so CanShowWait refuses a ShowWait made
    /// from within that callback.
    /// </summary>
    bool hasViewAD = false;
    int clcikedADState = 0;
    //1=已打开广告界面 "speedup" 的时间
    //2=已完成了下载或打开界面 "downloads"

    bool CanShowWait()
    {
        // Every condition must hold, including a negative s_aowLevel and the app not being
        // reported as installed.
        return !hasViewAD && AOWWindowController.isAowOPen && GameFunOption.IsGameFunEnable(2) && AOWWindowController.s_aowLevel < 0
            && !NativeCaller.isAOWInstalled();
    }

    void Init()
    {
        clcikedADState = 0;

        // Unity's float Random.Range, for example 437.5 seconds.
        battleWaitTime = UnityEngine.Random.Range(MIN_WAIT_TIME, MAX_WAIT_TIME);
        lastBattleWaitMin = battleWaitMin = (int)battleWaitTime;

        adWaitTime = MAX_AD_TIME;
    }

    private System.Action OnCloseAD;

    public bool ShowWait(System.Action action)
    {
        if (CanShowWait())
        {
            Init();
            // Each successful ShowWait replaces the previously stored callback.
            OnCloseAD = action;
            UIController.Instance.AOWForceADWindow.Open();
            return true;
        }
        else
        {
            return false;
        }
    }

    public void CloseAD()
    {
        hasViewAD = true;
        // In state 0 or 1 the window was closed before finishing, so no callback runs.
        if (clcikedADState == 2)
        {
            OnCloseAD();
        }
        hasViewAD = false;
    }

    public void DownLoad()
    {
        clcikedADState = 2;
        AOWWindowController.Instance.DownloadOROpenURL();
    }

    public void ShowADView()
    {
        clcikedADState = 1;

        curADTime = (int)adWaitTime;
        UpdateAdTimeText();
    }

    public void Update()
    {
        if (clcikedADState == 0) //waitView
        {
            // Time.deltaTime is the seconds elapsed since the previous frame.
            battleWaitTime = battleWaitTime - Time.deltaTime;
            battleWaitMin = (int)(battleWaitTime / 60f);
            if (lastBattleWaitMin != battleWaitMin)
            {
                lastBattleWaitMin = battleWaitMin;
            }

            // For example, 437.5 seconds gives 7 minutes and 17 seconds. The text is rebuilt only
            // when the whole second changes, not every frame.
            battleWaitSec = (int)(battleWaitTime % 60f);

            if (lastBattleWaitSec != battleWaitSec)
            {
                lastBattleWaitSec = battleWaitSec;
                UpdateWaitText();
            }

            // Wait expiry completes the gate without a close: the callback runs at once while the
            // window stays open.
            if (battleWaitTime <= 0)
            {
               clcikedADState = 2;
               CloseAD();
            }
            
        }
        else if (clcikedADState == 1) // ad
        {
            adWaitTime = adWaitTime - Time.deltaTime;
            curADTime = (int)adWaitTime;
            if (lastADTime != curADTime)
            {
                lastADTime = curADTime;
                UpdateAdTimeText();
            }


            // State 2 stops further counting and reveals the close button.
            if (adWaitTime <= 0)
            {
                clcikedADState = 2;
                EnableCloseBtn();
            }
        }
        else if (clcikedADState == 2)
        {
            //结束了,可关闭
        }
    }

    public void UpdateWaitText()
    {
        // Localized string 10333 is filled with minutes and seconds, with neither zero-padded.
        UIController.Instance.AOWForceADWindow.UpdateWaitText(I18NManager.Instance.GetI18NStringById(10333, new string[] { battleWaitMin.ToString(), battleWaitSec.ToString() }));
    }

    //自然数 0，1，2，3，……
    public void UpdateAdTimeText()
    {
        // Adds one because curADTime is truncated: 14.3 seconds left gives 14 and shows "15", and
        // 0.4 gives 0 and shows "1", so "0" is never displayed.
        UIController.Instance.AOWForceADWindow.UpdateAdTimeText((curADTime + 1).ToString());
    }

    public void EnableCloseBtn()
    {
        UIController.Instance.AOWForceADWindow.EnableCloseBtn();
    }


}
