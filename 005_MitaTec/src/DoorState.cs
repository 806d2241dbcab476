/*
 * Small state machine for door animations. Each DoorState subclass plays clips on a shared
 * Animation when entered and stops it when exited, and DoorStateManager keeps one instance per
 * DoorStateType and moves between them. Enter expects a DoorStateParam: isIdle picks a static pose
 * clip; otherwise an opening clip plays forward, or, for closing, the clip of the state being left
 * plays backward. States must be added through AddState before SwitchState can reach them, because
 * AddState is what hands each state the Animation.
 */
using UnityEngine;
using System.Collections.Generic;


public class DoorState 
{
    public DoorStateType stateId;
    /// <summary>
    /// Set by init from DoorStateManager.AddState; all states of one door share the same Animation.
    /// </summary>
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

    public virtual void Exit(DoorStateType nextStateID)
    {
       
    }
}

public class DoorStateParam
{
    /// <summary>
    /// The state being left, which DoorCloseIdle uses to choose which opening clip to reverse.
    /// </summary>
    public DoorStateType curState;
    /// <summary>
    /// True selects an immediate pose clip instead of an animated transition.
    /// </summary>
    public bool isIdle;
}

public class DoorCloseIdle : DoorState
{
    public DoorCloseIdle()
    {
        stateId = DoorStateType.DoorCloseIdle;
    }

    public override void Enter(object info = null)
    {
        base.Enter(info);
        // info must be a DoorStateParam; any other object gives null here.
        DoorStateParam param = info as DoorStateParam;
        if (param.isIdle)
        {
            anim.Play("DoorCloseIdle");
        }
        else
        {
            // Closing plays the opening clip of the state being left backward; from any other
            // state nothing plays.
            if (param.curState == DoorStateType.DoorOpenInside)
            {
                //播放反向Inside效果
                AnimationState speedState = anim["InsideAnim"];
                // A speed of -1 with the time set to the clip length plays the clip from its last
                // frame back to its first.
                speedState.speed = -1;
                speedState.time = speedState.clip.length;
                anim.Play("InsideAnim");
            }
            else if (param.curState == DoorStateType.DoorOpenOutside)
            {
                AnimationState speedState = anim["OutsideAnim"];
                speedState.speed = -1;
                speedState.time = speedState.clip.length;
                anim.Play("OutsideAnim");
            }
        }
    }

    public override void Exit(DoorStateType nextStateID)
    {
        base.Exit(nextStateID);
        anim.Stop();
    }
}

public class DoorOpenOutside : DoorState
{
    public DoorOpenOutside()
    {
        stateId = DoorStateType.DoorOpenOutside;
    }

    public override void Enter(object info = null)
    {
        base.Enter(info);
        DoorStateParam param = info as DoorStateParam;
        if (param.isIdle)//闲置门 点击则直接切类型
        {
            anim.Stop();
            anim.Play("DoorOpenOutside");
        }
        else
        {
            anim.Stop();
            AnimationState speedState = anim["OutsideAnim"];
            // Speed and time are reset because DoorCloseIdle may have left this clip set to play
            // backward from its end.
            speedState.speed = 1;
            speedState.time = 0;
            anim.Play("OutsideAnim");
        }
    }

    public override void Exit(DoorStateType nextStateID)
    {
        base.Exit(nextStateID);
        anim.Stop();
    }

}

public class DoorOpenInside : DoorState
{
    public DoorOpenInside()
    {
        stateId = DoorStateType.DoorOpenInside;
    }

    public override void Enter(object info = null)
    {
        base.Enter(info);
        DoorStateParam param = info as DoorStateParam;
        if (param.isIdle)
        {
            anim.Play("DoorOpenInside");
        }
        else
        {
            AnimationState speedState = anim["InsideAnim"];
            // Speed and time are reset because DoorCloseIdle may have left this clip set to play
            // backward from its end.
            speedState.speed = 1;
            speedState.time = 0;
            anim.Play("InsideAnim");
        }
    }

    public override void Exit(DoorStateType nextStateID)
    {
        base.Exit(nextStateID);
        anim.Stop();
    }

}




/// <summary>
/// 门的状态管理
/// </summary>
public class DoorStateManager
{
    public Dictionary<DoorStateType, DoorState> doorStateDic = new Dictionary<DoorStateType, DoorState>();
    public DoorState curDoorState = null;

    public Animation anim = null;

    public DoorStateManager(Animation anim)
    {
        this.anim = anim;
    }

    /// <summary>
    /// A state whose stateId is already registered is ignored; a new state gets the Animation
    /// first, then OnRegister.
    /// </summary>
    public void AddState(DoorState s)
    {
        if (FindState(s.stateId) == null)
        {
            doorStateDic[s.stateId] = s;
            s.init(anim);
            s.OnRegister();
        }
    }
    public DoorState FindState(DoorStateType stateID)
    {
        if (doorStateDic.ContainsKey(stateID))
        {
            return doorStateDic[stateID];
        }
        return null;
    }

    public void RemoveState(DoorStateType stateID)
    {
        if (doorStateDic.ContainsKey(stateID))
        {
            doorStateDic.Remove(stateID);
        }
    }


    /// <summary>
    /// The current state is exited before the lookup, so an unregistered stateID leaves it exited
    /// yet still current.
    /// </summary>
    public void SwitchState(DoorStateType stateID, object info = null)
    {
        if (curDoorState != null)
        {
            curDoorState.Exit(stateID);
        }

        DoorState ns = FindState(stateID);
        if (ns != null)
        {
            curDoorState = ns;
            curDoorState.Enter(info);
        }
    }

    /// <summary>
    /// Returns false until the first successful SwitchState.
    /// </summary>
    public bool IsCurrStateID(DoorStateType stateID)
    {
        if (curDoorState == null)
            return false;

        return curDoorState.stateId == stateID;
    }


}
