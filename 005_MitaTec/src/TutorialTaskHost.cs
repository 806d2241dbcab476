using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using MitaTec;

/// <summary>
/// Runs the steps of a guide one after another and gives them what they share: coroutines, the
/// move signs, and the local player.
/// </summary>
public class TutorialTaskHost : MonoBehaviour
{
    protected readonly List<TutorialTask> tasks = new List<TutorialTask>();
    private readonly List<GameObject> m_guideSigns = new List<GameObject>();
    private int m_current = -1;

    public void setStartCoroutine(IEnumerator routine)
    {
        StartCoroutine(routine);
    }

    /// <summary>
    /// The move sign of the given number, made when first asked for.
    /// </summary>
    public GameObject getOrCreatGuideSetpSign(int index)
    {
        while (m_guideSigns.Count <= index)
        {
            GameObject sign = new GameObject("GuideMoveStep" + m_guideSigns.Count);
            sign.AddComponent<GuideMoveStep>();
            sign.SetActive(false);
            m_guideSigns.Add(sign);
        }
        return m_guideSigns[index];
    }

    public UserInfo getSelfPlayer()
    {
        return WorldSystem.Instance.GetPlayerSelf();
    }

    /// <summary>
    /// Starts the first step.
    /// </summary>
    public virtual void StartTasks()
    {
        m_current = -1;
        NextTask();
    }

    /// <summary>
    /// Starts the step after the current one; after the last step nothing runs.
    /// </summary>
    public void NextTask()
    {
        m_current++;
        if (m_current < tasks.Count)
        {
            tasks[m_current].start();
        }
    }

    /// <summary>
    /// No further step starts; coroutines stop and the move signs are hidden.
    /// </summary>
    public void StopTasks()
    {
        m_current = tasks.Count;
        StopAllCoroutines();
        foreach (GameObject sign in m_guideSigns)
        {
            if (sign != null)
            {
                sign.SetActive(false);
            }
        }
    }
}
