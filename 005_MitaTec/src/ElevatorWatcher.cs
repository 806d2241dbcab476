using System;
using UnityEngine;

/// <summary>
/// Put on the tutorial's elevator door: tells when the local player walks into its trigger.
/// </summary>
public class ElevatorWatcher : MonoBehaviour
{
    public event Action onTrrigerEnter;

    private void OnTriggerEnter(Collider other)
    {
        MitaTec.UserInfo self = MitaTec.WorldSystem.Instance.GetPlayerSelf();
        if (self == null || self.m_Instance == null || other.transform.root != self.m_Instance.transform.root)
        {
            return;
        }
        if (onTrrigerEnter != null)
        {
            onTrrigerEnter();
        }
    }
}
