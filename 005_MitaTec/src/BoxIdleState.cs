/*
 * Plays the AirDropIdle clip on entry and stops all clips on exit; anim is null until a manager
 * registers it.
 */
using UnityEngine;

public class BoxIdleState : AirDropState
{
    public BoxIdleState()
    {
        stateId = AirDropStateType.BoxIdle;
    }

    public override void Enter(object info = null)
    {
        base.Enter(info);
        anim.Play("AirDropIdle");
    }

    public override void Exit(AirDropStateType nextStateID)
    {
        base.Exit(nextStateID);
        anim.Stop();
    }
}
