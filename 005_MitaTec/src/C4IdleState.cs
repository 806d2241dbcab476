/*
 * Plays the C4Idle clip when the state is entered and stops every clip on the shared Animation on
 * exit.
 */
using UnityEngine;

public class C4IdleState : AirDropState
{
    public C4IdleState()
    {
        stateId = AirDropStateType.C4Idle;
    }

    public override void Enter(object info = null)
    {
        base.Enter(info);
        anim.Play("C4Idle");
    }

    public override void Exit(AirDropStateType nextStateID)
    {
        base.Exit(nextStateID);
        anim.Stop();
    }
}
