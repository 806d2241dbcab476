/*
 * Shows drop groups and lets the player pick items from the group that is checked. Update rebuilds
 * the group grid every frame from DropBaseManager's list. Each group cell's toggle writes that
 * group's instanceId into DropBaseManager, and the cell whose id matches the stored one also fills
 * the item grid. Clicking an item sends a pick request whose form depends on the group type, and
 * the close button clears the checked id and hides the item panel.
 */
using UnityEngine;
using System.Collections.Generic;
using MitaTec;
using System;
using UnityEngine.UI;

public class NewPickedWindow : UIWindow {
    private GameObject dropGroupObj;

    private GridLayoutGroup dropGroupGrid;

    private GameObject dropGroupModel;

    private GameObject dropPanel;

    private GridLayoutGroup dropDrid;

    private GameObject dropModel;

    private Button dropPanelCloseBtn;

    public override string GetUIResourcePath()
    {
        return "NewPickedWindow";
    }

    public override void OnInitMenu()
    {
        dropPanelCloseBtn = TransUIContainer.Find("pickedPanel/tittle/closeBtn").GetComponent<Button>();
        dropPanelCloseBtn.onClick.AddListener(OnClickDropPanelCloseBtn);

        dropGroupObj = TransUIContainer.Find("pickedBoxPanel").gameObject;
        dropGroupGrid = TransUIContainer.Find("pickedBoxPanel/Viewport/Content").GetComponent<GridLayoutGroup>();
        dropGroupModel = TransUIContainer.Find("model/boxItem").gameObject;

        //drop
        dropPanel = TransUIContainer.Find("pickedPanel").gameObject;
        dropDrid = TransUIContainer.Find("pickedPanel/pickedlist/Viewport/Content").GetComponent<GridLayoutGroup>();

        dropModel = TransUIContainer.Find("model/pickedItem").gameObject;
        
		base.OnInitMenu();
        
    }
    /// <summary>
    /// Sets the checked id to -1 and hides the item panel; the per-frame refresh reopens it only if
    /// some group's instanceId equals the stored id.
    /// </summary>
    private void OnClickDropPanelCloseBtn()
    {
        DropBaseManager.Instance.curCheckedDropGroup = -1L;
        this.dropPanel.SetActive(false);
    }

    
    protected override void OnOpened()
    {
        base.OnOpened();
    }


    /// <summary>
    /// Runs every frame. Without a player in a normal state, both panels are hidden and the grid is
    /// left alone; with an empty list, both panels are hidden but the grid is still filled with a
    /// count of 0.
    /// </summary>
    private void RefreshDropGroup()
    {
        UserInfo p = WorldSystem.Instance.SelfPlayer;
        if (p == null || p.IsNormal() == false)
        {
            dropPanel.SetActive(false);
            dropGroupObj.SetActive(false);
            return;
        }
        if (DropBaseManager.Instance.dropGroupList.Count <= 0)
        {
            dropPanel.SetActive(false);
            dropGroupObj.SetActive(false);
        }
        else
        {
            dropGroupObj.SetActive(true);
        }
        dropGroupGrid.SetGridlayoutChildItem(dropGroupModel, DropBaseManager.Instance.dropGroupList.Count, SetGroupItem);
    }



    /// <summary>
    /// Fills one group cell: its label is index + 1, and its toggle shows whether it is the checked
    /// group.
    /// </summary>
    private void SetGroupItem(GameObject obj,int index)
    {
        IDropGroupBase info = DropBaseManager.Instance.dropGroupList[index];

        var tgl = obj.transform.GetComponent<Toggle>();
        // Listeners are removed before isOn is set because cells are refilled every frame;
        // otherwise setting isOn would fire the previous listener and new listeners would pile up.
        tgl.onValueChanged.RemoveAllListeners();
        var num = obj.transform.Find("num").GetComponent<Text>();
        num.text = (index + 1).ToString();

        var checkedObj = obj.transform.Find("Checkmark").gameObject;
        if (info.instanceId == DropBaseManager.Instance.curCheckedDropGroup)
        {
            // The checked group also opens the item panel and fills its grid from that group's
            // dropItemList.
            if (dropPanelCloseBtn != null)
            {
                tgl.isOn = true;
                checkedObj.SetActive(true);
                dropPanel.SetActive(true);
                dropDrid.SetGridlayoutChildItem(dropModel, info.dropItemList.Count, (GameObject a, int b) =>
                {
                    SetDropItem(a, b, info.dropItemList, info);
                });
            }
        }
        else
        {
            tgl.isOn = false;
            checkedObj.SetActive(false);
        }

        tgl.onValueChanged.AddListener((bool ison) =>
        {
            OnValueChangeDropGroupTgl(ison, info.instanceId);
        });
    }




    /// <summary>
    /// Fills one item cell; weapons BagManager reports as owned get the "have" backgrounds, and
    /// everything else gets the "no" backgrounds.
    /// </summary>
    private void SetDropItem(GameObject obj, int index, List<BagItemInfo> list, IDropGroupBase group)
    {
        BagItemInfo info = list[index];
        var isHave = BagManager.Instance.GetWeaponIsHave(info.itemId);


        var itemBgHave = obj.transform.Find("itemBg/haveBg").gameObject;
        var itemBgNo = obj.transform.Find("itemBg/noBg").gameObject;
        var desBgHave = obj.transform.Find("desBg/haveBg").gameObject;
        var desBgNo = obj.transform.Find("desBg/noBg").gameObject;

        itemBgHave.SetActive(isHave);
        itemBgNo.SetActive(!isHave);
        desBgHave.SetActive(isHave);
        desBgNo.SetActive(!isHave);

        ItemModelInfo itemInfo = info.itemInfo;
        if (itemInfo != null)
        {
            var icon = obj.transform.Find("itemBg/icon").GetComponent<Image>();
            icon.setItemIcon(info.itemId);

            // Weapon icons use a wide 78x40 box tilted -30 degrees about z; other items use a
            // square 60x60 box.
            if (itemInfo.itemType == ItemType.Weapon)
            {
                icon.transform.rectTransform().sizeDelta = new Vector2(78, 40);
                icon.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -30));
            }
            else
            {
                icon.transform.rectTransform().sizeDelta = new Vector2(60, 60);
                icon.transform.localRotation = Quaternion.Euler(Vector3.one);
            }

            var num = obj.transform.Find("itemBg/num").GetComponent<Text>();
            // A count is shown only for stacks of more than one.
            num.text = info.itemNum > 1 ? info.itemNum.ToString() : string.Empty;

            var name = obj.transform.Find("desBg/name").GetComponent<Text>();
            TutorialTextHelper.setLang(name, itemInfo.itemName);
            var des = obj.transform.Find("desBg/des").GetComponent<Text>();
            TutorialTextHelper.setLang(des, itemInfo.briefDes);
        }

        var btn = obj.GetComponent<Button>();
        // The click listener is replaced on every refill so it always captures the current info
        // and group.
        btn.onClick.RemoveAllListeners();
        btn.onClick.AddListener(() => { OnClickPickedBtn(info, group); });
    }


    /// <summary>
    /// Picks by group type. Near-drop items go through CGPickDrop with a count of 1 and one
    /// DropInfo entry whose num is 0, and near-drop equipment goes through CGPickEquip. Corpse
    /// drops go through CGPickDeadItem with the full item count and the group's instanceId. Any
    /// other group type sends nothing.
    /// </summary>
    private void OnClickPickedBtn(BagItemInfo info, IDropGroupBase group)
    {
        if (group is TNearDropGroup)
        {
            TNearDropGroup dropGroup = group as TNearDropGroup;

            if (info.dropType == NearDropType.item)
            {
                InnerMessage.DropInfo cinfo = new InnerMessage.DropInfo();
                cinfo.templateID = info.itemId;
                cinfo.type = info.type;
                cinfo.num = 0;
                List<InnerMessage.DropInfo> list = new List<InnerMessage.DropInfo>();
                list.Add(cinfo);
                BagNetWork.Instance.CGPickDrop(info.guid, info.itemId, 1, list);
            }
            else if (info.dropType == NearDropType.equip)
            {
                BagNetWork.Instance.CGPickEquip(info.guid, info.itemId);
            }
        }
        else if (group is TCarcassDrop)
        {
            PlayerMessage.BagInfo cinfo = new PlayerMessage.BagInfo();
            cinfo.templateId = info.itemId;
            cinfo.type = info.type;
            cinfo.num = info.itemNum;
            cinfo.guid = info.guid;
            //尸体掉落直接拾取，不考虑背包内容
            BagNetWork.Instance.CGPickDeadItem(cinfo, group.instanceId);
        }
    }

    /// <summary>
    /// Only switching a toggle on changes the selection; switching it off leaves the stored id as
    /// it was.
    /// </summary>
    private void OnValueChangeDropGroupTgl(bool ison,long id)
    {
        if (ison == true)
        {
            DropBaseManager.Instance.curCheckedDropGroup = id;
        }
    }

    /// <summary>
    /// Refreshing every frame keeps both grids in step with DropBaseManager's list while the window
    /// exists.
    /// </summary>
    void Update()
    {
        RefreshDropGroup();
    }




    protected override void OnClosed()
    {
        base.OnClosed();
    }
}
