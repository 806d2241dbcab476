/*
 * Shows a waiting page with localized text and a tweened image, using two coroutine slots.
 * mCoroutine holds either a delayed open or a timed close. overTimeCoroutine starts in OnOpened
 * and, after a fixed wait, closes the page and shows a confirm window whose action restarts login.
 * OnClosing stops mCoroutine and OnClosed stops the overtime wait, so neither fires after the page
 * has closed.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class WaitingPage : UIWindow
{

    Coroutine mCoroutine;
    Coroutine overTimeCoroutine;

    LoginManager loginManager;
    Text content;

    public override string GetUIResourcePath()
    {
        return "WaitingPage";
    }

    public override void OnInitMenu()
    {
        TransUIContainer.gameObject.AddComponent<UnityEngine.EventSystems.EventTrigger>();
        // Found by object name; OnOverTimeRelogin relies on it, so a LoginManager object must
        // exist in the scene when the menu is initialised.
        loginManager = GameObject.Find("LoginManager").GetComponent<LoginManager>();
        content = GetElement<Text>("Text");
        base.OnInitMenu();
    }

    public void DelayOpen(float time = 1f)
    {
        content.text = I18NManager.Instance.GetI18NStringById(10122);
        // Any pending delayed open or timed close is replaced, so repeated calls push the open
        // back to time seconds after the last call.
        if (mCoroutine != null)
        {
            StopCoroutine(mCoroutine);
        }
        mCoroutine = StartCoroutine(WaitToOpen(time));
    }

    public void OpenWithInTime(float time, int txtId = 10122)
    {
        if (mCoroutine != null)
        {
            StopCoroutine(mCoroutine);
        }
        Open();
        // The page closes itself after time, so it does not prompt a relogin.
        if (overTimeCoroutine != null)
        {
            StopCoroutine(overTimeCoroutine);
            overTimeCoroutine = null;
        }
        content.text = I18NManager.Instance.GetI18NStringById(txtId);
        // The close is stored in mCoroutine, so a later DelayOpen or OpenWithInTime call cancels
        // it.
        mCoroutine = StartCoroutine(Wait(time, ()=> { Close(); }));
    }

    private IEnumerator WaitToOpen(float time)
    {
        yield return new WaitForSeconds(time);
        Open();
    }

    protected override void OnOpened()
    {
        content.text = I18NManager.Instance.GetI18NStringById(10122);
        TransUIContainer.Find("Image").GetComponent<QTweener>().Play(0);
        // WaitForSeconds counts seconds, so this relogin prompt waits 15 seconds (15000
        // milliseconds).
        overTimeCoroutine = StartCoroutine(Wait(15f, OnOverTimeRelogin));
        base.OnOpened();
    }

    private IEnumerator Wait(float time, System.Action callBack)
    {
        yield return new WaitForSeconds(time);
        if (callBack != null)
        {
            callBack();
        }
    }
    
    void OnOverTimeRelogin()
    {
        // The field is cleared before Close, so OnClosed finds nothing to stop.
        if (overTimeCoroutine != null)
        {
            StopCoroutine(overTimeCoroutine);
            overTimeCoroutine = null;
        }
        Close();
        // The numbers are localisation ids for the confirm window; its action calls startLogin on
        // the LoginManager found during initialisation.
        UIController.Instance.ConfirmWindow.ShowSurePanel(10153, 10154, new UnityAction(() =>
        {
            loginManager.startLogin();
        }), 10155);
    }

    protected override bool OnClosing()
    {
        if (mCoroutine != null)
        {
            StopCoroutine(mCoroutine);
            mCoroutine = null;
        }
        return base.OnClosing();
    }

    protected override void OnClosed()
    {
        if (overTimeCoroutine != null)
        {
            StopCoroutine(overTimeCoroutine);
            overTimeCoroutine = null;
        }
        base.OnClosed();
    }
}
