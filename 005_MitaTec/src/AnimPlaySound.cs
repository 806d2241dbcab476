/*
 * Lets a component play a UI sound by id through the shared sound manager.
 */
using UnityEngine;

public class AnimPlaySound : MonoBehaviour
{
    public void PlaySound(int soundId)
    {
        UISoundManager.Instance.PlaySound(soundId);
    }
}
