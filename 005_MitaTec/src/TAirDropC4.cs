/*
 * Owns a spawned C4's state machine, registering its idle, light, boom and Posun states on Awake,
 * and unregisters the C4 from AirDropManager when destroyed.
 */
using System.Collections.Generic;

using UnityEngine;

public class TAirDropC4:MonoBehaviour
{
    public int modelId;
    public GameObject effectObj;
    private AirDropStateManager _c4State;

    public AirDropStateManager c4State
    {
        get
        {
            if (_c4State == null)
            {
                _c4State = new AirDropStateManager(base.GetComponent<Animation>());
            }
            return _c4State;
        }
    }

    void Awake()
    {
        c4State.AddState(new C4IdleState());
        c4State.AddState(new C4LightState());
        c4State.AddState(new C4BoomState());
        c4State.AddState(new C4PosunState());
    }

    /// <summary>
    /// Removing the entry lets GetOrCreateC4 spawn a fresh C4 for this row later.
    /// </summary>
    void OnDestroy()
    {
        if (AirDropManager.Instance.airDropC4Dic.ContainsKey(modelId))
        {
            AirDropManager.Instance.airDropC4Dic.Remove(modelId);
        }
    }
}
