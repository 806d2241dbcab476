using System;

/// <summary>
/// A window waiting to pop up over the main window, with the way it is opened.
/// </summary>
public class PopupWindowInfo
{
    readonly Action m_open;

    public PopupWindowInfo(Action open)
    {
        m_open = open;
    }

    public void OpenWay()
    {
        if (m_open != null)
        {
            m_open();
        }
    }
}
