using UnityEngine;

/// <summary>
/// The guide's aim marker: it stays over a place of the scene on screen, held at the screen's edge
/// while the place is out of view.
/// </summary>
public class TutorialAimSceneWindow : UIWindow
{
    private RectTransform aim;
    private Transform m_target;

    public TutorialAimSceneWindow()
    {
    }

    public override string GetUIResourcePath()
    {
        return "TutorialAimSceneWindow";
    }

    public override void OnInitMenu()
    {
        aim = GetElement<RectTransform>("aim");
        base.OnInitMenu();
    }

    /// <summary>
    /// Shows the marker over target, opening the window if needed.
    /// </summary>
    public void OpenAimScene(Transform target)
    {
        m_target = target;
        if (!IsOpen)
        {
            Open();
        }
        UpdateAim();
    }

    protected override void OnClosed()
    {
        m_target = null;
        base.OnClosed();
    }

    private void Update()
    {
        if (IsOpen)
        {
            UpdateAim();
        }
    }

    /// <summary>
    /// The marker is anchored at the screen's centre; a place behind the camera is mirrored so the
    /// marker points the way to turn.
    /// </summary>
    private void UpdateAim()
    {
        if (m_target == null || Camera.main == null || aim == null)
        {
            return;
        }
        Vector3 screen = Camera.main.WorldToScreenPoint(m_target.position);
        Vector2 center = new Vector2(Screen.width / 2f, Screen.height / 2f);
        Vector2 offset = new Vector2(screen.x, screen.y) - center;
        if (screen.z < 0)
        {
            offset = offset * -1f;
        }
        offset.x = Mathf.Clamp(offset.x, -center.x, center.x);
        offset.y = Mathf.Clamp(offset.y, -center.y, center.y);
        aim.anchoredPosition = offset / UIController.Scaler;
    }
}
