/*
 * Pools "effect/god_mode" particle objects. Create takes one from the queue, or when the queue is
 * empty instantiates one for the player plus two spares. It then attaches the effect, plays it,
 * and after 5 seconds stops it, detaches it and returns it to the queue. Coroutines run on the
 * MonoBehaviour found on the object named "main".
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class InvincibleEffects
{
    static Queue<GameObject> s_buffers = new Queue<GameObject>();
    static GameObject mPrefab = null;
    static MonoBehaviour s_mono = null;
    public static void Create(GameObject player)
    {
        GameObject effect = null;
        if (s_buffers.Count > 0)
        {
            effect = s_buffers.Dequeue();
        }
        else
        {
            if(mPrefab==null)
                mPrefab = Resources.Load<GameObject>("effect/god_mode");
            if (mPrefab != null)
            {
                // This one is a child of the player and is not marked DontDestroyOnLoad until it
                // returns to the pool.
                effect = GameObject.Instantiate(mPrefab, player.transform);
                for (int i = 0; i < 2; ++i)
                {
                    GameObject e = GameObject.Instantiate(mPrefab);
                    GameObject.DontDestroyOnLoad(e);
                    s_buffers.Enqueue(e);
                    e.SetActive(false);
                }
            }
        }
        if (effect != null)
        {
            effect.SetActive(true);
            effect.transform.SetParent(player.transform);
            effect.transform.localPosition = Vector3.zero;
            effect.GetComponentInChildren<ParticleSystem>().Play();
            if (s_mono == null)
            {
                s_mono = GameObject.Find("main").GetComponent<MonoBehaviour>();
            }
            if (s_mono != null)
            {
                // Without a runner, the effect stays active and never goes back to the queue.
                s_mono.StartCoroutine(WaitToCancel(effect));
            }
        }
    }

    private static IEnumerator WaitToCancel(GameObject effect)
    {
        yield return new WaitForSeconds(5f);
        // If the effect was destroyed meanwhile, for example along with the player, Unity's null
        // check skips it and it is not re-queued.
        if(effect!= null)
        {
            effect.GetComponentInChildren<ParticleSystem>().Stop();
            effect.transform.SetParent(null);
            GameObject.DontDestroyOnLoad(effect);
            effect.SetActive(false);
            s_buffers.Enqueue(effect);
        }
    }
}
