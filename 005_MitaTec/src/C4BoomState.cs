/*
 * Plays the C4BoomAnim clip on the shared Animation when entered, and stops all of that
 * component's clips when exited.
 */
using UnityEngine;

public class C4BoomState : AirDropState
{
    public C4BoomState()
    {
        stateId = AirDropStateType.C4Boom;
    }

    public override void Enter(object info = null)
    {
        base.Enter(info);
        anim.Play("C4BoomAnim");
    }

    public override void Exit(AirDropStateType nextStateID)
    {
        base.Exit(nextStateID);
        anim.Stop();
    }
}
