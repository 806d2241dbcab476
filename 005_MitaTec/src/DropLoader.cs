/*
 * Lazily created singleton that caches drop prefabs loaded from Resources by path and returns a
 * fresh instance of the cached prefab on each LoadDrop call. ClearDropPool destroys the cached
 * entries and empties the cache, so later loads read from Resources again.
 */
using UnityEngine;
using System.Collections.Generic;

public class DropLoader 
{
    private static DropLoader _instance;
    public static DropLoader Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new DropLoader();
            }
            return _instance;
        }
    }

    //路径为键值，值为加载的预制体
    private Dictionary<string, GameObject> dropResourcePoolDic = new Dictionary<string, GameObject>();

    public GameObject LoadDrop(string path)
    {
        GameObject go = null;

        // Reuses a cached prefab only when the path is present and its entry is not null.
        if (dropResourcePoolDic.ContainsKey(path) && dropResourcePoolDic[path] != null)
        {
            GameObject go2 = GameObject.Instantiate<GameObject>(dropResourcePoolDic[path]);
            go = go2;
        }
        else
        {
            // The first request for a path loads it from Resources and caches the result under
            // that path.
            GameObject prefab = Resources.Load<GameObject>(path);
            dropResourcePoolDic.Add(path, prefab);

            GameObject go2 = GameObject.Instantiate<GameObject>(prefab);
            go = go2;
        }

        return go;
    }

    /// <summary>
    /// Destroys the cached prefab objects themselves, then forgets every path.
    /// </summary>
    public void ClearDropPool()
    {
        List<string> rsKeyList = new List<string>();

        foreach (string key in dropResourcePoolDic.Keys)
            rsKeyList.Add(key);
        
        for (int i = 0; i < rsKeyList.Count; i++)
        {
            GameObject go = dropResourcePoolDic[rsKeyList[i]];
            if (go != null)
                GameObject.Destroy(go);
        }

        dropResourcePoolDic.Clear();
    }
}
