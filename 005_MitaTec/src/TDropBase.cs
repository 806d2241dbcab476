/*
 * Base component for every drop, carrying the guid that keys it in DropBaseManager.dropList and
 * removing that entry when the object is destroyed.
 */
using UnityEngine;
using System.Collections.Generic;


/// <summary>
/// 掉落物基类
/// </summary>
public class TDropBase : MonoBehaviour
{
    /// <summary>
    /// 唯一id
    /// </summary>
    public long guid;

    /// <summary>
    /// Keeps destroyed drops out of dropList; a guid already cleared by DestroyAllDrop is skipped.
    /// </summary>
    void OnDestroy()
    {
        if(DropBaseManager.Instance.dropList.ContainsKey(guid))
        {
            DropBaseManager.Instance.dropList.Remove(guid);
        }
    }
}
