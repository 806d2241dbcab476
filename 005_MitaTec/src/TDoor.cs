/*
 * Component placed on each spawned door that owns its animation state machine, registering the
 * closed, open-inside and open-outside states on Awake and removing its own entry from DoorManager
 * when destroyed.
 */
using UnityEngine;
using System.Collections.Generic;
using MitaTec;

public class TDoor : MonoBehaviour
{
    public int templateId;
    public DoorStateManager doorState
    {
        get
        {
            if (_doorState == null)
            {
                // Created on first access with the first Animation found on this object or its
                // children.
                _doorState = new DoorStateManager(GetComponentInChildren<Animation>());
            }
            return _doorState;
        }
    }
    private DoorStateManager _doorState;

    void Awake()
    {
        doorState.AddState(new DoorCloseIdle());
        doorState.AddState(new DoorOpenInside());
        doorState.AddState(new DoorOpenOutside());
    }

    void OnDestroy()
    {
        // Drops the registry entry for this templateId so that DoorManager no longer returns a
        // destroyed door.
        TDoor door = DoorManager.Instance.FindDoor(this.templateId);
        if (door != null)
        {
            DoorManager.Instance.doorDic.Remove(this.templateId);
        }
    }
}
