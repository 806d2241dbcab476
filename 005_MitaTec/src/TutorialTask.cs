/// <summary>
/// One step of the newbie guide, run by a TutorialTaskHost. start() sets the step up; the step
/// calls NextTask when it is done.
/// </summary>
public class TutorialTask
{
    protected TutorialTaskHost host;
    /// <summary>
    /// The tutorial window the step shows.
    /// </summary>
    protected UIWindow currentUI;

    public TutorialTask(TutorialTaskHost host)
    {
        this.host = host;
    }

    public virtual void start()
    {
    }

    /// <summary>
    /// Ends this step, closing its window when closeUI is set, and starts the next one.
    /// </summary>
    protected void NextTask(bool closeUI)
    {
        if (closeUI && currentUI != null)
        {
            currentUI.Close();
        }
        host.NextTask();
    }
}
