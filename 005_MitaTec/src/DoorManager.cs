/*
 * Lazily created singleton registry of TDoor components keyed by door id. It creates doors from
 * prefab paths, looks them up, finds the one nearest the local player and tells which side of a
 * door the player is on. Entries are added in CreateDoor and removed by TDoor.OnDestroy.
 */
using UnityEngine;
using System.Collections.Generic;
using MitaTec;

public class DoorManager
{
    private static DoorManager _instance;
    public static DoorManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new DoorManager();
            }
            return _instance;
        }
    }

    /// <summary>
    /// Maps door id to its component; TDoor.OnDestroy removes entries.
    /// </summary>
    public Dictionary<int, TDoor> doorDic = new Dictionary<int, TDoor>();

    private DoorManager()
    {
    }

    /// <summary>
    /// 创建门
    /// </summary>
    /// <param name="id">门的id</param>
    /// <param name="modelPath">门的路径</param>
    /// <param name="pos">位置</param>
    /// <param name="rotaY">门的角度</param>
    /// <returns></returns>
    public TDoor CreateDoor(int id, string modelPath, Vector3 pos, float rotaY)
    {
        //已存在则直接返回
        if (doorDic.ContainsKey(id))
        {
            // An existing id returns the stored door unchanged; the path, position and angle given
            // are ignored.
            return doorDic[id];
        }

        GameObject go = DoorLoader.Instance.LoadDoor(modelPath);
        // Position and rotation are set in local space; the new instance has no parent, so they
        // match world space.
        go.transform.localPosition = pos;
        go.transform.localRotation = Quaternion.Euler(new Vector3(0, rotaY, 0));
        go.name = "door_" + id;
        // TDoor's Awake runs during AddComponent on an active object, registering the animation
        // states before templateId is set.
        TDoor door = go.AddComponent<TDoor>();
        door.templateId = id;
        doorDic.Add(id, door);
        return door;
    }

    public TDoor FindDoor(int id)
    {
        if (doorDic.ContainsKey(id))
        {
            return doorDic[id];
        }
        return null;
    }

    public bool GetHeroIsOutside(int id)
    {
        UserInfo userInfo = WorldSystem.Instance.GetPlayerSelf();
        if (userInfo != null)
        {
            TDoor door = FindDoor(id);
            // A positive or zero dot product means the player is on the side the door's forward
            // axis points to, which is reported as not outside; behind the door counts as outside.
            float value = Vector3.Dot(door.transform.forward , (userInfo.m_Instance.transform.position - door.transform.position));
            if (value >= 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        return false;
    }

    public TDoor FindNearDoor()
    {
        TDoor nearDoor = null;
        // Only doors closer than 2 units qualify; the bound shrinks to each closer door found, so
        // the nearest wins and ties keep the first found.
        float nearestDis = 2f;
        UserInfo userInfo = WorldSystem.Instance.GetPlayerSelf();
        
        if (userInfo != null)
        {
            foreach (TDoor door in doorDic.Values)
            {
                // Compares localPosition values.
                float distance = Vector3.Distance(userInfo.m_Instance.transform.localPosition, door.transform.localPosition);
                if (distance < nearestDis)
                {
                    nearestDis = distance;
                    nearDoor = door;
                }
            }
        }
        return nearDoor;
    }
}
