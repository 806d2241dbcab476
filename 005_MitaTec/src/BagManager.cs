/*
 * Keeps the client's bag state in a lazily created singleton: bag items, picked-up items, five
 * shortcut slots, eight equipment slots and a list of weapon property maximums. The constructor
 * reads the start capacity and the comma-separated maximums from constant config and fills both
 * slot arrays with empty entries. Lookups scan the lists linearly and return the first match or
 * null, and removals reset the current selection when the removed item was selected. UseBagItem
 * turns an item into a BagNetWork request chosen by item type and subtype. Of the declared events,
 * this code raises only the picked-item selection event, from that property's setter.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using MitaTec;
using TrapMessage;


public class BagManager  {

    private static BagManager _instance;
 

    //背包最大容量
    public int BagMaxCount = 5;
    //背包初始容量
    public int BagStartCount;

    //捡起来的道具列表
    public List<BagItemInfo> bagPickedItemList = new List<BagItemInfo>();
    /// <summary>
    /// 背包道具列表
    /// </summary>
    public List<BagItemInfo> bagItemList = new List<BagItemInfo>();

    //当前选中的捡起来的道具
    private BagItemInfo curCheckedBagPickedItem;

    //当前选中的道具
    private BagItemInfo curCheckedBagItem;

    /// <summary>
    /// Raised by the CurCheckedBagPickedItem setter, including when a removal resets the selection
    /// to null.
    /// </summary>
    public System.Action OnCurChecjedPickedItemChanged;
    public System.Action OnBagItemInfoChanged;

    public System.Action OnBagPickedItemListChanged;

    //快捷栏最大容量
    public const int BagShortCutMaxCount = 5;
    /// <summary>
    ///  快捷栏数据
    /// </summary>
    public BagShortCutInfo[] bagShortCutArr = new BagShortCutInfo[BagShortCutMaxCount];

    //装备栏最大容量
    public const int EquipMaxCount = 8;

    /// <summary>
    /// 装备列表
    /// </summary>
    public EquipInfo[] equipArr = new EquipInfo[EquipMaxCount];

    public System.Action OnEquipListChanged;
    public System.Action<int> OnBulletCountChanged;
    public System.Action<long> OnNowWeaponChanged;

    private BagManager()
    {
        // The config text is parsed as a float with the invariant culture and then cast, which
        // truncates toward zero; for example, "12.7" gives 12. Text that is not a number makes
        // float.Parse throw.
        BagStartCount = (int)float.Parse( Singleton<PBConfigReader>.Instance().GetConstantConfigDataById(4).number, System.Globalization.CultureInfo.InvariantCulture);
        for (int i = 0; i < BagShortCutMaxCount; i++)
        {
            BagShortCutInfo info = new BagShortCutInfo();
            // posId is 1-based while the array index is 0-based, so slot 0 has posId 1 and slot 4
            // has posId 5.
            info.posId = i+1;
            info.isEmpty = true;
            bagShortCutArr[i] = info;
        }
        ResetEquipInfo();

        weaponPropMaxValue = new List<int>();
        config.ConstantConfig constantConfig = Singleton<PBConfigReader>.Instance().GetConstantConfigDataById(3);
        // A missing config entry leaves the list empty. For a value like "10,20,30" the list
        // becomes [10,20,30], and a single "15" gives [15].
        if(constantConfig!=null)
        {
            string s = constantConfig.number;
            if (s.Contains(","))
            {
                string[] strs = s.Split(',');
                for (int i = 0; i < strs.Length; i++)
                {
                    weaponPropMaxValue.Add(int.Parse(strs[i]));
                }
            }
            else
            {
                weaponPropMaxValue.Add(int.Parse(s));
            }
        }
      
        
    }

    public static BagManager Instance
    {
        get
        {
            // Created on the first read. Assigning null makes the next read build a new instance,
            // which reads the config again.
            if(_instance == null)
            {
                _instance = new BagManager();
            }
            return _instance;
        }
        set
        {
            _instance = value;
        }
    }

    public long curPickedPlayerId = 0;
    public int curPickId = 0;
    public int curPickType = 0;
    public int eleCardNum;

    //当前选中的捡起来的道具
    public BagItemInfo CurCheckedBagPickedItem
    {
        get
        {
            // Reading the property picks the first picked-up item when none is selected. This
            // getter does not raise OnCurChecjedPickedItemChanged.
            if(curCheckedBagPickedItem == null && bagPickedItemList.Count > 0)
            {
                curCheckedBagPickedItem = bagPickedItemList[0];
            }     
            return curCheckedBagPickedItem;
        }
        set
        {
            curCheckedBagPickedItem = value;
            if (OnCurChecjedPickedItemChanged != null)
                OnCurChecjedPickedItemChanged();
        }
    }

    //当前选中的道具
    public BagItemInfo CurCheckedBagItem
    {
        get
        {
            // Falls back to the first bag item the same way. The setter raises no event.
            if (curCheckedBagItem == null && bagItemList.Count > 0)
            {
                curCheckedBagItem = bagItemList[0];
            }
            return curCheckedBagItem;
        }
        set
        {
            curCheckedBagItem = value;
        }

    }


    /// <summary> 通过捡起来的道具Id获取道具信息 </summary>
    public BagItemInfo getPickedItemById(int id)
    {
        // Matches on the template itemId, so when several picked-up items share a template the
        // first one is returned.
        for (int i = 0; i < bagPickedItemList.Count; i++)
        {
            if (bagPickedItemList[i].itemId == id)
            {
                return bagPickedItemList[i];
            }
        }
        return null;
    }

    /// <summary> 删除捡起来的道具 </summary>
    public void removePickedItemById(int id)
    {
        BagItemInfo info = getPickedItemById(id);
        if (info != null)
        {
            bagPickedItemList.Remove(info);
            if (curCheckedBagPickedItem == info)
            {
                // Goes through the property so the change event fires. The next read then selects
                // whatever item is now first.
                CurCheckedBagPickedItem = null;
            }
        }
    }

    /// <summary> 获取背包里的道具 通过guId </summary>
    public BagItemInfo getBagItemByGuId(long guid)
    {
        for (int i = 0; i < bagItemList.Count; i++)
        {
            if (bagItemList[i].guid == guid)
            {
                return bagItemList[i];
            }
        }
        return null;
    }

    /// <summary> 获取背包里的物品数量通过物品模板Id </summary>
    public int getBagItemNumById(int id)
    {
        // Adds up itemNum across every stack with this template id; for example, stacks of 3 and 4
        // give 7, and no stacks give 0.
        List<BagItemInfo> tempList = new List<BagItemInfo>();
        for (int i = 0; i < bagItemList.Count; i++)
        {
            if (bagItemList[i].itemId == id)
            {
                tempList.Add(bagItemList[i]);
            }
        }
        if (tempList.Count <= 0)
        {
            return 0;
        }
        int num = 0;
        for (int i = 0; i < tempList.Count; i++)
        {
            num += tempList[i].itemNum;
        }
        return num;
    }

    /// <summary> 删除背包里的道具 </summary>
    public void removeBagItemByGuId(long id)
    {
        BagItemInfo info = getBagItemByGuId(id);
        if (info != null)
        {
            bagItemList.Remove(info);
            // Compares guids rather than references, then clears the selection so the next read
            // falls back to the first item.
            if (curCheckedBagItem != null && curCheckedBagItem.guid == id)
            {
                CurCheckedBagItem = null;
            }
        }
    }


    /// <summary>
    /// 武器属性最大值列表
    /// </summary>
    public List<int> weaponPropMaxValue;
    /// <summary> 获取武器当前是否装备 </summary>
    public bool GetWeaponIsHave(int itemConfId)
    {
        // Returns false only for a weapon when the player holds nothing in that weapon's distance
        // slot. Unknown ids and non-weapon items return true.
        ItemModelInfo itemInfo = ItemManager.Instance.GetItemInfoById(itemConfId);
        if (itemInfo != null && itemInfo.itemType == ItemType.Weapon)
        {
            WeaponBaseInfo weapoinfo = new WeaponBaseInfo(itemConfId);
            WeaponBaseInfo havaInfo = WorldSystem.Instance.GetPlayerSelf().GetPlayerWeaponByDistanceType(weapoinfo.distanceType);
            if (havaInfo == null)
            {
                return false;
            }
        }
        return true;
    }


    /// <summary> 获取装备通过已装备的装备类型 </summary>
    public EquipInfo GetEquipInfoByType(EquipType type)
    {
        for (int i = 0; i < equipArr.Length; i++)
        {
            // A grenade request never matches, so it always returns null. For other types the
            // first slot with that type is returned.
            if (equipArr[i].type == type && type != EquipType.grenade)
            {
                return equipArr[i];
            }
        }
        return null;
    }

    /// <summary> 重置装备栏显示 </summary>
    public void ResetEquipInfo()
    {
        equipArr = new EquipInfo[EquipMaxCount];
        for (int i = 0; i < EquipMaxCount; i++)
        {
            EquipInfo info = new EquipInfo();
            info.isEmpty = true;
            // Slot i gets enum value i+3, so slot 0 holds value 3 and slot 7 holds value 10. Every
            // slot starts empty with id -1.
            info.type = (EquipType)(i + 3);
            info.id = -1;
            equipArr[i] = info;
        }

    }

    /// <summary> 使用背包里的物品  </summary>
    public void UseBagItem(BagItemInfo itemInfo)
    {
        // Items of type 3 are looked up as equipment. A bag-type equipment sends CGUseBagItem, any
        // other equipment sends CGUseEquip, and an unknown equipment id sends nothing.
        if (itemInfo.type == 3)
        {
            EquipModelInfo equipinfo = ItemManager.Instance.GetEquipInfoById(itemInfo.itemId);
            if (equipinfo != null)
            {
                if (equipinfo.type == EquipType.bag)
                {
                    BagNetWork.Instance.CGUseBagItem(itemInfo.guid, itemInfo.type, itemInfo.itemId);
                }
                else
                {
                    BagNetWork.Instance.CGUseEquip(itemInfo.guid, itemInfo.type, itemInfo.itemId);
                }
            }
        }
        else if (itemInfo.itemInfo.itemType == ItemType.Trap)
        {
            UserInfo selfInfo = WorldSystem.Instance.GetPlayerSelf();
            // Trap subtypes 6 and 5 build the same CGMakeTrap: world-forward direction and the
            // player's current position, both converted with a factor of 1000. Other trap subtypes
            // send nothing.
            if (itemInfo.itemInfo.subType == 6)
            {
                CGMakeTrap info_1 = new CGMakeTrap();
                info_1.direction = Utils.Vector3ToProto(Vector3.forward, 1000f);
                info_1.guid = itemInfo.guid;
                info_1.type = itemInfo.type;
                info_1.templateId = itemInfo.itemInfo.itemId;
                info_1.pos = Utils.Vector3ToProto(selfInfo.m_Instance.transform.position, 1000f);
                BagNetWork.Instance.CGMakeTrap(info_1);
            }
            if (itemInfo.itemInfo.subType == 5)
            {
                CGMakeTrap tempInfo = new CGMakeTrap();
                tempInfo.direction = Utils.Vector3ToProto(Vector3.forward, 1000f);
                tempInfo.guid = itemInfo.guid;
                tempInfo.type = itemInfo.type;
                tempInfo.templateId = itemInfo.itemInfo.itemId;
                tempInfo.pos = Utils.Vector3ToProto(selfInfo.m_Instance.transform.position, 1000f);
                BagNetWork.Instance.CGMakeTrap(tempInfo);
            }
        }
        else
        {
            // Every other item is sent as a use request with a count of 1.
            BagNetWork.Instance.CGUseItem(itemInfo.guid, itemInfo.type, 1, itemInfo.itemId);
        }
    }

	/// <summary> 是否已在MOBA快捷栏 </summary>
	public bool GetBagItemIsShortCut(long guid)
    {
        for (int i = 0; i < bagShortCutArr.Length; i++)
        {
            // Empty slots are skipped so that a guid left over in a cleared slot does not count as
            // present.
            if (bagShortCutArr[i].isEmpty == false && bagShortCutArr[i].guid == guid)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary> 获取快捷栏空位 </summary>
    public int GetNearEmptyShortCut()
    {
        // Returns the lowest empty slot index, or -1 when all five slots are full.
        for (int i = 0; i < bagShortCutArr.Length; i++)
        {
            if (bagShortCutArr[i].isEmpty)
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary> 自动初始化快捷栏道具 在登录的时候 </summary>
    public void AutoSetBagShortCut()
    {
        // Walks the bag in list order and puts items of subtypes 2, 3 or 6 into the lowest free
        // slot, skipping items already in a slot. For example, with slots 0 and 1 already taken,
        // the first two eligible items go to slots 2 and 3. It stops as soon as no slot is free.
        for (int i = 0; i < bagItemList.Count; i++)
        {
            int index = GetNearEmptyShortCut();
            if (index == -1)
            {
                return;
            }

            //如果是 陷阱，点燃，投掷物则加入快捷栏
            int thisSubType = bagItemList[i].itemInfo.subType;
            if (thisSubType == 2 || thisSubType == 3 || thisSubType == 6)
            {
                if (!GetBagItemIsShortCut(bagItemList[i].guid))
                {
                    bagShortCutArr[index].isEmpty = false;
                    bagShortCutArr[index].guid = bagItemList[i].guid;
                }
            }
        }
    }

    /// <summary> 背包里是否拥有该Trap</summary>
    public BagItemInfo GetBagItemIsHaveTrap(int subType)
    {
        // Returns the first bag item of this subtype, or null when there is none.
        for (int i = 0; i < bagItemList.Count; i++)
        {
            if (bagItemList[i].itemInfo.subType == subType)
            {
                return bagItemList[i];
            }
        }
        return null;
    }


    
}
