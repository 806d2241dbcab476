/// <summary>
/// A callback kept in a tween's onFinished list.
/// </summary>
public class EventDelegate
{
    public delegate void Callback();

    readonly Callback m_callback;

    public EventDelegate(Callback callback)
    {
        m_callback = callback;
    }

    public void Execute()
    {
        if (m_callback != null)
        {
            m_callback();
        }
    }
}
