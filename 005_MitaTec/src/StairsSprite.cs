/*
 * Stairs trigger point: on entry it opens the stairs floor view for its Num, and on exit it closes
 * the transmit window if that window is open.
 */
using UnityEngine;

public class StairsSprite : TTransmitPoint
{
    private Vector3 _showMiniMapPos;
    public Vector3 ShowMiniMapPos
    {
        // Searches for the child "UISHOW" on every read and caches its world position; if the
        // child is absent, returns the last cached value, or Vector3.zero if it was never found.
        get
        {
            var showMapPos = transform.Find("UISHOW");
            if (showMapPos != null)
            {
                _showMiniMapPos = showMapPos.position;
            }

            return _showMiniMapPos;
        }
    }

    protected override void ShowUI(int transmitId)
    {
        base.ShowUI(transmitId);
        UIController.Instance.TransmitWindow.OpenStairsFloor(this.Num);
    }

    protected override void CloseUI()
    {
        base.CloseUI();
        if (UIController.Instance.TransmitWindow.IsOpen)
        {
            UIController.Instance.TransmitWindow.Close();
        }
    }
}
