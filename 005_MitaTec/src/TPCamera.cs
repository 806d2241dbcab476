using UnityEngine;

/// <summary>
/// The third-person camera: it orbits Player at the angles mouseX (yaw) and mouseY (pitch),
/// placed by the current state of CameraStateList, follows smoothly and moves in front of
/// anything between it and the player.
/// </summary>
public class TPCamera : MonoBehaviour
{
    public Transform Player;
    public TPCameraListData CameraStateList;
    public float SmoothCameraRotation = 12f;
    public float SmoothFollow = 10f;
    public float SmoothBetweenState = 0.05f;
    public float X_MinLimit = -360f;
    public float X_MaxLimit = 360f;
    public float Y_MinLimit = -40f;
    public float Y_MaxLimit = 80f;
    public float X_MouseSensitivity = 3f;
    public float Y_MouseSensitivity = 3f;
    public float cullingHeight = 1f;
    public int cullingLayer = ~0;
    public float mouseX;
    public float mouseY;
    public bool lockCamera;

    private TPCameraListData.TPCameraState m_Target;
    private float m_Distance = 2.5f;
    private float m_Height = 1.6f;
    private float m_Right;

    /// <summary>
    /// Switches to the named state of CameraStateList (case is ignored); smooth blends into it
    /// over SmoothBetweenState seconds, otherwise the camera jumps. An unknown name keeps the
    /// current placement.
    /// </summary>
    public void ChangeState(string stateName, bool smooth)
    {
        m_Target = null;
        if (CameraStateList != null)
        {
            foreach (TPCameraListData.TPCameraState state in CameraStateList.tpCameraStates)
            {
                if (string.Equals(state.Name, stateName, System.StringComparison.OrdinalIgnoreCase))
                {
                    m_Target = state;
                    break;
                }
            }
        }
        if (m_Target != null && !smooth)
        {
            m_Distance = m_Target.Distance;
            m_Height = m_Target.Height;
            m_Right = m_Target.Right;
        }
    }

    void LateUpdate()
    {
        if (Player == null)
        {
            return;
        }
        float delta = Time.deltaTime;
        if (m_Target != null)
        {
            float t = SmoothBetweenState > 0 ? Mathf.Clamp(delta / SmoothBetweenState, 0f, 1f) : 1f;
            m_Distance = Mathf.Lerp(m_Distance, m_Target.Distance, t);
            m_Height = Mathf.Lerp(m_Height, m_Target.Height, t);
            m_Right = Mathf.Lerp(m_Right, m_Target.Right, t);
        }

        Quaternion rotation = Quaternion.Euler(mouseY, mouseX, 0);
        Vector3 pivot = Player.position + Vector3.up * m_Height + rotation * new Vector3(m_Right, 0, 0);
        Vector3 back = rotation * new Vector3(0, 0, -1);
        float distance = m_Distance;
        RaycastHit hit;
        // Something between the player (at culling height) and the camera pulls the camera in.
        if (Physics.Raycast(new Ray(Player.position + Vector3.up * cullingHeight, back), out hit, m_Distance, cullingLayer))
        {
            distance = Mathf.Max(hit.distance - 0.1f, 0.1f);
        }
        Vector3 wanted = pivot + back * distance;
        transform.position = Vector3.Lerp(transform.position, wanted, Mathf.Clamp(SmoothFollow * delta, 0f, 1f));
        transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Mathf.Clamp(SmoothCameraRotation * delta, 0f, 1f));
    }
}
