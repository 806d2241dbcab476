/*
 * Owns a spawned airdrop box's state machine, registering its idle and Ecptoma states on Awake,
 * and unregisters the box from AirDropManager when destroyed.
 */
using System.Collections.Generic;
using UnityEngine;

public class TAirDropBox:MonoBehaviour
{
    public int modelId;
    private AirDropStateManager _boxState;

    /// <summary>
    /// Built on first access around this object's Animation component.
    /// </summary>
    public AirDropStateManager boxState
    {
        get
        {
            if (_boxState == null)
            {
                _boxState = new AirDropStateManager(base.GetComponent<Animation>());
            }
            return _boxState;
        }
    }

    void Awake()
    {
        boxState.AddState(new BoxIdleState());
        boxState.AddState(new BoxEcptomaState());
    }

    void OnDestroy()
    {
        if (AirDropManager.Instance.airDropBoxDic.ContainsKey(modelId))
        {
            AirDropManager.Instance.airDropBoxDic.Remove(modelId);
        }
    }
}
