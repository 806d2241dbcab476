/*
 * Drop attached to a dead body that acts as its own loot group, using its guid as the group id and
 * holding the item list that DropBaseManager checks before listing it.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 尸体掉落物结构
/// </summary>
public class TCarcassDrop : TDropBase,IDropGroupBase
{
    private List<BagItemInfo> _dropItemList = new List<BagItemInfo>();

    /// <summary>
    /// The carcass's guid is its group id, which curCheckedDropGroup matches against.
    /// </summary>
    public long instanceId
    {
        get
        {
            return guid;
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
