using UnityEngine;

/// <summary>
/// Counts the frames of each second in debug builds and keeps the last rate, shown in the top-left
/// corner.
/// </summary>
public class FPSCounter : MonoBehaviour
{
    int m_frames;
    float m_time;

    public float fps { get; private set; }

    void Update()
    {
        m_frames++;
        m_time += Time.deltaTime;
        if (m_time >= 1f)
        {
            fps = m_frames / m_time;
            m_frames = 0;
            m_time = 0f;
        }
    }

    void OnGUI()
    {
        GUI.Label(new Rect(10f, 10f, 120f, 20f), string.Format("FPS {0:F1}", fps));
    }
}
