/*
 * Shows a persistent helper button and a progress label for scene bundle downloads. At init the
 * button and label are hidden, the button's start position is saved, and the window subscribes to
 * download-complete and download-fail notifications. On a fail, a coroutine waits three seconds of
 * real time and then asks SceneLoader to reload, up to a fixed retry limit. The retry button
 * cancels any pending wait, resets the count and reloads at once. startShowDownload polls
 * SceneLoader for progress every frame until the download finishes.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
 
using System.Security.Cryptography;

public class AIHelperWindow : UIWindow
{
    Button AIHelperBtn;
    Button downloadShow;
    Text downValue;
    Image downProcess;
    Button downRetry;
    /// <summary>
    /// Counts automatic reloads since the last manual retry. onDownloadFail schedules a retry only
    /// while this is at most 3, so tryTimes values 0 through 3 each allow one more, giving up to
    /// four automatic reloads.
    /// </summary>
    int tryTimes;
    /// <summary>
    /// The pending delayed-reload coroutine, or null when none is waiting. The retry button and
    /// onDownloadFail stop it so two reloads don't fire.
    /// </summary>
    IEnumerator reloadRoutine;

    Vector3 pos = Vector3.zero;
    public AIHelperWindow()
    {
       
    }

    public override string GetUIResourcePath()
    {
        return "AIHelperWindow";
    }
    /// <summary>
    /// AlwaysShow, together with IsDestroyOnChangeMap returning false, keeps this window alive and
    /// visible across map changes.
    /// </summary>
    public override UISortingLayer UILayer
    {
        get
        {
            return UISortingLayer.AlwaysShow;
        }
    }

    public override bool IsDestroyOnChangeMap()
    {
        return false;
    }
    public override void OnInitMenu()
    {
        AIHelperBtn = GetElement<Button>("AIHelper");
        AIHelperBtn.onClick.AddListener(onClickAIHelper);

        Text txt = GetElement<Text>("AIHelper/Text");
        txt.enabled = false;
        // Saves the layout position so setBattlePosition(false) can put the button back after a
        // battle.
        pos = AIHelperBtn.GetComponent<RectTransform>().position;

        downloadShow = GetElement<Button>("downLoadLable");
        downValue = GetElement<Text>("downLoadLable/Text");
        downProcess = GetElement<Image>("downLoadLable/process");
        downRetry = GetElement<Button>("downLoadLable/retryBtn");
        downRetry.onClick.AddListener(()=> {
            if (reloadRoutine != null)
            {
                // Cancels a scheduled automatic reload so it doesn't run on top of this manual
                // one.
                StopCoroutine(reloadRoutine);
                reloadRoutine = null;
            }
            tryTimes = 0;
            SceneLoader.Instance.ReloadBundle();
        });
        AIHelperBtn.gameObject.SetActive(false);

        NotificationCenter.Instance.addObserver(this, onDownloadComplete, "BATTLE_SCENES_DOWNLOAD_COMPLETE");
        NotificationCenter.Instance.addObserver(this, onDownloadFail, "BATTLE_SCENES_DOWNLOAD_FAIL");
        downloadShow.gameObject.SetActive(false);
        base.OnInitMenu();
    }

    void onClickAIHelper()
    {
        NativeCaller.showElva(HeroProperty.Instance.name,
                 HeroProperty.Instance.id.ToString(),"1","1","1");
    }

    public void setBattlePosition(bool isBattle)
    {
        if (isBattle)
        {
            AIHelperBtn.GetComponent<RectTransform>().position = new Vector3(0, -250, 0);
        }
        else {
            AIHelperBtn.GetComponent<RectTransform>().position = pos;
        }
    }

    private void onDownloadComplete(object _ob)
    {
        downloadShow.gameObject.SetActive(false);
    }

    private void onDownloadFail(object _ob)
    {
        if (tryTimes > 3)
        {
            return;
        }
       // Only one delayed reload is kept pending: a new failure restarts the three-second wait.
       if (reloadRoutine != null)
       {
           StopCoroutine(reloadRoutine);
       }
       reloadRoutine = waitToReload();
       StartCoroutine(reloadRoutine);
    }
    public void showExpansionProcess(bool isShow)
    {
        downloadShow.gameObject.SetActive(isShow);
        if (isShow)
        {
            int value = SceneLoader.Instance.Progress();
            // The percentage is shown after localized string 10122. For example, a value of 45
            // gives that string followed by "45%", and the fill becomes 0.45.
            downValue.text = I18NManager.Instance.GetI18NStringById(10122) + value + "%";
            downProcess.fillAmount = value * 0.01f;
        }
    }

    public void startShowDownload()
    {
        StopCoroutine(updateProcess());
        StartCoroutine(updateProcess());
    }

    /// <summary>
    /// Refreshes the label once per frame while SceneLoader reports the download unfinished, then
    /// hides the label.
    /// </summary>
    IEnumerator updateProcess()
    {
        while (!SceneLoader.Instance.DownloadComplete())
        {
            showExpansionProcess(true);
            yield return null;
        }
        downloadShow.gameObject.SetActive(false);
    }

    IEnumerator waitToReload()
    {
        yield return new WaitForSecondsRealtime(3f);
        // The count rises only after the wait, so a retry that is cancelled during the wait
        // doesn't use up an attempt.
        tryTimes++;
        SceneLoader.Instance.ReloadBundle();
    }
    
    protected override void  OnOpened()
    {
        base.OnOpened();
    }
}
