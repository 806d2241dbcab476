using UnityEngine;

/// <summary>
/// The spread of the crosshair: it rests at minValue, and Play kicks it out to maxValue, from where
/// it settles back to minValue over duration seconds.
/// </summary>
public class AimAnimation : MonoBehaviour
{
    public float minValue;
    public float maxValue;
    public float duration = 0.1f;

    float m_time = float.MaxValue;

    /// <summary>
    /// The current spread.
    /// </summary>
    public float value
    {
        get
        {
            float factor = duration > 0f ? Mathf.Clamp(m_time / duration, 0f, 1f) : 1f;
            return Mathf.Lerp(maxValue, minValue, factor);
        }
    }

    public void Play()
    {
        m_time = 0f;
    }

    void Update()
    {
        if (m_time < duration)
        {
            m_time += Time.deltaTime;
        }
    }
}
