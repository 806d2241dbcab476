using UnityEngine;

/// <summary>
/// The move sign of the guide: a line on the ground from baseObj (the player) to aimObj, redrawn
/// every frame while both are set.
/// </summary>
public class GuideMoveStep : MonoBehaviour
{
    /// <summary>
    /// Height of the line above the two positions.
    /// </summary>
    private const float LineHeight = 0.1f;

    public GameObject aimObj;
    public GameObject baseObj;

    private LineRenderer m_line;

    private void Awake()
    {
        m_line = gameObject.CheckOrAddComponent<LineRenderer>();
        m_line.startWidth = 0.3f;
        m_line.endWidth = 0.3f;
        m_line.SetColors(Color.yellow, Color.green);
        m_line.SetVertexCount(2);
    }

    private void Update()
    {
        if (aimObj == null || baseObj == null)
        {
            return;
        }
        m_line.SetPosition(0, baseObj.transform.position + Vector3.up * LineHeight);
        m_line.SetPosition(1, aimObj.transform.position + Vector3.up * LineHeight);
    }

    /// <summary>
    /// Starts the sign over for a new target: the line is redrawn at once and effects under the
    /// sign play from their beginning.
    /// </summary>
    public void reEmit()
    {
        Update();
        foreach (ParticleSystem particle in GetComponentsInChildren<ParticleSystem>())
        {
            particle.Stop();
            particle.Play();
        }
    }
}
