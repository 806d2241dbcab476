/*
 * Drop object for a single configured item, holding the config id and the BagItemInfo that
 * dropGroupList adds to the nearby group.
 */
using UnityEngine;

public class TDrop : TDropBase
{
    public int confId;

    public BagItemInfo itemInfo;
}
