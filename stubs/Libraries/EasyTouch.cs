// Stand-in of Easy Touch Controls (not the library): the controls hold their values and raise their
// events; with no touch screen, the host moves them as a finger would (Touch, the axes, Release).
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

    // The value of the axis of that name on the control that has it; 0 when no control has it.
    public static float GetAxis(string axisName)
    {
        foreach (ETCBase c in s_Controls.Values)
        {
            if (c == null) continue;
            if (c.axisX.name == axisName) return c.axisX.axisValue;
            if (c.axisY.name == axisName) return c.axisY.axisValue;
        }
        return 0f;
    }

    public static ETCJoystick GetControlJoystick(string ctrlName) { return Get(ctrlName) as ETCJoystick; }
    public static ETCTouchPad GetControlTouchPad(string ctrlName) { return Get(ctrlName) as ETCTouchPad; }
    public static ETCButton GetControlButton(string ctrlName) { return Get(ctrlName) as ETCButton; }

    public static ETCBase Get(string ctrlName)
    {
        return s_Controls.TryGetValue(ctrlName, out ETCBase c) && c != null ? c : null;
    }
}

public class ETCAxis
{
    public string name = "";
    public float axisValue;
}

// A control is registered under its game object's name while it exists.
public abstract class ETCBase : MonoBehaviour
{
    public bool visible { get; set; } = true;
    public ETCAxis axisX = new ETCAxis();
    public ETCAxis axisY = new ETCAxis();

    void Awake()
    {
        ETCInput.Register(this);
    }

    void OnDestroy()
    {
        ETCInput.Unregister(this);
    }

    // A finger comes down on the control and moves it to (x, y), each axis from -1 to 1.
    public void Touch(float x, float y)
    {
        axisX.axisValue = x;
        axisY.axisValue = y;
        if (!touched)
        {
            touched = true;
            OnTouched(true);
        }
    }

    // The finger lifts: the axes go back to rest.
    public void Release()
    {
        axisX.axisValue = axisY.axisValue = 0f;
        if (touched)
        {
            touched = false;
            OnTouched(false);
        }
    }

    bool touched;
    protected abstract void OnTouched(bool down);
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

    // The thumb's offset from the stick's centre, 100 at full tilt.
    public Vector2 getDragPoint()
    {
        return new Vector2(axisX.axisValue, axisY.axisValue) * 100f;
    }

    protected override void OnTouched(bool down)
    {
        isOnDrag = down;
        (down ? onTouchStart : onTouchUp).Invoke();
    }
}

public class ETCTouchPad : ETCBase
{
    public UnityEvent onTouchStart = new UnityEvent();
    public UnityEvent onTouchUp = new UnityEvent();

    protected override void OnTouched(bool down)
    {
        (down ? onTouchStart : onTouchUp).Invoke();
    }
}

public class ETCButton : ETCBase
{
    public UnityEvent onDown = new UnityEvent();
    public UnityEvent onUp = new UnityEvent();

    protected override void OnTouched(bool down)
    {
        (down ? onDown : onUp).Invoke();
    }
}
