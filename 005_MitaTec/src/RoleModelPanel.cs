/*
 * Shows up to four 3D character models in slots under a prefab loaded on first use: slot 0 holds
 * the main player, and slots 1 to 3 hold teammates. SetMainPlayer parents the hero model into slot
 * 0 and applies the equipped fashions. AddMember, RemoveMember and ClearMember manage the teammate
 * slots. mMemberPlayers tracks the model in each slot, and mMemberIndex maps each teammate's
 * player id to its slot. When a teammate enters or leaves, the code tells the main window's team
 * panel the slot index. Teammates joining also pass along a screen position for that panel.
 */
using System.Collections.Generic;
using UnityEngine;
using EquipmentSystem;
using FashionSystem;
using System;

/// <summary>
/// 3d人物面板
/// </summary>
public class RoleModelPanel : MonoBehaviour
{
    private const int MaxPlayerCnt = 4;

    private static RoleModelPanel instance = null;
    private Camera camera;
    private Transform[] roleTrans;
    /// <summary>
    /// Lazily instantiates the panel prefab and adds this component. Adding the component runs
    /// Awake on an active object, so roleTrans is filled before the instance is returned.
    /// </summary>
    public static RoleModelPanel Instance()
    {
        if (instance == null)
        {
            GameObject resGo = Resources.Load<GameObject>("perfabs/ui/RoleModelPanel");
            GameObject go = GameObject.Instantiate<GameObject>(resGo);
            instance = go.AddComponent<RoleModelPanel>();
        }
        return instance;
    }

    private void Awake()
    {
        //通过脚本实例化预设，使角色位置始终在当前相机视野内（可能存在大片地图街景角色超出视野的问题）
        Transform tField = transform;
        camera = tField.Find("Camera").GetComponent<Camera>();
        roleTrans = new Transform[MaxPlayerCnt];
        roleTrans[0] = tField.Find("3DCharacter_Main");
        // Teammate slots are found by name, as "3DCharacter_sub1" to "3DCharacter_sub3". A missing
        // child leaves a null entry, which Show and Close skip.
        for (int i = 1; i < MaxPlayerCnt; i++)
        {
            roleTrans[i] = tField.Find("3DCharacter_sub" + i);
        }
    }

    /// <summary>
    /// 显示
    /// </summary>
    public void Show()
    {
        for (int i = 0; i < MaxPlayerCnt; i++)
        {
            if (roleTrans[i] != null)
            {
                roleTrans[i].gameObject.SetActive(true);
            }
        }
    }

    /// <summary>
    /// 关闭
    /// </summary>
    public void Close()
    {
        for (int i = 0; i < MaxPlayerCnt; i++)
        {
            if (roleTrans[i] != null)
            {
                roleTrans[i].gameObject.SetActive(false);
            }
        }
    }

    public void SetMainPlayer(CharacterAppearance mainChar)
    {
        // Clears the previous hero's slot before storing the new one. The field initializer
        // guarantees that mMemberPlayers itself is never null here.
        if (mMemberPlayers[0] != null)
        {
            mMemberPlayers[0] = null;
            roleTrans[0].DestoryAllChildren();
        }
        mMemberPlayers[0] = mainChar;
        //hero
        if (HeroProperty.Instance.GetPropertyItem(PropertyType.roleId) != null)
        {
            RoleModelInfo roleInfo = CreateRoleManager.Instance.GetRoleModelInfoById(HeroProperty.Instance.GetPropertyItem(PropertyType.roleId).Value);
            // The EquipHandle object is not stored; only its constructor runs against the character.
            EquipHandle heroEquipHandle = new EquipHandle(mainChar.gameObject, roleInfo.sex);
        }
        // Resets the local transform so the model sits exactly on the slot anchor, whatever its
        // earlier world placement was.
        mainChar.gameObject.transform.SetParent(roleTrans[0]);
        mainChar.gameObject.transform.localPosition = Vector3.zero;
        mainChar.gameObject.transform.localRotation = Quaternion.identity;
        mainChar.gameObject.transform.localScale = Vector3.one;
        //hero fashions
        Dictionary<FashionType, FashionBase> f = FashionManager.Instance.CurOnEquips();
        var it = f.GetEnumerator();
        while (it.MoveNext())
        {
            FashionBase fashion = it.Current.Value;
            // Fashion types with no equipped item are skipped. Apply is called once, after every
            // SetFashion call.
            if (fashion != null)
            {
                mainChar.SetFashion(it.Current.Key, fashion.modelCfg.model, fashion.modelCfg.color);
            }
        }
        mainChar.Apply();
    }

    /// <summary>
    /// 更新主角形象
    /// </summary>
    public void UpdateMainPlayer()
    {
        // Does nothing until SetMainPlayer has stored a hero in slot 0.
        if (mMemberPlayers == null || mMemberPlayers[0] == null)
        {
            return;
        }
        //hero fashions
        Dictionary<FashionType, FashionBase> f = FashionManager.Instance.CurOnEquips();
        var it = f.GetEnumerator();
        while (it.MoveNext())
        {
            FashionBase fashion = it.Current.Value;
            if (fashion != null)
            {
                mMemberPlayers[0].SetFashion(it.Current.Key, fashion.modelCfg.model, fashion.modelCfg.color);
            }
        }
        mMemberPlayers[0].Apply();
    }

    /// <summary>
    /// 是否已经添加到playerID
    /// </summary>
    /// <returns></returns>
    public bool HasMember(long playerid)
    {
        return mMemberIndex.ContainsKey(playerid);
    }

    /// <summary>
    /// 获取索引所对应的playerID
    /// </summary>
    /// <returns></returns>
    public long GetPlayerIdByIndex(int index)
    {
        // Linear scan over teammates. Slot 0 is never stored in mMemberIndex, so index 0 or any
        // empty slot returns -1.
        foreach (var tKV in mMemberIndex)
        {
            if (tKV.Value == index)
            {
                return tKV.Key;
            }
        }
        return -1;
    }

    /// <summary>
    /// 添加队友形象
    /// </summary>
    public void AddMember(long playerid, string playerName, CharacterAppearance memChar)
    {
        // Takes the first free slot from 1 upward. If all three teammate slots are full, the model
        // is neither parented nor indexed and the panel is not notified.
        for (int i = 1; i < MaxPlayerCnt; i++)
        {
            if (mMemberPlayers[i] == null)
            {
                mMemberPlayers[i] = memChar;
                // A player id that is already present is moved to the new slot, with a warning.
                if (mMemberIndex.ContainsKey(playerid))
                {
                    GameLogger.WarnLog("AddMember --- player not delete: " + playerid);
                    mMemberIndex[playerid] = i;
                }
                else
                {
                    mMemberIndex.Add(playerid, i);
                }
                memChar.gameObject.transform.SetParent(roleTrans[i]);
                memChar.gameObject.transform.localPosition = Vector3.zero;
                memChar.gameObject.transform.localRotation = Quaternion.identity;
                memChar.gameObject.transform.localScale = Vector3.one;

                var screenPoint = camera.WorldToScreenPoint(roleTrans[i].transform.localPosition);
                // Converts to coordinates centred on the screen with y pointing down, then divides
                // by UIController.Scaler. For example, on a 1920x1080 screen a point at (1200,
                // 300) becomes (240, 240) / Scaler.
                var nguiPos = new Vector2(screenPoint.x - Screen.width / 2, (Screen.height / 2 - screenPoint.y)) / UIController.Scaler;
                UIController.Instance.MainWindow.teamPanel.OnMemberIn(i, playerid, playerName, nguiPos);
                break;
            }
        }
    }

    /// <summary>
    /// 移除队友（除过playerid以外所有队友）
    /// </summary>
    public void RemoveMember(long[] playerid)
    {
        // Copies the keys first so entries can be removed from mMemberIndex inside the loop. The
        // ids passed in are the ones kept. For example, with members {A:1, B:2} and playerid [A],
        // only B is removed from slot 2.
        List<long> memberIDs = new List<long>(mMemberIndex.Keys);
        for (int i = 0; i < playerid.Length; i++)
        {
            if (memberIDs.Contains(playerid[i]))
            {
                memberIDs.Remove(playerid[i]);
            }
        }
        for (int i = 0; i < memberIDs.Count; i++)
        {
            int index = mMemberIndex[memberIDs[i]];
            mMemberIndex.Remove(memberIDs[i]);
            mMemberPlayers[index] = null;
            roleTrans[index].DestoryAllChildren();
            UIController.Instance.MainWindow.teamPanel.OnMemeberOut(index);
        }
    }

    /// <summary>
    /// 清空队员
    /// </summary>
    public void ClearMember()
    {
        // Resets only the teammate slots, leaving the main player in slot 0. Unlike RemoveMember,
        // it does not notify teamPanel.
        for (int i = 1; i < MaxPlayerCnt; i++)
        {
            mMemberPlayers[i] = null;
            roleTrans[i].DestoryAllChildren();
        }
        mMemberIndex.Clear();
    }

    /// <summary>
    /// Indexed in parallel with roleTrans, so slot i's model sits under roleTrans[i].
    /// </summary>
    private CharacterAppearance[] mMemberPlayers = new CharacterAppearance[MaxPlayerCnt];
    /// <summary>
    /// Player id mapped to a teammate slot in the range 1 to 3.
    /// </summary>
    private Dictionary<long, int> mMemberIndex = new Dictionary<long, int>();
}
