/*
 * Lazily created singleton that plays a configured music entry on the shared UI audio source.
 * PlaySound looks up the entry by id, loads its clip by path and applies the entry's loop flag at
 * full volume.
 */
using UnityEngine;

using config;
public class UISoundManager
{
    private static UISoundManager _instance;

    private UISoundManager()
    {
    }

    public static UISoundManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new UISoundManager();
            }
            return _instance;
        }
    }

    public void PlaySound(int id)
    {
        // GetInt returns 0 for an unset key, so sound stays off and playback is stopped until this
        // preference is stored nonzero.
        if (PlayerPrefs.GetInt("battleSound") == 0)
        {
            UIController.UIAudioSource.Stop();
            return;
        }
        var cfg = (Music)Singleton<PBConfigReader>.Instance().GetMusicDataById(id);
        AudioClip clip = LoadManager.Instance.LoadAudioClip(cfg.path);
        // If the clip fails to load, whatever is already playing continues unchanged.
        if (clip != null)
        {
            UIController.UIAudioSource.clip = clip;
            UIController.UIAudioSource.loop = cfg.isloop;
            UIController.UIAudioSource.volume = 1.0f;
            UIController.UIAudioSource.Play();
        }
    }
}
