using UnityEngine;

/// <summary>
/// The free-look camera rig: it stays on its target and turns with the right stick, starting
/// from the angles LookBase.
/// </summary>
public class StickLookCam : MonoBehaviour
{
    private const float TurnSpeed = 90f;

    public Vector3 LookBase;

    private Transform m_Target;
    private float m_Yaw;
    private float m_Pitch;

    /// <summary>
    /// Looks around a new target, starting again from LookBase.
    /// </summary>
    public void SetTarget(Transform target)
    {
        m_Target = target;
        m_Yaw = 0;
        m_Pitch = 0;
    }

    void LateUpdate()
    {
        if (m_Target == null)
        {
            return;
        }
        float delta = Time.deltaTime;
        m_Yaw += ETCInput.GetAxis("Horizontal1") * TurnSpeed * delta;
        m_Pitch = Mathf.Clamp(m_Pitch - ETCInput.GetAxis("Vertical1") * TurnSpeed * delta, -60f, 60f);
        transform.position = m_Target.position;
        transform.rotation = Quaternion.Euler(LookBase.x + m_Pitch, LookBase.y + m_Yaw, LookBase.z);
    }
}
