/*
 * A Unity window for picking up loot, with three sub-panels and only one shown at a time: a
 * container grid, a single ground item, or a weapon compared against the player's own. OnInitMenu
 * finds each panel's widgets under TransUIContainer, wires the buttons and registers two
 * BagManager callbacks, so changes to the picked-item list or the checked item redraw the grid and
 * the description. Each public Open* method opens the window if needed, activates one panel and
 * refreshes it from BagManager state, mainly CurCheckedBagPickedItem, curPickId and curPickType.
 * Pick buttons build request messages from that state and send them through BagNetWork; item pick
 * requests leave the window open, while weapon and trap requests close it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;
using config;
public class BagPickedWindow : UIWindow 
{
    /// <summary>
    /// Widgets shared by all three panels: the root object that the Open* methods toggle, the pick
    /// and close buttons, and the title text.
    /// </summary>
    private class BasePanel
    {
        public GameObject obj;
        public Button pickedBtn;
        public Button closeBtn;
        public Text itemName;
    }
    /// <summary>
    /// Container view: a grid of slots cloned from uiItemModel, plus the description of the checked
    /// entry.
    /// </summary>
    private class PickBagPanel : BasePanel
    {
        public GridLayoutGroup gridlayoutPartent;
        public GameObject uiItemModel;
        public Text itemDec;
    }
    private class OneItemPanel : BasePanel
    {
        public Image itemIcon;
        public Text dec;
    }
    /// <summary>
    /// Each stat has two fill images. When the player has a matching weapon, slider1 holds the
    /// larger of the two values and slider2 the smaller; when there is none, slider2 holds the new
    /// weapon's value alone.
    /// </summary>
    private class WeaponPanel : BasePanel
    {
        public Image newWeaponIcon;
        public Image attackedSlider1;
        public Image attackedSlider2;
        public Image distanceSlider1;
        public Image distanceSlider2;
        public Image accuracySlider1;
        public Image accuracySlider2;
    }

    /// <summary>
    /// Set only by OpenPickBagPanel. When it is true the container pick button sends CGPickDrop;
    /// when it is false it sends CGPickDeadItem for curPickedPlayerId.
    /// </summary>
    private bool isAirBag = false;
    private PickBagPanel pickBagPanel = new PickBagPanel();
    private OneItemPanel oneItemPanel = new OneItemPanel();
    private WeaponPanel weaponPanel = new WeaponPanel();

    public override string GetUIResourcePath() 
    {
        return "BagPickedWindow";
    }

    /// <summary>
    /// This must run before any refresh touches the widgets. weaponPanel.pickedBtn gets no listener
    /// here, because RefreshWeaponPanel attaches one each time the weapon panel is shown.
    /// </summary>
    public override void OnInitMenu()
    {
        pickBagPanel.obj = TransUIContainer.Find("pickedBagPanel").gameObject;
        pickBagPanel.gridlayoutPartent = TransUIContainer.Find("pickedBagPanel/itemInfoPanel/Viewport/Content").GetComponent<GridLayoutGroup>();
        pickBagPanel.uiItemModel = TransUIContainer.Find("model/item").gameObject;
        pickBagPanel.itemName = TransUIContainer.Find("pickedBagPanel/tittle/name").GetComponent<Text>();
        pickBagPanel.itemDec = TransUIContainer.Find("pickedBagPanel/item_dec_bg/dec").GetComponent<Text>();
        pickBagPanel.pickedBtn = TransUIContainer.Find("pickedBagPanel/pickedBtn").GetComponent<Button>();
		pickBagPanel.pickedBtn.onClick.AddListener(OnClickPickedBtn);
        pickBagPanel.closeBtn = TransUIContainer.Find("pickedBagPanel/closeBtn").GetComponent<Button>();
        pickBagPanel.closeBtn.onClick.AddListener(OnClickCloseBtn);

        oneItemPanel.obj = TransUIContainer.Find("onlyOneItemPanel").gameObject;
        oneItemPanel.itemName = TransUIContainer.Find("onlyOneItemPanel/tittle/name").GetComponent<Text>();
        oneItemPanel.itemIcon = TransUIContainer.Find("onlyOneItemPanel/item/itemIcon").GetComponent<Image>();
        oneItemPanel.dec = TransUIContainer.Find("onlyOneItemPanel/dec").GetComponent<Text>();
        oneItemPanel.pickedBtn = TransUIContainer.Find("onlyOneItemPanel/pickedBtn").GetComponent<Button>();
        oneItemPanel.pickedBtn.onClick.AddListener(OnClickAirItemPickedBtn);
        oneItemPanel.closeBtn = TransUIContainer.Find("onlyOneItemPanel/closeBtn").GetComponent<Button>();
        oneItemPanel.closeBtn.onClick.AddListener(OnClickCloseBtn);

        weaponPanel.obj = TransUIContainer.Find("onlyOneWeaponPanel").gameObject;
        weaponPanel.newWeaponIcon = TransUIContainer.Find("onlyOneWeaponPanel/weaponIcon").GetComponent<Image>();
        weaponPanel.attackedSlider1 = TransUIContainer.Find("onlyOneWeaponPanel/comparePanel/prop1/sliderBg/slider1").GetComponent<Image>();
        weaponPanel.attackedSlider2= TransUIContainer.Find("onlyOneWeaponPanel/comparePanel/prop1/sliderBg/slider2").GetComponent<Image>();
        weaponPanel.distanceSlider1 = TransUIContainer.Find("onlyOneWeaponPanel/comparePanel/prop2/sliderBg/slider1").GetComponent<Image>();
        weaponPanel.distanceSlider2 = TransUIContainer.Find("onlyOneWeaponPanel/comparePanel/prop2/sliderBg/slider2").GetComponent<Image>();
        weaponPanel.accuracySlider1 = TransUIContainer.Find("onlyOneWeaponPanel/comparePanel/prop3/sliderBg/slider1").GetComponent<Image>();
        weaponPanel.accuracySlider2 = TransUIContainer.Find("onlyOneWeaponPanel/comparePanel/prop3/sliderBg/slider2").GetComponent<Image>();
        weaponPanel.itemName = TransUIContainer.Find("onlyOneWeaponPanel/tittle/name").GetComponent<Text>();
        weaponPanel.pickedBtn = TransUIContainer.Find("onlyOneWeaponPanel/pickedBtn").GetComponent<Button>();
        weaponPanel.closeBtn = TransUIContainer.Find("onlyOneWeaponPanel/closeBtn").GetComponent<Button>();
        weaponPanel.closeBtn.onClick.AddListener(OnClickCloseBtn);

        // These are plain assignments, so they replace any callback BagManager already held. Both
        // targets check IsInited before touching widgets.
        BagManager.Instance.OnCurChecjedPickedItemChanged = RefreshItemInfoPanel;
        BagManager.Instance.OnBagPickedItemListChanged = RefreshUIitemListPanel;
        base.OnInitMenu();
    }

    private void OnClickCloseBtn()
    {
        Close();
    }

    private void OnClickPickedBtn()
    {
        // With nothing checked, for example in an empty container, the button does nothing.
        if (BagManager.Instance.CurCheckedBagPickedItem != null)
        {
            if (isAirBag)
            {
                InnerMessage.DropInfo dropInfo = new InnerMessage.DropInfo();
                dropInfo.templateID = BagManager.Instance.CurCheckedBagPickedItem.itemId;
                dropInfo.type = BagManager.Instance.CurCheckedBagPickedItem.type;
                // The count is sent as 0 rather than itemNum, as in OnClickAirItemPickedBtn; the
                // drop itself is identified by curPickId and curPickType.
                dropInfo.num = 0;
                List<InnerMessage.DropInfo> dropList = new List<InnerMessage.DropInfo>();
                dropList.Add(dropInfo);
                BagNetWork.Instance.CGPickDrop(0, BagManager.Instance.curPickId, BagManager.Instance.curPickType, dropList);
            }
            else
            {
                // The dead-player request sends the entry's guid and itemNum as well as its
                // template id and type, together with the id of the player being looted.
                PlayerMessage.BagInfo bagInfo = new PlayerMessage.BagInfo();
                bagInfo.templateId = BagManager.Instance.CurCheckedBagPickedItem.itemId;
                bagInfo.type = BagManager.Instance.CurCheckedBagPickedItem.type;
                bagInfo.num = BagManager.Instance.CurCheckedBagPickedItem.itemNum;
                bagInfo.guid = BagManager.Instance.CurCheckedBagPickedItem.guid;
                BagNetWork.Instance.CGPickDeadItem(bagInfo, BagManager.Instance.curPickedPlayerId);
            }
        }
    }

    /// <summary>
    /// Builds CGMakeTrap from a bag item of trap subtype 8 or 7. The subtype-8 path needs the
    /// checked picked item to be an Item of subtype 3, and it also sends that item's id and type as
    /// dropSid and dropType. The subtype-7 path sends no drop fields. If neither condition holds,
    /// nothing is sent and the window stays open.
    /// </summary>
    private void OnClickTrapedBtn()
    {
        bool isItem = false;
        BagItemInfo bag = BagManager.Instance.GetBagItemIsHaveTrap(8);
        BagItemInfo trap = BagManager.Instance.GetBagItemIsHaveTrap(7);
        if (BagManager.Instance.CurCheckedBagPickedItem.itemInfo.itemType == ItemType.Item && BagManager.Instance.CurCheckedBagPickedItem.itemInfo.subType==3)
        {
            isItem = true;
        }

        MitaTec.UserInfo playerSelf = MitaTec.WorldSystem.Instance.GetPlayerSelf();

        if (bag != null && isItem!=false)
        {
            TrapMessage.CGMakeTrap req = new TrapMessage.CGMakeTrap();
            // The direction is always Vector3.forward, not the player's facing. Both vectors pass
            // through Utils.Vector3ToProto with the same factor of 1000.
            req.direction = Utils.Vector3ToProto(Vector3.forward, 1000);
            req.guid = bag.guid;
            req.type = bag.type;
            req.templateId = bag.itemInfo.itemId;
            req.rubbishId = BagManager.Instance.curPickId;
            req.pos = Utils.Vector3ToProto(playerSelf.m_Instance.transform.position, 1000);
            req.dropSid = BagManager.Instance.CurCheckedBagPickedItem.itemInfo.itemId;
            req.dropType = (int)BagManager.Instance.CurCheckedBagPickedItem.itemInfo.itemType;
            BagNetWork.Instance.CGMakeTrap(req);
            Close();
        }
        else if (trap != null)
        {
            TrapMessage.CGMakeTrap req = new TrapMessage.CGMakeTrap();
            req.direction = Utils.Vector3ToProto(Vector3.forward, 1000);
            req.guid = trap.guid;
            req.type = trap.type;
            req.templateId = trap.itemInfo.itemId;
            req.rubbishId = BagManager.Instance.curPickId;
            req.pos = Utils.Vector3ToProto(playerSelf.m_Instance.transform.position, 1000);
            BagNetWork.Instance.CGMakeTrap(req);
            Close();
        }
    }

    /// <summary>
    /// Uses the same conditions as OnClickTrapedBtn. It returns true as soon as any subtype-7 trap
    /// is found; otherwise a subtype-8 trap counts only if the checked picked item is an Item of
    /// subtype 3. For example, a bag holding only a subtype-8 trap gives true with an Item/3
    /// checked and false with nothing checked.
    /// </summary>
    private bool willShowTrapButton()
    {
        bool has1 = false;
        for (int i = 0; i < BagManager.Instance.bagItemList.Count; i++)
        {
            if (BagManager.Instance.bagItemList[i].itemInfo.itemType == ItemType.Trap && BagManager.Instance.bagItemList[i].itemInfo.subType ==8)
            {
                has1 = true;
            }

            if (BagManager.Instance.bagItemList[i].itemInfo.itemType == ItemType.Trap && BagManager.Instance.bagItemList[i].itemInfo.subType == 7)
            {
                return true;
            }
        }


        if (has1 && BagManager.Instance.CurCheckedBagPickedItem != null && BagManager.Instance.CurCheckedBagPickedItem.itemInfo.itemType == ItemType.Item && BagManager.Instance.CurCheckedBagPickedItem.itemInfo.subType == 3)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Serves the single-item panel, and also the weapon panel when it is opened without a guid.
    /// </summary>
    private void OnClickAirItemPickedBtn()
    {
        if (BagManager.Instance.CurCheckedBagPickedItem != null)
        {
            InnerMessage.DropInfo dropInfo = new InnerMessage.DropInfo();
            dropInfo.templateID = BagManager.Instance.CurCheckedBagPickedItem.itemId;
            dropInfo.type = BagManager.Instance.CurCheckedBagPickedItem.type;
            dropInfo.num = 0;
            List<InnerMessage.DropInfo> dropList = new List<InnerMessage.DropInfo>();
            dropList.Add(dropInfo);
            BagNetWork.Instance.CGPickDrop(0, BagManager.Instance.curPickId, BagManager.Instance.curPickType, dropList);
        }
    }

    /// <summary>
    /// The list is refreshed first, because building slot 0 makes its entry
    /// CurCheckedBagPickedItem; the info refresh that follows then shows that entry.
    /// </summary>
    private void RefreshPickBagPanel()
    {
        RefreshUIitemListPanel();
        RefreshItemInfoPanel();
    }

    private void RefreshUIitemListPanel()
    {
        if (IsInited)
        {
            SetBagPickUIList();
        }
    }

    /// <summary>
    /// The grid helper receives the slot model and the entry count, and the callback fills the slot
    /// for each index.
    /// </summary>
    private void SetBagPickUIList()
    {
        pickBagPanel.gridlayoutPartent.SetGridlayoutChildItem(pickBagPanel.uiItemModel, BagManager.Instance.bagPickedItemList.Count,
          (obj, index) =>
          {
              SetBagPickUIItem(obj, index); ;
          }
         );
    }

    /// <summary>
    /// Every slot is first reset to empty and non-interactive, then filled only if its index lies
    /// inside the list, so slots past the count stay empty. Index 0 is auto-selected, so every list
    /// refresh moves the selection back to the first entry.
    /// </summary>
    private void SetBagPickUIItem(GameObject uiItemObj, int index)
    {
        List<BagItemInfo> myBagList = BagManager.Instance.bagPickedItemList;
        GameObject noItemObj = uiItemObj.transform.Find("emptyItem").gameObject;
        noItemObj.SetActive(true);
        GameObject realItemObj = uiItemObj.transform.Find("itemInfo").gameObject;
        realItemObj.SetActive(false);
        Toggle itemTgl = uiItemObj.transform.Find("emptyItem").GetComponent<Toggle>();
        itemTgl.isOn = false;
        itemTgl.interactable = false;
        if (myBagList.Count > index)
        {
            if (index == 0)
            {
                // The toggle is switched on before the new listener is attached below.
                itemTgl.isOn = true;
                BagManager.Instance.CurCheckedBagPickedItem = myBagList[index];
            }
            realItemObj.SetActive(true);
            itemTgl.interactable = true;
            // Slots are reused, so old listeners are removed first; otherwise each refresh would
            // stack another handler.
            itemTgl.onValueChanged.RemoveAllListeners();
            // The id is copied into a local so the closure keeps this slot's value. Selection is
            // later resolved by id through getPickedItemById, not by index.
            int id = myBagList[index].itemId;
            itemTgl.onValueChanged.AddListener((bool ison) =>
            {
                OnValueChangedUIItemTgl(ison, id);;
            });

            Image itemIcon = uiItemObj.transform.Find("itemInfo/itemIcon").GetComponent<Image>();
            Text num = uiItemObj.transform.Find("itemInfo/num").GetComponent<Text>();

            IconManager.Instance.setItemIcon(itemIcon, myBagList[index].itemId);

            // A count is shown only above 1: for example 3 shows "3", while 1 or 0 shows nothing.
            num.text = myBagList[index].itemNum > 1 ? myBagList[index].itemNum.ToString() : string.Empty;
        }
    }

    private void OnValueChangedUIItemTgl(bool ison, int id)
    {
        // Toggle-off events are ignored; only the toggle being turned on changes the selection.
        if (ison)
        {
            BagItemInfo bagItem = BagManager.Instance.getPickedItemById(id);
            BagManager.Instance.CurCheckedBagPickedItem = bagItem;
        }
    }

    /// <summary>
    /// When nothing is checked, the name and description are hidden rather than left showing stale
    /// text.
    /// </summary>
    private void RefreshItemInfoPanel()
    {
        if (IsInited)
        {
            if (BagManager.Instance.CurCheckedBagPickedItem != null)
            {
                pickBagPanel.itemDec.gameObject.SetActive(true);
                pickBagPanel.itemDec.SetText(I18NManager.Instance.GetI18NStringById(BagManager.Instance.CurCheckedBagPickedItem.itemInfo.dec));
                pickBagPanel.itemName.gameObject.SetActive(true);
                pickBagPanel.itemName.SetText(I18NManager.Instance.GetI18NStringById(BagManager.Instance.CurCheckedBagPickedItem.itemInfo.itemName));
            }
            else
            {
                pickBagPanel.itemDec.gameObject.SetActive(false);
                pickBagPanel.itemName.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Reads CurCheckedBagPickedItem without a null check, so OpenAreItemPanel expects it to be set
    /// beforehand.
    /// </summary>
    private void RefreshAreItemPanel()
    {
        IconManager.Instance.setItemIcon(oneItemPanel.itemIcon, BagManager.Instance.CurCheckedBagPickedItem.itemId);
        oneItemPanel.dec.SetText(I18NManager.Instance.GetI18NStringById(BagManager.Instance.CurCheckedBagPickedItem.itemInfo.dec));
        oneItemPanel.itemName.SetText(I18NManager.Instance.GetI18NStringById(BagManager.Instance.CurCheckedBagPickedItem.itemInfo.itemName));
    }

    /// <summary>
    /// A guid above 0 selects a weapon drop from dorpsInfo, and the pick button then sends
    /// CGPickEquip with that guid and template. Any other value uses the checked picked item, and
    /// the button sends the ground-drop request. An unknown guid logs an error and returns, leaving
    /// the panel's previous contents in place.
    /// </summary>
    private void RefreshWeaponPanel(long guid = -1)
    {
        WeaponBaseInfo newWeaponInfo = null;
        if (guid > 0)
        {
            if (Singleton<DataInstance>.Instance().dorpsInfo.ContainsKey(guid))
            {
                InnerMessage.DropEquip newEquip = Singleton<DataInstance>.Instance().dorpsInfo[guid];
                newWeaponInfo = new WeaponBaseInfo(newEquip.templateId);
                // The listener is replaced on each refresh so that a press acts only on the weapon
                // currently shown.
                weaponPanel.pickedBtn.onClick.RemoveAllListeners();
                weaponPanel.pickedBtn.onClick.AddListener(() =>
                {
                    OnClickPickedWeaponBtn(guid, newEquip.templateId);
                });
            }
            else
            {
                GameLogger.ErrorLog("查不到唯一id = " + guid + "的信息");
                return;
            }
        }
        else
        {
            newWeaponInfo = new WeaponBaseInfo(BagManager.Instance.CurCheckedBagPickedItem.itemId);
            weaponPanel.pickedBtn.onClick.RemoveAllListeners();
            weaponPanel.pickedBtn.onClick.AddListener(OnClickAirItemPickedBtn);
        }

        IconManager.Instance.setItemIcon(weaponPanel.newWeaponIcon, newWeaponInfo.id);
        ItemData weaponConfig = Singleton<PBConfigReader>.Instance().GetItemDataDataById(newWeaponInfo.id);
        weaponPanel.itemName.SetText(I18NManager.Instance.GetI18NStringById(weaponConfig.name));

        //攻击力     
        float newWeaponAttack = (float)newWeaponInfo.attackShow / (float)BagManager.Instance.weaponPropMaxValue[0];
        // Each stat is divided by its weaponPropMaxValue entry (0 attack, 1 distance, 2 accuracy)
        // to get a fill fraction. For example, attackShow 30 with a maximum of 120 gives 0.25.
        // Unity clamps fillAmount to 0..1, so a value above the maximum shows as full.
        float newWeaponDistance = (float)newWeaponInfo.distance / (float)BagManager.Instance.weaponPropMaxValue[1];
        //命中
        float newWeaponAccuracy = (float)newWeaponInfo.hitShow / (float)BagManager.Instance.weaponPropMaxValue[2];
        // The new weapon is compared with the player's weapon of the same distanceType.
        WeaponBaseInfo playerweapon = MitaTec.WorldSystem.Instance.GetPlayerSelf().GetPlayerWeaponByDistanceType(newWeaponInfo.distanceType);
        //原武器攻击力，命中，距离
        if (playerweapon!=null)
        {
            float attack = (float)playerweapon.attackShow / (float)BagManager.Instance.weaponPropMaxValue[0];
            float distance = (float)playerweapon.distance / (float)BagManager.Instance.weaponPropMaxValue[1];
            float accuracy = (float)playerweapon.hitShow / (float)BagManager.Instance.weaponPropMaxValue[2];
            // For each stat, slider1 takes the larger value and changes sprite: weaponMidSlider
            // when the current weapon is at least as high, weaponAddSlider when the new one is
            // higher. A tie counts as not higher. For example, current 0.5 against new 0.7 gives
            // the add sprite, slider1 at 0.7 and slider2 at 0.5.
            if (attack >= newWeaponAttack)
            {
                weaponPanel.attackedSlider1.SetSprite("bag", "weaponMidSlider");;
                weaponPanel.attackedSlider1.fillAmount = attack;
                weaponPanel.attackedSlider2.fillAmount = newWeaponAttack;
            }
            else
            {
                weaponPanel.attackedSlider1.SetSprite("bag","weaponAddSlider");;
                weaponPanel.attackedSlider1.fillAmount = newWeaponAttack;
                weaponPanel.attackedSlider2.fillAmount = attack;
            }

            if (distance >= newWeaponDistance)
            {
                weaponPanel.distanceSlider1.SetSprite("bag","weaponMidSlider");
                weaponPanel.distanceSlider1.fillAmount = distance;
                weaponPanel.distanceSlider2.fillAmount = newWeaponDistance;
            }
            else
            {
                weaponPanel.distanceSlider1.SetSprite("bag","weaponAddSlider");;
                weaponPanel.distanceSlider1.fillAmount = newWeaponDistance;
                weaponPanel.distanceSlider2.fillAmount = distance;
            }

            if (accuracy >= newWeaponAccuracy)
            {
                weaponPanel.accuracySlider1.SetSprite("bag", "weaponMidSlider");;
                weaponPanel.accuracySlider1.fillAmount = accuracy;
                weaponPanel.accuracySlider2.fillAmount = newWeaponAccuracy;
            }
            else
            {
                weaponPanel.accuracySlider1.SetSprite("bag","weaponAddSlider");;
                weaponPanel.accuracySlider1.fillAmount = newWeaponAccuracy;
                weaponPanel.accuracySlider2.fillAmount = accuracy;
            }
        }
        else
        {
            // With no weapon of this type, slider1 is emptied and slider2 shows the new value
            // alone. The sprites on slider1 are left as the last comparison set them.
            weaponPanel.attackedSlider1.fillAmount = 0;
            weaponPanel.attackedSlider2.fillAmount = newWeaponAttack;
            weaponPanel.distanceSlider1.fillAmount = 0;
            weaponPanel.distanceSlider2.fillAmount = newWeaponDistance;
            weaponPanel.accuracySlider1.fillAmount = 0;
            weaponPanel.accuracySlider2.fillAmount = newWeaponAccuracy;
        }

    }

    /// <summary>
    /// Sends the equip pick request, then closes the window only if it is still open.
    /// </summary>
    private void OnClickPickedWeaponBtn(long guid, int id)
    {
        BagNetWork.Instance.CGPickEquip(guid, id);
        if (IsOpen)
        {
            Close();
        }
    }

    /// <summary>
    /// isAirBag is set before the refresh so the pick button reads the right mode. The other two
    /// panels are hidden so only the container view shows.
    /// </summary>
    public void OpenPickBagPanel(bool isAir = false)
    {
        if (!IsOpen)
        {
            Open();
        }
        isAirBag = isAir;
        pickBagPanel.obj.SetActive(true);
        oneItemPanel.obj.SetActive(false);
        weaponPanel.obj.SetActive(false);
        RefreshPickBagPanel();
    }

    /// <summary>
    /// Leaves isAirBag unchanged; this panel's pick button always sends the ground-drop request.
    /// </summary>
    public void OpenAreItemPanel()
    {
        if (!IsOpen)
        {
            Open();
        }
        pickBagPanel.obj.SetActive(false);
        oneItemPanel.obj.SetActive(true);
        weaponPanel.obj.SetActive(false);
        RefreshAreItemPanel();
    }

    /// <summary>
    /// The default of -1 makes RefreshWeaponPanel use the checked picked item instead of a drop
    /// guid.
    /// </summary>
    public void OpenWeaponPanel(long guid = -1)
    {
        if (!IsOpen)
        {
            Open();
        }
        pickBagPanel.obj.SetActive(false);
        oneItemPanel.obj.SetActive(false);
        weaponPanel.obj.SetActive(true);
        RefreshWeaponPanel(guid);
    }


    protected override void OnOpened()
    {
        base.OnOpened();
    }
    protected override void OnClosed()
    {
        base.OnClosed();
    }
}
