/*
 * Builds item, armour and trap lookup tables from config the first time Instance is read. Each row
 * becomes a small model object in its list. The Get*ById methods scan their list by id, logging an
 * error and returning null on a miss. Armour and trap models fetch their matching item entry by
 * the same id.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 物品系统
/// </summary>
public class ItemManager
{
    private static ItemManager _instance;
    public List<ItemModelInfo> itemModelList;
    public List<EquipModelInfo> equipModelList;
    public List<TrapModelInfo> trapModelList;

    public System.Action<int, long, int> OnItemUsed;
    private ItemManager()
    {
        init();
    }

    public static ItemManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new ItemManager();
            }
            return _instance;
        }
    }

    public void init()
    {
        // The lists are only created when null, and rows are appended without clearing, so each
        // call adds the full tables again.
        if (itemModelList == null)
        {
            itemModelList = new List<ItemModelInfo>();
        }
        if(equipModelList==null)
        {
            equipModelList = new List<EquipModelInfo>();
        }
        if (trapModelList == null)
        {
            trapModelList = new List<TrapModelInfo>();
        }

        List<config.ItemData> configList = Singleton<PBConfigReader>.Instance().DataMgr.itemData;
        foreach (config.ItemData config in configList)
        {
            ItemModelInfo itemModel = new ItemModelInfo();
            itemModel.itemId = config.ID;
            itemModel.itemName = config.name;
            itemModel.icon = config.icon;
            itemModel.model = config.modle;
            itemModel.dec = config.tips;
            itemModel.quality = config.quality;
            // The config's numeric type is cast straight to ItemType.
            itemModel.itemType = (ItemType)config.type;
            itemModel.subType = config.type1;
            itemModel.briefDes = config.pickupTips;
            itemModelList.Add(itemModel);
        }
        {
            List<config.DefenseEquipment> equipConfigList = Singleton<PBConfigReader>.Instance().DataMgr.defenseEquipment;
            foreach (config.DefenseEquipment config in equipConfigList)
            {
                EquipModelInfo equipModel = new EquipModelInfo();
                equipModel.id = config.ID;
                equipModel.type = (EquipType)config.type;
                equipModel.buffType = (EquipBuffType)config.effecttype;
                equipModel.buffValue = config.effectnumber;
                equipModel.durability = config.durability;
                equipModelList.Add(equipModel);
            }
            {
                List<config.TrapConfig> trapConfigList = Singleton<PBConfigReader>.Instance().DataMgr.trapConfig;
                foreach (config.TrapConfig config in trapConfigList)
                {
                    TrapModelInfo trapModel = new TrapModelInfo();
                    trapModel.id = config.ID;
                    trapModel.attackdistance = config.attackdistance;
                    trapModel.triggerdistance = config.triggerdistance;
                    trapModel.damage = config.damage;
                    trapModelList.Add(trapModel);
                }
            }
        }
    }

    public ItemModelInfo GetItemInfoById(int id)
    {
        // Linear scan; the first entry with the id wins, so duplicate ids in config shadow later
        // rows.
        for (int i = 0; i < itemModelList.Count; i++)
        {
            if (itemModelList[i].itemId == id)
            {
                return itemModelList[i];
            }
        }
        GameLogger.ErrorLog("物品表中不存在id==" + id + "的数据");
        return null;
    }

    public EquipModelInfo GetEquipInfoById(int id) {
        for (int i = 0; i < equipModelList.Count; i++) {
            if (equipModelList[i].id == id) {
                return equipModelList[i];
            }
        }
        GameLogger.ErrorLog("防具表中不存在id==" + id + "的数据");
        return null;
    }

    public TrapModelInfo GetTrapInfoById(int id)
    {
        for (int i = 0; i < trapModelList.Count; i++)
        {
            if (trapModelList[i].id == id)
            {
                return trapModelList[i];
            }
        }
        GameLogger.ErrorLog("陷阱表中不存在id==" + id + "的数据");
        return null;
    }
}

//道具管理
public class ItemModelInfo
{
    public int itemId;
    public int itemName;
    public int dec;
    public string icon;
    public int quality;//品质（在物品背包里物品文本显示颜色区分）
    public string model;
    public ItemType itemType;
    public int subType;//子类型
    public int briefDes;//简要描述	
}

//防具管理
public class EquipModelInfo 
{
    public int id;
    public EquipType type;
    public EquipBuffType buffType;
    public int buffValue;
    public int durability;

    /// <summary>
    /// Looks the same id up in the item table on every read; an armour id with no item row logs an
    /// error and yields null.
    /// </summary>
    public ItemModelInfo itemModel
    {
        get
        {
            return ItemManager.Instance.GetItemInfoById(id);
        }
    }
}

//陷阱管理
public class TrapModelInfo
{
    public int id;
    public int triggerdistance;
    public int damage;
    public int attackdistance;

    /// <summary>
    /// Same lookup as for armour, using the trap's id in the item table.
    /// </summary>
    public ItemModelInfo itemModel
    {
        get
        {
            return ItemManager.Instance.GetItemInfoById(id);
        }
    }
}
