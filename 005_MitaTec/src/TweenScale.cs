using UnityEngine;

/// <summary>
/// Scales an object between two scales over duration seconds: forward from "from" to "to", in
/// reverse back, each run continuing from where the tween stands.
/// </summary>
public class TweenScale : MonoBehaviour
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;
    public float duration = 1f;

    float m_factor;
    float m_direction;

    public void PlayForward()
    {
        m_direction = 1f;
        enabled = true;
    }

    public void PlayReverse()
    {
        m_direction = -1f;
        enabled = true;
    }

    void Update()
    {
        if (m_direction == 0f)
        {
            return;
        }
        m_factor = duration > 0f ? Mathf.Clamp(m_factor + m_direction * Time.deltaTime / duration, 0f, 1f) : (m_direction > 0f ? 1f : 0f);
        transform.localScale = Vector3.Lerp(from, to, m_factor);
        if ((m_direction > 0f && m_factor >= 1f) || (m_direction < 0f && m_factor <= 0f))
        {
            m_direction = 0f;
        }
    }
}
