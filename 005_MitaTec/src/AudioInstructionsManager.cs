/*
 * Holds two lists of per-player sound entries, one for running and one for shooting, in a lazily
 * created singleton. The show lists filter each list to entries within 10 units of the local
 * player. They run the filter again on every read, so each read gives a new list. Distance is read
 * live from both players' transforms. When either player is missing the distance is 100, which
 * always drops the entry out of the show lists. Lookups and removals search by player id and act
 * on the first match only.
 */
using System;
using System.Collections.Generic;
using MitaTec;
using UnityEngine;
/// <summary>
/// 声音指示管理类
/// </summary>
public class AudioInstructionsManager
{
    private static AudioInstructionsManager _instance;
    public static AudioInstructionsManager Instance
    {
        get
        {
            if (_instance == null)
                _instance = new AudioInstructionsManager();
            return _instance;
        }
    }

    public List<AudioInstructionsInfo> showRunAudioList
    {
        get
        {
            // Builds a new list on every read. Callers that read the count and then index it get
            // two separate results.
            List<AudioInstructionsInfo> audiolist = runAudioList.FindAll(p => p.distance <= 10);
            return audiolist;
        }
    }

    public List<AudioInstructionsInfo> showGunAudioList
    {
        get
        {
            List<AudioInstructionsInfo> audiolist = gunAudioList.FindAll(p => p.distance <= 10);
            return audiolist;
        }
    }

    //跑步声
    public List<AudioInstructionsInfo> runAudioList = new List<AudioInstructionsInfo>();
    //射击声
    public List<AudioInstructionsInfo> gunAudioList = new List<AudioInstructionsInfo>();

    public AudioInstructionsInfo GetRunAudioInfoById(Int64 id)
    {
        for (int i = 0; i < runAudioList.Count; i++)
        {
            // A linear search that returns the first match. If an id was added twice, only one
            // entry is found and removed per call.
            if (runAudioList[i].playerId == id) //如果存在该玩家的info 则返回
            {
                return runAudioList[i];
            }
        }

        return null; //不存在则返回null
    }

    public void RemoveRunAudioInfoById(Int64 id)
    {
        AudioInstructionsInfo audioInfo = GetRunAudioInfoById(id); //先取得指定的播放info
        if (audioInfo != null) //如果info存在 则移除某个info
            runAudioList.Remove(audioInfo);
    }

    public AudioInstructionsInfo GetGunAudioInfoById(Int64 id)
    {
        for (int i = 0; i < gunAudioList.Count; i++)
        {
            if (gunAudioList[i].playerId == id) //如果存在该玩家的info 则返回
            {
                return gunAudioList[i];
            }
        }

        return null; //不存在则返回null
    }

    public void RemoveGunAudioInfoById(Int64 id)
    {
        AudioInstructionsInfo audioInfo = GetGunAudioInfoById(id); //先取得指定的播放info
        if (audioInfo != null) //如果info存在 则移除某个info
            gunAudioList.Remove(audioInfo);
    }
}

/// <summary>
/// 播放声音玩家信息
/// </summary>
public class AudioInstructionsInfo
{
    public Int64 playerId;
    public UserInfo m_playerInfo;

    //获取本地玩家和其他玩家距离
    public float distance
    {
        get
        {
            UserInfo m_mySelf = WorldSystem.Instance.GetPlayerSelf();
            if (m_mySelf != null && m_playerInfo != null)
            {
                return Vector3.Distance(m_mySelf.m_Instance.transform.localPosition, m_playerInfo.m_Instance.transform.localPosition);
            }
            else
            {
                // 100 is above the 10-unit cutoff, so an entry whose players are missing is never
                // shown.
                return 100f;
            }
        }
    }
}
