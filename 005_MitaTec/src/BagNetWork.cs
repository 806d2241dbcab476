/*
 * Client-side bag networking: the three data classes describe bag stacks, shortcut slots and
 * equipment slots, while BagNetWork turns player actions into request messages and turns server
 * replies into BagManager state and UI changes. Start publishes the static Instance and registers
 * the reply handlers, so neither exists until Unity runs Start. A typical pick runs CGDecvice,
 * then GCDeviceResult fills BagManager.bagPickedItemList and opens a panel, then CGPickDrop or
 * CGPickDeadItem, whose reply reaches PickItemResult and removes the selected entry. GCPushBagInfo
 * replaces the whole bag and then refreshes shortcuts, listeners and the shortcut panel.
 */
using UnityEngine;
using System.Collections.Generic;



/// <summary>
/// One stack of items, used both for bag contents and for the list shown when picking from a
/// device; itemInfo is looked up through ItemManager on every read rather than stored.
/// </summary>
public class BagItemInfo
{
    public int itemId;
    public int itemNum;

    /// <summary>
    /// Only set for bag entries built in GCPushBagInfo; picked-list entries built in GCDeviceResult
    /// keep the default 0.
    /// </summary>
    public long guid;

    public int type; //物品类型
    public NearDropType dropType;

    public ItemModelInfo itemInfo
    {
        get { return ItemManager.Instance.GetItemInfoById(itemId); }
    }

}


/// <summary>
/// A shortcut slot that holds only a guid; itemInfo is resolved through BagManager on every read,
/// so it reflects whatever the bag holds for that guid at that moment.
/// </summary>
public class BagShortCutInfo
{
    public int  posId;
    public bool isEmpty;
    public long guid;

    public BagItemInfo itemInfo
    {
        get { return BagManager.Instance.getBagItemByGuId(guid); }
    }


    /// <summary>
    /// True only when the slot is filled, its item resolves, beginner mode is on, the item subtype
    /// is oxygen gas or stimulants, and the own player's Hp is at most half of HpMax; every other
    /// case returns false.
    /// </summary>
    public bool isPlayTipEffect
    {
        get 
        {
            if (isEmpty || itemInfo == null)
                return false;

            if(!Singleton<DataInstance>.Instance().isBeginnerMode())
                return false;

            int subType = itemInfo.itemInfo.subType;
            if (subType == (int)ConfigData.ItemSubType.ITEM_SUBTYPE_OXYGENGAS ||
                subType == (int)ConfigData.ItemSubType.ITEM_SUBTYPE_STIMULANTS)
            {
                //这里做低血量判断
                MitaTec.UserInfo userinfo = MitaTec.WorldSystem.Instance.GetPlayerSelf();

                if (userinfo != null&&
                    (userinfo.Hp * 1.0f / userinfo.GetBaseProperty().HpMax) <= 0.5f)
                    return true;

                return false;
            }

            return false;
        }
    }
}


/// <summary>
/// An equipment slot; modelInfo is looked up by id through ItemManager on each read.
/// </summary>
public class EquipInfo
{

    public bool      isEmpty;
    public EquipType type;
    public int       id   = -1;

    public EquipModelInfo modelInfo
    {
        get { return ItemManager.Instance.GetEquipInfoById(id); }
    }

}

public class BagNetWork : MonoBehaviour
{
    public static BagNetWork Instance;
    /// <summary>
    /// Must run before any other code uses BagNetWork.Instance.
    /// </summary>
    void Start()
    {
        Instance = this;
        NetworkManager.RegisterProtoHandler<PlayerMessage.GCDeviceResult>(MessageID.MSG_GC_ROBOT_PICK_DEVICE, GCDeviceResult);
        NetworkManager.RegisterProtoHandler<PlayerMessage.GCPickDropResult>(MessageID.MSG_GC_PICK_DEVICE, GCPickDropResult);
        NetworkManager.RegisterProtoHandler<PlayerMessage.GCPushBagInfo>(MessageID.MSG_GC_PUSH_BAGINFO, GCPushBagInfo);
        NetworkManager.RegisterProtoHandler<PlayerMessage.GCUpdateBag>(MessageID.MSG_GC_UPDATE_BAG, GCUpdateBag);
        NetworkManager.RegisterProtoHandler<PlayerMessage.GCGetDeadItemsResult>(MessageID.MSG_GC_GET_DEADITEMS_RESULT, GCGetDeadItemsResult);
        NetworkManager.RegisterProtoHandler<PlayerMessage.CGPickDeadItemResult>(MessageID.MSG_CG_PICK_DEADITEM_RESULT, CGPickDeadItemResult);
        NetworkManager.RegisterProtoHandler<PlayerMessage.GCUseItemResult>(MessageID.MSG_GC_USE_ITEM_RESULT, GCUseItemResult);
    }

    //pick box /search up
    public void CGDecvice(int id, int type)
    {
        // Asks the server what a device holds; the reply arrives in GCDeviceResult, which records
        // the same templateID and type.
        PlayerMessage.CGDecvice devicePick = new PlayerMessage.CGDecvice();
        devicePick.templateID = id;
        devicePick.type = type;

        NetworkManager.Instance.Send(devicePick);
    }

     //pick item from device
    public void CGPickDrop(long guid,int id, int type, List<InnerMessage.DropInfo> picks)
    {
        PlayerMessage.CGPickDrop pickDrop = new PlayerMessage.CGPickDrop();
        pickDrop.guid = guid;
        pickDrop.type = type;
        pickDrop.templateID = id;
        pickDrop.type = type;

        // Every entry of picks is copied, so picks must not be null; an empty list sends a request
        // with no picks.
        for (int i = 0; i < picks.Count; i++)
        {
            pickDrop.picks.Add(picks[i]);
        }

        NetworkManager.Instance.Send(pickDrop);
    }   

    public void CGMakeTrap(TrapMessage.CGMakeTrap _makeTrap)
    {
        NetworkManager.Instance.Send(_makeTrap);
    }


    public void GCDeviceResult(MessageID _msgid, PlayerMessage.GCDeviceResult device)
    {
        // Records which device is open and replaces the picked list, clearing the selection so an
        // entry from a previous device cannot be picked.
        BagManager.Instance.curPickId = device.templateID;
        BagManager.Instance.curPickType = device.type;
        BagManager.Instance.bagPickedItemList.Clear();

        BagManager.Instance.CurCheckedBagPickedItem = null;

        for (int i = 0; i < device.dropInfos.Count; i++)
        {
            BagItemInfo info = new BagItemInfo();

            info.itemId = device.dropInfos[i].templateID;
            info.itemNum = device.dropInfos[i].num;
            info.type = device.dropInfos[i].type;

            BagManager.Instance.bagPickedItemList.Add(info);
      }

        // The panel is chosen from the first drop only: a weapon first opens the weapon panel,
        // anything else the item panel.
        if (device.type == (int)TrapType.DTT_Box)
        {
            if (device.dropInfos.Count > 0)
            {
                if (device.dropInfos[0].type == (int)ItemType.ITEM_TYPE_WEAPON)
                {
                    UIController.Instance.BagPickedWindow.OpenWeaponPanel();
                }
                else
                {
                    UIController.Instance.BagPickedWindow.OpenAreItemPanel();
                }
            }
            else
            {
                // An empty box is recorded in boxState with false and opens no panel; an empty
                // drop falls through both branches and does nothing.
                Singleton<DataInstance>.Instance().boxState.Add(device.templateID, false);

                GameLogger.DebugLog("这个箱子是空的");
                //open empty box

            }
        }
        else if (device.type == (int)TrapType.DTT_Drop && device.dropInfos.Count > 0)
        {
            if (device.dropInfos[0].type == (int)ItemType.ITEM_TYPE_WEAPON)
            {
                UIController.Instance.BagPickedWindow.OpenWeaponPanel();
            }
            else
            {
                UIController.Instance.BagPickedWindow.OpenAreItemPanel();
            }
        }

    }

    //点击拾取物品


    public void GCPickDropResult(MessageID _msgid, PlayerMessage.GCPickDropResult pickDrop)
    {
        // Any nonzero result counts as success.
        PickItemResult(pickDrop.result != 0);
    }

    /// <summary>
    /// Shared by the device pick and dead-item pick replies; a failure changes nothing.
    /// </summary>
    void PickItemResult(bool result)
    {
        if (result)
        {
            var info = BagManager.Instance.CurCheckedBagPickedItem;

            if (info != null)
            {
                // Removes by itemId of the current selection; the selection itself is left set.
                BagManager.Instance.removePickedItemById(info.itemId);

                // When the last entry is gone the window closes, otherwise listeners are told the
                // list changed.
                if (BagManager.Instance.bagPickedItemList.Count <= 0)
                {
                    if (UIController.Instance.BagPickedWindow.IsOpen)
                    {
                        UIController.Instance.BagPickedWindow.Close();
                    }
                }
                else
                {
                    if (BagManager.Instance.OnBagPickedItemListChanged != null)
                        BagManager.Instance.OnBagPickedItemListChanged();
                }
            }
        }
    }


    public void GCPushBagInfo(MessageID _msgId,PlayerMessage.GCPushBagInfo bagInfo)
    {
        // Capacity is start count plus the bag's buffValue, e.g. start 20 and buff 10 give 30; an
        // unknown bagId resets it to the start count, while bagId 0 or below, or equipment that is
        // not a bag, leaves it unchanged.
        if (bagInfo.bagId > 0)
        {
            EquipModelInfo equipInfo = ItemManager.Instance.GetEquipInfoById(bagInfo.bagId);
            if (equipInfo != null)
            {
                if (equipInfo.type == EquipType.bag)
                {
                    int addValue = equipInfo.buffValue;

                    BagManager.Instance.BagMaxCount =
                        BagManager.Instance.BagStartCount + addValue;
                }
            }
            else
            {
                BagManager.Instance.BagMaxCount = BagManager.Instance.BagStartCount;
            }
        }

        // The bag is rebuilt from scratch and the selection cleared, so no stale BagItemInfo stays
        // selected.
        BagManager.Instance.bagItemList.Clear();
        BagManager.Instance.CurCheckedBagItem = null;

        for (int i=0;i<bagInfo.bagInfos.Count;i++)
        {
            BagItemInfo info = new BagItemInfo();
            info.guid = bagInfo.bagInfos[i].guid;
            info.itemId = bagInfo.bagInfos[i].templateId;
            info.itemNum = bagInfo.bagInfos[i].num;
            info.type = bagInfo.bagInfos[i].type;
            BagManager.Instance.bagItemList.Add(info);
        }

        // The lift card count travels with the bag push and is stored as eleCardNum.
        BagManager.Instance.eleCardNum = bagInfo.liftCardNum;

        // Shortcuts are set after the list is rebuilt, and listeners and the shortcut panel are
        // refreshed after that, so each sees the new contents.
        BagManager.Instance.AutoSetBagShortCut();

        if(BagManager.Instance.OnBagItemInfoChanged!=null)
            BagManager.Instance.OnBagItemInfoChanged();

        UIController.Instance.BagShortCutWindow.RefreshShortcutPanel();

    }
	
	

	//使用物品
	public void CGUseItem(long guid,int type,int num,int templateId)
    {
        // The result comes back through GCUseItemResult.
        PlayerMessage.CGUseItem useItem = new PlayerMessage.CGUseItem();
        useItem.guid = guid;
        useItem.type = type;
        useItem.num = num;
        useItem.templateId = templateId;

        NetworkManager.Instance.Send(useItem);
	}

	//摧毁物品
	public void CGDestoryItem(int operate,long guid,int type,int templateId)
    {
        // operate is passed through unchanged with the item's identity.
        PlayerMessage.CGDestoryItem itemDestory = new PlayerMessage.CGDestoryItem();

        itemDestory.operate = operate;
        itemDestory.guid = guid;
        itemDestory.type = type;
        itemDestory.templateId = templateId;

        NetworkManager.Instance.Send(itemDestory);
    }

    //系统掉了装备
    public void GCPushDropEquip(int _msgId,object _msgpara)
    {
        PlayerMessage.GCPushDropEquip msgEquip = _msgpara as PlayerMessage.GCPushDropEquip;
    }
	
	//拾取装备
	public void CGPickEquip(long guid,int templateId)
    {
        // Requests picking one piece of equipment by guid and template id.
        PlayerMessage.CGPickEquip pickItem = new PlayerMessage.CGPickEquip();

        pickItem.guid = guid;
        pickItem.templateId = templateId;

        NetworkManager.Instance.Send(pickItem);

    }

    /// <summary>
    /// Only recomputes capacity; unlike GCPushBagInfo, an unknown bagId leaves BagMaxCount
    /// unchanged and the item list is not touched.
    /// </summary>
    private void GCUpdateBag(MessageID _msgId, PlayerMessage.GCUpdateBag bagInfo)
    {

        if (bagInfo.bagId > 0)
        {
            EquipModelInfo equipInfo = ItemManager.Instance.GetEquipInfoById(bagInfo.bagId);
            if (equipInfo != null && equipInfo.type == EquipType.bag)
            {
                int addValue = equipInfo.buffValue;

                BagManager.Instance.BagMaxCount =
                    BagManager.Instance.BagStartCount + addValue;
            }
        }
    }

    public void CGGetDeadItems(long id)
    {
        PlayerMessage.CGGetDeadItems msg = new PlayerMessage.CGGetDeadItems();
        // Requests the items of the player with this id.
        msg.playerID = id;
        NetworkManager.Instance.Send(msg);
    }

    void GCGetDeadItemsResult(MessageID msgId, PlayerMessage.GCGetDeadItemsResult deadItems)
    {

    }
    /// <summary>
    /// Wraps a single BagInfo; the reply goes through PickItemResult just like a device pick.
    /// </summary>
    public void CGPickDeadItem(PlayerMessage.BagInfo pickItems, long id)
    {
        PlayerMessage.CGPickDeadItem msg = new PlayerMessage.CGPickDeadItem();
        msg.playerID = id;
        msg.pickItems.Add(pickItems);
        NetworkManager.Instance.Send(msg);

    }

    void CGPickDeadItemResult(MessageID msgId, PlayerMessage.CGPickDeadItemResult pickDeadItem)
    {
        PickItemResult(pickDeadItem.result != 0);
    }

    public void CGUseEquip(long guid,int type,int tempalateId)
    {
        // Sends the guid, type and template id of the equipment to use.
        PlayerMessage.CGUseEquip useEquip = new PlayerMessage.CGUseEquip();
        useEquip.guid = guid;
        useEquip.type = type;
        useEquip.tempalateId = tempalateId;
        NetworkManager.Instance.Send(useEquip);

    }

    public void CGUseBagItem(long guid, int type, int tempalateId)
    {
        // Same fields as CGUseEquip, sent as a separate message.
        PlayerMessage.CGUseBagItem useBagItem = new PlayerMessage.CGUseBagItem();
        useBagItem.guid = guid;
        useBagItem.type = type;
        useBagItem.tempalateId = tempalateId;
        NetworkManager.Instance.Send(useBagItem);

    }

    public void GCUseItemResult(MessageID msgId,PlayerMessage.GCUseItemResult item)
    {

        // Result, guid and template id are handed to ItemManager, which handles the outcome.
        ItemManager.Instance.OnItemUsed(item.result, item.guid, item.templateId);
    }

    void OnDestroy()
    {
    }

}
