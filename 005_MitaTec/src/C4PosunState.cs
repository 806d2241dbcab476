/*
 * Plays the C4PoSunAnim clip on the shared Animation when entered and stops all its clips when the
 * state exits.
 */
using UnityEngine;

public class C4PosunState : AirDropState
{
    public C4PosunState()
    {
        stateId = AirDropStateType.C4Posun;
    }

    public override void Enter(object info = null)
    {
        base.Enter(info);
        anim.Play("C4PoSunAnim");
    }

    public override void Exit(AirDropStateType nextStateID)
    {
        base.Exit(nextStateID);
        anim.Stop();
    }
}
