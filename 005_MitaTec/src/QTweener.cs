using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// A timed UI animation: while playing, its factor runs from 0 to 1 over duration seconds; then it
/// starts over when it loops, or stops and raises OnPlayEnd. It plays only while enabled.
/// </summary>
public class QTweener : MonoBehaviour
{
    public float duration = 1f;
    public bool loop;
    public UnityEvent OnPlayEnd = new UnityEvent();

    float m_time;
    bool m_playing;

    /// <summary>
    /// How far the animation is, from 0 at its start to 1 at its end.
    /// </summary>
    public float factor
    {
        get { return duration > 0f ? Mathf.Clamp(m_time / duration, 0f, 1f) : 1f; }
    }

    /// <summary>
    /// Plays from startTime seconds into the animation.
    /// </summary>
    public void Play(float startTime)
    {
        PlayForward(startTime);
    }

    public void PlayForward(float startTime)
    {
        m_time = startTime;
        m_playing = true;
        enabled = true;
    }

    /// <summary>
    /// Stops the animation and puts it at time seconds.
    /// </summary>
    public void Reset(float time)
    {
        m_time = time;
        m_playing = false;
    }

    void Update()
    {
        if (!m_playing)
        {
            return;
        }
        m_time += Time.deltaTime;
        if (m_time < duration)
        {
            return;
        }
        if (loop && duration > 0f)
        {
            m_time %= duration;
            return;
        }
        m_time = duration;
        m_playing = false;
        OnPlayEnd.Invoke();
    }
}
