/*
 * Rotates an object about its up axis while the pointer drags horizontally. Each drag event turns
 * the target by the horizontal pixel movement since the last event times speed, then stores the
 * new position as the reference for the next event.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class SkinRotateOnMoues : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    public GameObject obj;
    Vector2 initPos = new Vector2(0, 1);
    public float speed = 100;

    public void Init(GameObject obj)
    {
        this.obj = obj;
    }


    public void OnBeginDrag(PointerEventData eventData)
    {
        initPos = eventData.position;
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (obj != null)
        {
            // With speed 100, a 2-pixel move to the right turns obj by -200 degrees.
            obj.transform.Rotate(obj.transform.up, -(eventData.position - initPos).x * speed);
            initPos = eventData.position;
        }
        else
        {
            // Without a target, the component itself turns by the delta since the last
            // drag event.
            this.transform.Rotate(this.transform.up, (eventData.position - initPos).x * speed);
            initPos = eventData.position;
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        // The next OnBeginDrag replaces this value before any drag uses it.
        initPos = Vector2.zero;
    }
}
