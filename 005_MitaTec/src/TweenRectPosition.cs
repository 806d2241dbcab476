using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Moves and resizes a UI element between two states over duration seconds: forward from the From
/// values to the To values, in reverse back. Each run continues from where the tween stands; when
/// it reaches its end it calls the delegates in onFinished.
/// </summary>
public class TweenRectPosition : MonoBehaviour
{
    public Vector3 anchoredPosition3DFrom;
    public Vector3 anchoredPosition3DTo;
    public Vector2 sizeDeltaFrom;
    public Vector2 sizeDeltaTo;
    public float duration = 1f;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    float m_factor;
    float m_direction;

    public void Play(bool forward)
    {
        m_direction = forward ? 1f : -1f;
        enabled = true;
    }

    public void PlayForward()
    {
        Play(true);
    }

    public void PlayReverse()
    {
        Play(false);
    }

    void Update()
    {
        if (m_direction == 0f)
        {
            return;
        }
        m_factor = duration > 0f ? Mathf.Clamp(m_factor + m_direction * Time.deltaTime / duration, 0f, 1f) : (m_direction > 0f ? 1f : 0f);
        RectTransform rect = transform as RectTransform;
        if (rect != null)
        {
            rect.anchoredPosition3D = Vector3.Lerp(anchoredPosition3DFrom, anchoredPosition3DTo, m_factor);
            rect.sizeDelta = sizeDeltaFrom + (sizeDeltaTo - sizeDeltaFrom) * m_factor;
        }
        if ((m_direction > 0f && m_factor >= 1f) || (m_direction < 0f && m_factor <= 0f))
        {
            m_direction = 0f;
            foreach (EventDelegate callback in onFinished.ToArray())
            {
                callback.Execute();
            }
        }
    }
}
