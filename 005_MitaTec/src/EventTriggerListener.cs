using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Turns clicks on a UI object into calls of onClick with the object and the parameter bound to it.
/// </summary>
public class EventTriggerListener : MonoBehaviour, IPointerClickHandler
{
    public delegate void VoidDelegate(GameObject go, object param);

    public VoidDelegate onClick;
    public object param;

    /// <summary>
    /// The object's listener, added on first use. A parameter given replaces the bound one.
    /// </summary>
    public static EventTriggerListener Get(GameObject go, object param = null)
    {
        EventTriggerListener listener = go.GetComponent<EventTriggerListener>();
        if (listener == null)
        {
            listener = go.AddComponent<EventTriggerListener>();
        }
        if (param != null)
        {
            listener.param = param;
        }
        return listener;
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        if (onClick != null)
        {
            onClick(gameObject, param);
        }
    }
}
