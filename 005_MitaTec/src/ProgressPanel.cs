/*
 * Shows a timed progress bar with a text label. The static SetProgressPanel opens the shared
 * instance from UIController and sets its time, label, fill direction and callbacks, and Update
 * counts the remaining time down each frame. When the time reaches zero, the success callback runs
 * and the panel closes. Interrupt instead runs the interrupt callback and closes the panel, but
 * only while it is open.
 */
using UnityEngine;
using UnityEngine.UI;

public class ProgressPanel : UIWindow {
    
    public delegate void OnProgressInterrupt();
    public OnProgressInterrupt ProgressInterruptCallback = null;

    public delegate void OnProgressSuccess();
    public OnProgressSuccess ProgressSuccessCallback = null;

    private Slider slider;
    private Text content;

    private float remainTime;
    /// <summary>
    /// True makes the bar empty out as time runs down; false makes it fill up.
    /// </summary>
    private bool direction;
    
    public override string GetUIResourcePath()
    {
        return "ProgressPanel";
    }

    public override void OnInitMenu()
    {
        slider = GetElement<Slider>("slider");
        content = GetElement<Text>("content");
        base.OnInitMenu();
    }


    public override void OnDestroyUIContainer()
    {
        base.OnDestroyUIContainer();
    }

    protected override void OnOpened()
    {
        ProgressInterruptCallback = null;
        ProgressSuccessCallback = null;
    }

    protected override void OnClosed()
    {
        base.OnClosed();
    }

    public float TotalTime { get; set; }

    private void Update()
    {
        remainTime -= Time.deltaTime;
        if (direction) {
            // Example: with TotalTime 4 and 1 s elapsed, remainTime is 3, giving 0.75 when
            // direction is true and 0.25 when it is false.
            slider.value = remainTime / TotalTime;
        }
        else {
            slider.value = (1 -remainTime / TotalTime);
        }
        // A total time of zero or less completes on the first Update.
        if (remainTime <= 0) {
            if (ProgressSuccessCallback != null) {
                ProgressSuccessCallback();
            }
            Close();
        }
    }

    private void StartProgress(float totalTIme)
    {
        TotalTime = totalTIme;
        remainTime = totalTIme;
    }

    public static void SetProgressPanel(float time, string content , bool direction, OnProgressInterrupt interruptCallback,OnProgressSuccess successCallback)
    {
        // Open must come first, because OnOpened clears both callbacks; setting them before Open
        // would lose them.
        UIController.Instance.ProgressPanel.Open();
        UIController.Instance.ProgressPanel.direction = direction;
        UIController.Instance.ProgressPanel.StartProgress(time);
        UIController.Instance.ProgressPanel.content.text = content;
        UIController.Instance.ProgressPanel.ProgressInterruptCallback = interruptCallback;
        UIController.Instance.ProgressPanel.ProgressSuccessCallback = successCallback;
    }

    public static void Interrupt()
    {
        if (UIController.Instance.ProgressPanel.IsOpen)
        {
            if (UIController.Instance.ProgressPanel.ProgressInterruptCallback != null)
            {
                UIController.Instance.ProgressPanel.ProgressInterruptCallback();
            }
            UIController.Instance.ProgressPanel.Close();
        }
    }
}
