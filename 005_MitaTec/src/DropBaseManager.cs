/*
 * Lazily created singleton that owns every drop object in the world, keyed by guid in dropList,
 * and groups the drops near the local player for a loot panel. Item and equipment drops are
 * spawned here with their BagItemInfo; carcass drops are attached to an existing object and ask
 * the server for their items. dropGroupList rebuilds the nearby groups on each read, and
 * curCheckedDropGroup keeps the selected group valid against it. Entries leave dropList when
 * TDropBase.OnDestroy runs or when DestroyAllDrop clears it.
 */
using UnityEngine;
using System.Collections.Generic;
using MitaTec;
using System.Linq;

public class DropBaseManager
{
    /// <summary>
    /// 附近掉落物的组id
    /// </summary>
    public const long NearDropGroupInstanceId = 9999;
    /// <summary>
    /// 关闭掉落物面板
    /// </summary>
    public const long CloseDropPanel = -1;
    private static DropBaseManager _instance;

    /// <summary>
    /// Backing value; the getter may rewrite it so it points at a listed group.
    /// </summary>
    private long _curCheckedDropGroup;

    public static DropBaseManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new DropBaseManager();
            }
            return _instance;
        }
    }

    /// <summary>
    /// 附近掉落物的组
    /// </summary>
    public List<IDropGroupBase> dropGroupList
    {
        get
        {
            // Built fresh on each read: first one group for all loose drops within 2 units, if
            // any, then each nearby carcass that holds items.
            List<IDropGroupBase> groupList = new List<IDropGroupBase>();
            List<TDrop> nearDropList = FindNearDrop();
            if (nearDropList.Count > 0)
            {
                TNearDropGroup nearDropGroup = new TNearDropGroup();
                for (int i = 0; i < nearDropList.Count; i++)
                {
                    // TEquipDrop and TItemDrop tag their BagItemInfo with a drop type; other TDrop
                    // types are left out of the group.
                    if (nearDropList[i] is TEquipDrop)
                    {
                        nearDropList[i].itemInfo.dropType = NearDropType.equip;
                        nearDropGroup.dropItemList.Add(nearDropList[i].itemInfo);
                    }
                    else if (nearDropList[i] is TItemDrop)
                    {
                        nearDropList[i].itemInfo.dropType = NearDropType.item;
                        nearDropGroup.dropItemList.Add(nearDropList[i].itemInfo);
                    }
                }
                groupList.Add(nearDropGroup);
            }


            List<TCarcassDrop> nearerCarcassList = FindNearCarcass();
            for (int i = 0; i < nearerCarcassList.Count; i++)
            {
                // Carcasses whose item list is empty are skipped.
                if (nearerCarcassList[i].dropItemList.Count > 0)
                    groupList.Add(nearerCarcassList[i]);
            }

            return groupList;
        }
    }

    /// <summary>
    /// 当前选中的掉落物组，选中的组不在附近时切到第一个组
    /// </summary>
    public long curCheckedDropGroup
    {
        get
        {
            // Each read of dropGroupList rebuilds it, so this getter rescans dropList up to three
            // times. CloseDropPanel is returned as stored, and so is any value when no groups
            // exist. A selection that is no longer nearby moves to the first group, which is the
            // loose-drop group when one exists.
            if (_curCheckedDropGroup != CloseDropPanel && dropGroupList.Count > 0)
            {
                IDropGroupBase group = dropGroupList.Find(p => p.instanceId == _curCheckedDropGroup);
                if (group == null)
                {
                    _curCheckedDropGroup = dropGroupList[0].instanceId;
                }
            }
            return _curCheckedDropGroup;
        }
        set
        {
            _curCheckedDropGroup = value;
        }
    }


    public T CreateDropItem<T>(long guid,int confId,Vector3 pos,int itemNum,int type) where T :TDrop
    {
        // An existing guid returns its drop only if it is already a T; any other type logs an
        // error and returns null.
        if (dropList.ContainsKey(guid))
        {
            if (dropList[guid] is T)
            {
                return dropList[guid] as T;
            }
            else
            {
                GameLogger.ErrorLog("掉落物类型错误 id " + guid);
                return null;
            }
        }

        ItemModelInfo info = ItemManager.Instance.GetItemInfoById(confId);
        // An unknown confId creates nothing and returns null.
        if (info != null)
        {
            GameObject obj = new GameObject();
            // The holder object is placed at Utils.getFloorVect(pos), and the model is
            // instantiated as its child.
            obj.transform.position = Utils.getFloorVect(pos);
            obj.name = "drop" + confId;

            T tdrop = obj.AddComponent<T>();
            tdrop.guid = guid;
            tdrop.confId = confId;
            BagItemInfo item = new BagItemInfo();
            item.guid = guid;
            item.itemId = confId;
            item.itemNum = itemNum;
            item.type = type;
            tdrop.itemInfo = item;

            // Registered before the model is instantiated, so the drop is already in dropList at
            // that point.
            dropList[guid] = tdrop;

            GameObject dropObj = GameObject.Instantiate(LoadManager.Instance.LoadModel(LoadManager.ResourceType.Model, info.model), obj.transform);
            return tdrop;
        }
        return null;
    }

    public TCarcassDrop CreateCarcassDrop(long guid,GameObject obj)
    {
        if (dropList.ContainsKey(guid))
        {
            if (dropList[guid] is TCarcassDrop)
            {
                // A repeated guid logs an error but still returns the existing carcass.
                GameLogger.ErrorLog("重复创建尸体 id " + guid);
                return dropList[guid] as TCarcassDrop;
            }
            else
            {
                GameLogger.ErrorLog("尸体类型错误 id " + guid);
                return null;
            }
        }

        TCarcassDrop tdrop = obj.AddComponent<TCarcassDrop>();
        tdrop.guid = guid;
        dropList.Add(guid, tdrop);

        // Asks the server for the dead body's items; until dropItemList holds something,
        // dropGroupList skips this carcass.
        BagNetWork.Instance.CGGetDeadItems(guid);

        return tdrop;
    }


    public void DestroyDrop(long guid)
    {
        if (dropList.ContainsKey(guid))
        {
            // Destroy is deferred to the end of the frame, and TDropBase.OnDestroy then removes
            // the entry, so it stays in dropList until then.
            GameObject.Destroy(dropList[guid].gameObject);
        }
    }

    public void DestroyAllDrop()
    {
        // Clear runs at once while each Destroy is deferred, so the later OnDestroy calls find no
        // key to remove.
        for (int i = 0; i < dropList.Count; i++)
        {
            GameObject.Destroy(dropList.Values.ToList()[i].gameObject);
        }
        dropList.Clear();
    }

    /// <summary>
    /// 附近的掉落物
    /// </summary>
    /// <returns></returns>
    public List<TDrop> FindNearDrop()
    {
        List<TDrop> nearDrop = new List<TDrop>();
        // Returns every drop within 2 units, unordered; the limit stays fixed.
        float nearestDis = 2f;
        UserInfo userInfo = WorldSystem.Instance.GetPlayerSelf();
        if (userInfo != null)
        {
            foreach (TDropBase dropObj in dropList.Values)
            {
                if (dropObj is TDrop)
                {
                    // Measured between localPosition values.
                    float distance = Vector3.Distance(userInfo.m_Instance.transform.localPosition, dropObj.transform.localPosition);
                    if (distance < nearestDis)
                    {
                        TDrop drop = dropObj as TDrop;
                        nearDrop.Add(drop);
                    }
                }
            }
        }
        return nearDrop;
    }

    /// <summary>
    /// 附近的尸体
    /// </summary>
    /// <returns></returns>
    public List<TCarcassDrop> FindNearCarcass()
    {
        List<TCarcassDrop> nearCarcass = new List<TCarcassDrop>();
        float nearestDis = 2f;
        UserInfo userInfo = WorldSystem.Instance.GetPlayerSelf();

        if (userInfo != null)
        {
            foreach (TDropBase dropObj in dropList.Values)
            {
                if (dropObj is TCarcassDrop)
                {
                    float distance = Vector3.Distance(userInfo.m_Instance.transform.localPosition, dropObj.transform.localPosition);
                    if (distance < nearestDis)
                    {
                        TCarcassDrop drop = dropObj as TCarcassDrop;
                        nearCarcass.Add(drop);
                    }
                }
            }
        }
        return nearCarcass;
    }

    /// <summary>
    /// 掉落物集合
    /// </summary>
    public Dictionary<long, TDropBase> dropList = new Dictionary<long, TDropBase>();
}
