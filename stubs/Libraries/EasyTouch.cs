// Stand-in of Easy Touch Controls (not the library): the controls hold their values and events; with no touch input nothing moves them.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public static class ETCInput
{
    static readonly Dictionary<string, ETCBase> s_Controls = new Dictionary<string, ETCBase>();

    internal static void Register(ETCBase control)
    {
        s_Controls[control.gameObject.name] = control;
    }

    internal static void Unregister(ETCBase control)
    {
        if (s_Controls.TryGetValue(control.gameObject.name, out ETCBase c) && ReferenceEquals(c, control))
        {
            s_Controls.Remove(control.gameObject.name);
        }
    }

    // No control is ever dragged, so every axis is at rest.
    public static float GetAxis(string axisName)
    {
        return 0f;
    }

    public static ETCJoystick GetControlJoystick(string ctrlName) { return Get(ctrlName) as ETCJoystick; }
    public static ETCTouchPad GetControlTouchPad(string ctrlName) { return Get(ctrlName) as ETCTouchPad; }
    public static ETCButton GetControlButton(string ctrlName) { return Get(ctrlName) as ETCButton; }

    static ETCBase Get(string ctrlName)
    {
        return s_Controls.TryGetValue(ctrlName, out ETCBase c) && c != null ? c : null;
    }
}

// A control is registered under its game object's name while it exists.
public abstract class ETCBase : MonoBehaviour
{
    public bool visible { get; set; } = true;

    void Awake()
    {
        ETCInput.Register(this);
    }

    void OnDestroy()
    {
        ETCInput.Unregister(this);
    }
}

public class ETCJoystick : ETCBase
{
    public enum RadiusBase
    {
        Width,
        UserDefined,
    }

    public RadiusBase radiusBase;
    public float radiusBaseValue;
    public RectTransform thumb;
    public bool IsNoReturnThumb;
    public bool isOnDrag;
    public UnityEvent onTouchStart = new UnityEvent();
    public UnityEvent onTouchUp = new UnityEvent();
    Vector2 m_DragPoint;

    public Vector2 getDragPoint()
    {
        return m_DragPoint;
    }
}

public class ETCTouchPad : ETCBase
{
    public UnityEvent onTouchStart = new UnityEvent();
    public UnityEvent onTouchUp = new UnityEvent();
}

public class ETCButton : ETCBase
{
    public UnityEvent onDown = new UnityEvent();
    public UnityEvent onUp = new UnityEvent();
}
