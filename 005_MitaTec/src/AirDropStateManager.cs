/*
 * Keeps one state object per AirDropStateType and tracks which one is current. States added
 * through AddState share the manager's Animation. SwitchState moves between them by calling Exit
 * on the old state with the new id, then Enter on the new one with the optional info.
 */
using System.Collections.Generic;
using UnityEngine;

public class AirDropStateManager {
    public Dictionary<AirDropStateType, AirDropState> airDropStateDic = new Dictionary<AirDropStateType, AirDropState>();
    public AirDropState curAirDropState;
    public Animation anim;
    public AirDropStateManager(Animation anim)
    {
        this.anim = anim;
    }

    public void AddState(AirDropState s)
    {
        // A state whose id is already registered is ignored, so the first one added keeps that id
        // and is not initialised again.
        if (FindState(s.stateId) == null)
        {
            airDropStateDic[s.stateId] = s;
            s.init(anim);
            s.OnRegister();
        }
    }

    public AirDropState FindState(AirDropStateType stateID)
    {
        if (airDropStateDic.ContainsKey(stateID))
            return airDropStateDic[stateID];
        return null;
    }

    public void RemoveState(AirDropStateType stateID)
    {
        if (airDropStateDic.ContainsKey(stateID))
            airDropStateDic.Remove(stateID);
    }

    /// <summary>
    /// Switching to the current id runs Exit and then Enter on the same object, which restarts its
    /// clip.
    /// </summary>
    public void SwitchState(AirDropStateType stateID, object info = null)
    {
        if (curAirDropState != null)
            curAirDropState.Exit(stateID);

        AirDropState tempState = FindState(stateID);
        if (tempState != null)
        {
            curAirDropState = tempState;
            curAirDropState.Enter(info);
        }
    }

    public bool IsCurrStateID(AirDropStateType stateID)
    {
        if (curAirDropState == null)
            return false;
        return curAirDropState.stateId == stateID;
    }
}
