/*
 * Loot group that gathers the loose item and equipment drops near the player under the fixed id
 * NearDropGroupInstanceId, so the panel can select it like a carcass group.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 附近掉落物结构
/// </summary>
public class TNearDropGroup : IDropGroupBase
{
    private List<BagItemInfo> _dropItemList = new List<BagItemInfo>();

    public long instanceId
    {
        get
        {
            // A constant, so each dropGroupList read has at most one nearby-drop group and a
            // selection of it survives rebuilds.
            return DropBaseManager.NearDropGroupInstanceId;
        }
    }
    public List<BagItemInfo> dropItemList
    {
        get
        {
            return _dropItemList;
        }
        set
        {
            _dropItemList = value;
        }
    }

}
