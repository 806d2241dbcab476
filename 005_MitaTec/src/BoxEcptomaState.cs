/*
 * Plays the AirDropAnim clip on the manager's Animation when entered, and stops every clip on that
 * component on exit.
 */
using UnityEngine;

public class BoxEcptomaState : AirDropState
{
    public BoxEcptomaState()
    {
        stateId = AirDropStateType.BoxEcptoma;
    }

    public override void Enter(object info = null)
    {
        base.Enter(info);
        anim.Play("AirDropAnim");
    }

    public override void Exit(AirDropStateType nextStateID)
    {
        base.Exit(nextStateID);
        anim.Stop();
    }
}
