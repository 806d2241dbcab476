/*
 * Draws direction indicators for nearby running and shooting sounds. Every frame, Update sizes the
 * two item groups to the counts of the manager's distance-filtered lists and fills each item from
 * the entry at the same index. An item is shown only when both the local player and the source
 * player exist. It is turned toward the source, measured against the local player's facing.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using MitaTec;
using config;
using UnityEngine.Events;

public class AudioInstructionsWindow : UIWindow
{
    private Transform runAudioParent;
    private GameObject runAudioModel;

    private Transform gunAudioParent;
    private GameObject gunAudioModel;

    public AudioInstructionsWindow()
    {
    }

    public override string GetUIResourcePath()
    {
        return "AudioInstructionsWindow";
    }

    public override void OnInitMenu()
    {
        runAudioParent = TransUIContainer.Find("runAudio");
        // The model objects are templates. Their copies are made under runAudio and gunAudio, not
        // under model.
        runAudioModel = TransUIContainer.Find("model/runAudioItem").gameObject;

        gunAudioParent = TransUIContainer.Find("gunAudio");
        gunAudioModel = TransUIContainer.Find("model/gunAudioItem").gameObject;

        base.OnInitMenu();
    }

    //跑步声
    private void RefreshRunAudioInstructions()
    {
        // Each call reads showRunAudioList again, so the count reflects the distances on this
        // frame.
        runAudioParent.SetTransformChildItem(runAudioModel, AudioInstructionsManager.Instance.showRunAudioList.Count, SetRunAudioItem);
    }

    void SetRunAudioItem(GameObject obj, int index)
    {
        // This reads a newly filtered list. It can differ from the one whose count sized the items
        // if distances changed in between.
        AudioInstructionsInfo info = AudioInstructionsManager.Instance.showRunAudioList[index];

        //状态条显示与隐藏
        var m_mySelf = WorldSystem.Instance.GetPlayerSelf();
        if (m_mySelf != null && info.m_playerInfo != null)
        {
            obj.SetActive(true);
            float dirAngle = Utils.SignedAngleBetween(info.m_playerInfo.m_Instance.transform.position - m_mySelf.m_Instance.transform.position,
                m_mySelf.m_Instance.transform.forward, transform.up);
            // The -90 offset means a dirAngle of 0 gives the item a z rotation of -90°.
            obj.transform.localRotation = Quaternion.Euler(0, 0, dirAngle - 90);
        }
        else
        {
            obj.SetActive(false);
        }
    }
    
    //射击声
    private void RefreshGunAudioInstructions()
    {
        // Works the same way as the running-sound refresh, but uses the shooting list and its
        // model.
        gunAudioParent.SetTransformChildItem(gunAudioModel, AudioInstructionsManager.Instance.showGunAudioList.Count, SetGunAudioItem);
    }

    void SetGunAudioItem(GameObject obj, int index)
    {
        AudioInstructionsInfo info = AudioInstructionsManager.Instance.showGunAudioList[index];

        //状态条显示与隐藏
        var m_mySelf = WorldSystem.Instance.GetPlayerSelf();
        if (m_mySelf != null && info.m_playerInfo != null)
        {
            obj.SetActive(true);
            float dirAngle = Utils.SignedAngleBetween(info.m_playerInfo.m_Instance.transform.position - m_mySelf.m_Instance.transform.position,
                m_mySelf.m_Instance.transform.forward, transform.up);
            obj.transform.localRotation = Quaternion.Euler(0, 0, dirAngle - 90);
        }
        else
        {
            obj.SetActive(false);
        }
    }

    /// <summary>
    /// The items are rebuilt every frame, so the indicators track both players as they move.
    /// </summary>
    void Update()
    {
        RefreshRunAudioInstructions();
        RefreshGunAudioInstructions();
    }

    protected override void OnOpened()
    {
        base.OnOpened();
    }

    protected override void OnClosed()
    {
        base.OnClosed();
    }
}
