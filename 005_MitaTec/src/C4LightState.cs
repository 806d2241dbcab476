/*
 * Starts the C4LightAnim clip on entry and stops all clips on exit; it needs registration so anim
 * is set first.
 */
using UnityEngine;

public class C4LightState : AirDropState
{
    public C4LightState()
    {
        stateId = AirDropStateType.C4Light;
    }

    public override void Enter(object info = null)
    {
        base.Enter(info);
        anim.Play("C4LightAnim");
    }

    public override void Exit(AirDropStateType nextStateID)
    {
        base.Exit(nextStateID);
        anim.Stop();
    }
}
