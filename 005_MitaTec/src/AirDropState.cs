/*
 * Defines empty lifecycle hooks; the manager hands each state the shared Animation through init,
 * then calls OnRegister, Enter and Exit.
 */
using UnityEngine;

public class AirDropState
{

    public AirDropStateType stateId;
    protected Animation anim;

    public virtual void init(Animation anim)
    {
        this.anim = anim;
    }

    public virtual void OnRegister()
    {

    }

    public virtual void Enter(object info = null)
    {
        
    }

    public virtual void Exit(AirDropStateType nextStateID)
    {

    }
}
