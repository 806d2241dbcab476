using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Fills the image on the same object from its current fill amount to a new one over duration
/// seconds.
/// </summary>
public class TweenImgFill : MonoBehaviour
{
    public float duration = 1f;

    float m_from;
    float m_to;
    float m_time;
    bool m_playing;

    public void PlayForward(float to)
    {
        Image image = GetComponent<Image>();
        m_from = image != null ? image.fillAmount : 0f;
        m_to = to;
        m_time = 0f;
        m_playing = true;
        enabled = true;
    }

    void Update()
    {
        if (!m_playing)
        {
            return;
        }
        m_time += Time.deltaTime;
        float factor = duration > 0f ? Mathf.Clamp(m_time / duration, 0f, 1f) : 1f;
        Image image = GetComponent<Image>();
        if (image != null)
        {
            image.fillAmount = Mathf.Lerp(m_from, m_to, factor);
        }
        if (factor >= 1f)
        {
            m_playing = false;
        }
    }
}
