/*
 * Receives pointer clicks on a UI element and carries a configurable sound id.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class UIPlaySound : MonoBehaviour, IPointerClickHandler
{
    public int soundId;
    void IPointerClickHandler.OnPointerClick(PointerEventData eventData)
    {
    }
}
