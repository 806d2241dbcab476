/*
 * Lazily created singleton registry of transmit points, keyed by a random 64-bit ID. Init attaches
 * an ElevatorSprite or StairsSprite to each child of the "ElevatorTigger" and "StairsTrigger"
 * scene objects through CreateTransmit, which also registers it. Lookups filter the registry by
 * component type and floor Num. TTransmitPoint.OnDestroy removes entries as their objects go away.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class TransmitPointManager
{
    private static TransmitPointManager instance;
    public Dictionary<long, TTransmitPoint> transmitList = new Dictionary<long, TTransmitPoint>();

    private TransmitPointManager() { }

    public static TransmitPointManager Instance
    {
        get {
            if (instance == null)
            {
                instance = new TransmitPointManager();
            }
            return instance;
        }
    }

    /// <summary>
    /// Each child becomes one point whose Num is its sibling index, so the first child under each
    /// parent is floor 0. A missing parent object is skipped without any log.
    /// </summary>
    public void Init()
    {
        var elevatorGO = GameObject.Find("ElevatorTigger");
        if (elevatorGO != null)
        {
            var trans = elevatorGO.transform;
            var childCount = trans.childCount;

            for (int i = 0; i < childCount; ++i)
            {
                var childGo = trans.GetChild(i).gameObject;
                childGo.layer = 14;
                var guid = GenerateIntID();
                CreateTransmit<ElevatorSprite>(guid, i, childGo);
            }
        }

        var stairsGO = GameObject.Find("StairsTrigger");
        if (stairsGO != null)
        {
            var trans = stairsGO.transform;
            var childCount = trans.childCount;

            for (int i = 0; i < childCount; ++i)
            {
                var childGo = trans.GetChild(i).gameObject;
                childGo.layer = 14;
                var guid = GenerateIntID();
                CreateTransmit<StairsSprite>(guid, i, childGo);
            }
        }
    }

    /// <summary>
    /// A repeated guid logs an error and returns the stored point cast to T, which is null if it
    /// was registered as another subclass. Otherwise the object is renamed to the type name plus
    /// guid, such as "StairsSprite123", and starts active.
    /// </summary>
    public T CreateTransmit<T>(long guid, int num, GameObject obj) where T : TTransmitPoint
    {
        if (transmitList.ContainsKey(guid))
        {
            GameLogger.ErrorLog("重复创建传送点");
            return transmitList[guid] as T;
        }

        var type = typeof(T);
        obj.name = type.Name + guid;
        T trans = obj.AddComponent<T>();
        trans.ID = guid;
        trans.Num = num;
        trans.IsActive = true;
        transmitList.Add(guid, trans);

        return trans;
    }


    /// <summary>
    /// Returns the first point of type T with that Num in dictionary enumeration order, or null
    /// when none matches.
    /// </summary>
    public T GetTransmitByFloorNum<T>(int num) where T : TTransmitPoint
    {
        foreach (TTransmitPoint trans in transmitList.Values)
        {
            if (trans is T)
            {
                if (trans.Num == num)
                {
                    return trans as T;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Numbers above 3 address elevators offset by 4, and the rest address stairs directly: num 5
    /// looks up ElevatorSprite Num 1, and num 2 looks up StairsSprite Num 2. The result is the
    /// local Y rotation in degrees, or 0 when no point matches.
    /// </summary>
    public float GetTransmitRotY(int num)
    {
        var transmitNum = num;
        if (num > 3)
        {
            transmitNum = num - 4;
            ElevatorSprite trans = GetTransmitByFloorNum<ElevatorSprite>(transmitNum);
            if (trans)
            {
                return trans.transform.localRotation.eulerAngles.y;
            }
            return 0;
        }
        else
        {
            transmitNum = num;
            StairsSprite trans = GetTransmitByFloorNum<StairsSprite>(transmitNum);
            if (trans)
            {
                return trans.transform.localRotation.eulerAngles.y;
            }
            return 0;
        }
    }

    public List<T> GetAllTranspoint<T>() where T : TTransmitPoint
    {
        List<T> list = new List<T>();
        foreach (TTransmitPoint trans in transmitList.Values)
        {
            if (trans is T)
            {
                list.Add(trans as T);
            }
        }
        return list;
    }

    /// <summary>
    /// Picks the active stairs with the smallest distance between local positions; the strict
    /// comparison keeps the earlier one on ties. Returns null when there is no player or no active
    /// stairs.
    /// </summary>
    public StairsSprite FindNearStairs()
    {
        StairsSprite nearStairs = null;
        List<StairsSprite> stairsList = GetAllTranspoint<StairsSprite>();
        float dis = 1000000f;
        var player = MitaTec.WorldSystem.Instance.GetPlayerSelf();
        if (player != null)
        {
            for (int i = 0; i < stairsList.Count; i++)
            {
                float playerDisToStairs = Vector3.Distance(player.m_Instance.transform.localPosition, stairsList[i].transform.localPosition);
                if (playerDisToStairs < dis && stairsList[i].IsActive)
                {
                    dis = playerDisToStairs;
                    nearStairs = stairsList[i];
                }
            }
        }
  
        return nearStairs;
    }

    /// <summary>
    /// Reads the first 8 bytes of a fresh GUID as a long, so IDs can be negative.
    /// </summary>
    private long GenerateIntID()
    {
        var buffer = System.Guid.NewGuid().ToByteArray();
        return System.BitConverter.ToInt64(buffer, 0);
    }    
}
