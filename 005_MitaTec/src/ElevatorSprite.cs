/*
 * Elevator transit point that adds to the base transmit behaviour: it opens the transmit window's
 * elevator floor view for Num, and closes that window again if it is open.
 */
using UnityEngine;

public class ElevatorSprite : TTransmitPoint
{

    protected override void ShowUI(int transmitId)
    {
        base.ShowUI(transmitId);

        UIController.Instance.TransmitWindow.OpenElevatorFloor(Num);
    }

    protected override void CloseUI()
    {
        base.CloseUI();

        if (UIController.Instance.TransmitWindow.IsOpen)
            UIController.Instance.TransmitWindow.Close();
    }
}
