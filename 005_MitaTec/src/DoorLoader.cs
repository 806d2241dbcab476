/*
 * Lazily created singleton that caches door prefabs loaded from Resources by path and returns a
 * fresh instance of the cached prefab on each LoadDoor call. ClearDoorPool destroys the cached
 * entries and empties the cache, so later loads read from Resources again.
 */
using UnityEngine;
using System.Collections.Generic;

public class DoorLoader
{
    private static DoorLoader _instance;
    public static DoorLoader Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new DoorLoader();
            }
            return _instance;
        }
    }

    //路径为键值，值为加载的预制体
    private Dictionary<string, GameObject> doorResourcePoolDic = new Dictionary<string, GameObject>();

    public GameObject LoadDoor(string path)
    {
        GameObject go = null;

        // Reuses a cached prefab only when the path is present and its entry is not null.
        if (doorResourcePoolDic.ContainsKey(path) && doorResourcePoolDic[path] != null)
        {
            GameObject go2 = GameObject.Instantiate<GameObject>(doorResourcePoolDic[path]);
            go = go2;
        }
        else
        {
            // The first request for a path loads it from Resources and caches the result under
            // that path.
            GameObject prefab = Resources.Load<GameObject>(path);
            doorResourcePoolDic.Add(path, prefab);

            GameObject go2 = GameObject.Instantiate<GameObject>(prefab);
            go = go2;
        }

        return go;
    }

    /// <summary>
    /// Destroys the cached prefab objects themselves, then forgets every path.
    /// </summary>
    public void ClearDoorPool()
    {
        List<string> rsKeyList = new List<string>();

        foreach (string key in doorResourcePoolDic.Keys)
            rsKeyList.Add(key);
        
        for (int i = 0; i < rsKeyList.Count; i++)
        {
            GameObject go = doorResourcePoolDic[rsKeyList[i]];
            if (go != null)
                GameObject.Destroy(go);
        }

        doorResourcePoolDic.Clear();
    }
}
