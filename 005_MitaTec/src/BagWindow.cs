/*
 * Backpack window: it shows BagManager's eleCardNum, a grid of bag cells sized to BagMaxCount, the
 * hero's equipped items and two floating tip panels. OnInitMenu binds widgets by child path,
 * subscribes RefreshBagPanel to bag changes and installs RefreshUIEquipPanel as the equip-list
 * callback. OnOpened redraws both panels and hides the tips. Selecting a bag cell's toggle makes
 * that item CurCheckedBagItem and opens the item tips beside it, with the use and remove buttons
 * rebound to that item; clicking an equipped icon opens the equipment tips the same way. A click
 * outside either tips panel hides it, and the close button works by switching off the shortcut
 * window's bag toggle.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using static EquipmentSystem.EquipHandle.DropGoods;

public class BagWindow : UIWindow
{
    Button closeBtn;

    TittlePanel tittlePanel = new TittlePanel();
	BagPanel bagPanel = new BagPanel();
	BagItemTipsPanel bagItemTipsPanel = new BagItemTipsPanel ();
	HeroEquipPanel heroEquipPanel = new HeroEquipPanel ();
	ShortCutPanel shortCutPanel = new ShortCutPanel ();
	EquipTipsPanel equipTipsPanel = new EquipTipsPanel();
	public override string GetUIResourcePath()
	{
		return "BagWindow";
	}

	public override void OnInitMenu()
	{
        tittlePanel.eleCardNumTxt = TransUIContainer.Find("bg/eleCardPanel/num").GetComponent<Text>();
        bagPanel.curCountTxt = TransUIContainer.Find("bagItemPanel/name/num").GetComponent<Text>();
		bagPanel.grid = TransUIContainer.Find ("bagItemPanel/itemInfoPanel/Viewport/Content").GetComponent<GridLayoutGroup> ();
		bagPanel.uiItemModel = TransUIContainer.Find ("model/item").gameObject;

		bagItemTipsPanel.obj = TransUIContainer.Find ("checkedItemInfo").gameObject;
		bagItemTipsPanel.curCheckedItemIcon = TransUIContainer.Find ("checkedItemInfo/itemIcon").GetComponent<Image>();
		bagItemTipsPanel.decTxt = TransUIContainer.Find ("checkedItemInfo/dec").GetComponent<Text>();
        bagItemTipsPanel.itemNameTxt = TransUIContainer.Find("checkedItemInfo/tittle/name").GetComponent<Text>();
        bagItemTipsPanel.useBtn = TransUIContainer.Find ("checkedItemInfo/useBtn").GetComponent<Button>();
		bagItemTipsPanel.removeBtn = TransUIContainer.Find ("checkedItemInfo/removeBtn").GetComponent<Button>();
        // The click-outside trigger is added to the tips panel at runtime rather than taken from
        // the prefab.
        ClickEmptyTrigger tipsClickEmpty = bagItemTipsPanel.obj.AddComponent<ClickEmptyTrigger>();
        tipsClickEmpty.onClickEmpty += OnClickBagItemTipsEmpty;

        Transform trans_equipList = TransUIContainer.Find("equipPanel/equipList");
        int equipCount = trans_equipList.childCount;
        // The array is sized to the number of children under equipList, one UIEquipItem per child.
        heroEquipPanel.UIEquipItemArr = new UIEquipItem[equipCount];
        for (int i = 0; i < equipCount; i++) 
		{
            UIEquipItem equipItem = new UIEquipItem();
            Transform item = trans_equipList.GetChild(i);
            equipItem.obj = item.gameObject;
            // Slot i gets EquipType value i + 3, so the first child gets (EquipType)3. The child
            // order must therefore follow the enum order starting at value 3, or icons land in the
            // wrong slot.
            equipItem.type = (EquipType)(i + 3);
            equipItem.unEquipObj = item.Find("empty").gameObject;
			equipItem.equipIcon = item.Find ("itemIcon").GetComponent<Image>();
			equipItem.equipBtn = item.Find ("unEquipItem").GetComponent<Button>();
			heroEquipPanel.UIEquipItemArr [i] = equipItem;
        }

		equipTipsPanel.obj = TransUIContainer.Find ("equipTipsPanel").gameObject;
		equipTipsPanel.name = equipTipsPanel.obj.transform.Find ("tittle/name").GetComponent<Text>();
		equipTipsPanel.des = equipTipsPanel.obj.transform.Find ("dec").GetComponent<Text>();
		equipTipsPanel.icon = equipTipsPanel.obj.transform.Find ("itemIcon").GetComponent<Image>();

        closeBtn = TransUIContainer.Find("bg/closeBtn").GetComponent<Button>();
        closeBtn.onClick.AddListener(OnClickCloseBtn);
		ClickEmptyTrigger equipClickEmpty = equipTipsPanel.obj.AddComponent<ClickEmptyTrigger>();
		equipClickEmpty.onClickEmpty += OnClickEquipTipsEmpty;

        BagManager.Instance.OnBagItemInfoChanged += RefreshBagPanel;
		// Uses plain assignment, so it replaces any handler BagManager held before, unlike the +=
		// subscription above.
		BagManager.Instance.OnEquipListChanged = RefreshUIEquipPanel;
        base.OnInitMenu();
	}

	private void OnClickEquipTipsEmpty()
	{
		equipTipsPanel.obj.SetActive (false);
	}

    private void OnClickBagItemTipsEmpty()
    {
        bagItemTipsPanel.obj.SetActive(false);
    }

    void OnClickCloseBtn()
    {        
		// Does not close this window directly. Turning the toggle off runs the shortcut window's
		// handler, which calls BagWindow.Close when the window is open.
		UIController.Instance.BagShortCutWindow.SetBagTglState (false);
    }
    #region 物品信息表相关方法
    private void OnClickUseBtn(BagItemInfo itemInfo)
	{
		// The tips panel is hidden before the item is used, so it never shows an item that has
		// just been consumed.
		bagItemTipsPanel.obj.SetActive (false);
		BagManager.Instance.UseBagItem (itemInfo);
	}

	private void OnClickRemoveBtn(BagItemInfo itemInfo)
	{
		bagItemTipsPanel.obj.SetActive (false);
		// Sends a destroy request carrying the item's guid, type and itemId.
		BagNetWork.Instance.CGDestoryItem (1, itemInfo.guid, itemInfo.type, itemInfo.itemId);
	}
    #endregion
    private void Refresh()
	{
        // Both redraws read widgets bound in OnInitMenu, so they are skipped until IsInited is
        // true.
        if (IsInited)
        {
            RefreshBagPanel();
            RefreshUIEquipPanel();
        }
	}

	private void ShowBagItemTipsPanel(BagItemInfo bagItemInfo, Transform btnTrans)
	{
		bagItemTipsPanel.obj.SetActive (true);
		Vector3 vctBtn = GetVector(btnTrans);
		// A cell at or below local y -138 gets its tip 50 units above it; any other cell gets it
		// 50 below. Both positions are shifted 20 to the left.
		if (vctBtn.y <= -138) {
			bagItemTipsPanel.obj.transform.localPosition = vctBtn + new Vector3 (-20, 50, 0);
		} else {
			bagItemTipsPanel.obj.transform.localPosition = vctBtn + new Vector3 (-20, -50, 0);
		}
		RefreshCurCheckedBagItem (bagItemInfo);		
	}

	private void RefreshBagPanel()
	{
        if (IsInited)
        {
            tittlePanel.eleCardNumTxt.text = BagManager.Instance.eleCardNum.ToString();

            // Only the current count is tinted red. For example, 12 items in 20 slots gives
            // <color=#FF0000FF>12</color>/20.
            string countColor = "<color=#FF0000FF>{0}</color>/{1}";
            bagPanel.curCountTxt.text = string.Format(countColor, BagManager.Instance.bagItemList.Count, BagManager.Instance.BagMaxCount);

            // SetBagItemInfo is passed as the per-cell callback, receiving each cell's object and
            // index, with BagMaxCount as the cell count.
            Extensions.SetGridlayoutChildItem(bagPanel.grid, bagPanel.uiItemModel, BagManager.Instance.BagMaxCount, SetBagItemInfo);
        }
	}

	private void SetBagItemInfo(GameObject uiItemObj, int index)
	{
		List<BagItemInfo> itemList = BagManager.Instance.bagItemList;
		GameObject emptyObj = uiItemObj.transform.Find ("emptyItem").gameObject;
		emptyObj.SetActive (true);

		GameObject infoObj = uiItemObj.transform.Find ("itemInfo").gameObject;
		infoObj.SetActive (false);

        Toggle tgl = uiItemObj.transform.Find("emptyItem").GetComponent<Toggle>();
		// Listeners are removed before isOn is reset. Setting isOn raises onValueChanged, so a
		// stale handler from an earlier draw would otherwise fire.
		tgl.onValueChanged.RemoveAllListeners ();
		tgl.isOn = false;
		tgl.interactable = false;
		// Indices past the item count stay as disabled empty cells. With 12 items and capacity 20,
		// cells 12 to 19 stay empty.
		if (itemList.Count > index) {
			// Re-checks the toggle of the selected item so the selection survives a redraw. This
			// happens before the listener is attached, so it opens no tips.
			if (BagManager.Instance.CurCheckedBagItem.guid == itemList [index].guid) {
				tgl.isOn = true;
			}
			infoObj.SetActive (true);

			Image itemIcon = uiItemObj.transform.Find ("itemInfo/itemIcon").GetComponent<Image> ();
			Button btnIcon = uiItemObj.transform.Find ("itemInfo/itemIcon").GetComponent<Button> ();
			Text numTxt = uiItemObj.transform.Find ("itemInfo/num").GetComponent<Text> ();

			// Stops the icon from taking raycasts so clicks reach the toggle beneath it.
			itemIcon.raycastTarget = false;
			tgl.interactable = true;

			// The handler captures the guid, not the index, and looks the item up at click time,
			// so it still finds the right item if the list order changes.
			long index2 = itemList [index].guid;
			tgl.onValueChanged.AddListener ((bool ison) => {
				OnValueChangedUIItemTgl (ison, index2,tgl.transform);
			});
			IconManager.Instance.setItemIcon (itemIcon, itemList [index].itemId);
            // The stack count is shown only for stacks larger than one; single items show no
            // number.
            numTxt.text = itemList[index].itemNum > 1 ? itemList[index].itemNum.ToString() : String.Empty;
        }
	}

	private void OnValueChangedUIItemTgl(bool ison, long id,Transform trans)
	{
		// Only selection reacts. If the guid lookup fails, CurCheckedBagItem becomes null and no
		// tips appear.
		if (ison) {
			BagItemInfo bagItemInfo = BagManager.Instance.getBagItemByGuId (id);
			BagManager.Instance.CurCheckedBagItem = bagItemInfo;
			if (bagItemInfo != null) {
				ShowBagItemTipsPanel (bagItemInfo,trans);
			}
        }
	}

	private Vector3 GetVector(Transform trf)
	{
		// Converts a widget's world position into the root canvas's local space, using a Camera
		// found on the canvas object. If the conversion fails, the result falls back to the canvas
		// origin.
		Canvas canvas = UIController.UIRoot.GetComponent<Canvas> ();
		Vector2 pos;
		Camera cam = canvas.GetComponent<Camera>();
		if (!RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, trf.position, cam, out pos)) {
			pos = Vector2.zero;
		}
		return pos;
	}

	private void RefreshCurCheckedBagItem(BagItemInfo bagItemInfo)
	{
		// Items with subType 1 get no use button. The remove button is always shown.
		if (bagItemInfo.itemInfo.subType == 1) {
			bagItemTipsPanel.useBtn.gameObject.SetActive (false);
		} else {
			bagItemTipsPanel.useBtn.gameObject.SetActive (true);
			// Listeners are cleared before the new ones are added, so each click acts only on the
			// item now shown rather than on every item viewed earlier.
			bagItemTipsPanel.useBtn.onClick.RemoveAllListeners();
			bagItemTipsPanel.useBtn.onClick.AddListener(() => {OnClickUseBtn(bagItemInfo);});
		}

		bagItemTipsPanel.removeBtn.onClick.RemoveAllListeners();
		bagItemTipsPanel.removeBtn.onClick.AddListener(() => {OnClickRemoveBtn(bagItemInfo);});

		IconManager.Instance.setItemIcon (bagItemTipsPanel.curCheckedItemIcon, bagItemInfo.itemId);
        bagItemTipsPanel.decTxt.SetText(I18NManager.Instance.GetI18NStringById(bagItemInfo.itemInfo.dec));
        bagItemTipsPanel.itemNameTxt.SetText(I18NManager.Instance.GetI18NStringById(bagItemInfo.itemInfo.itemName));
    }
    
	private void RefreshUIEquipPanel()
	{
        if (IsInited)
        {
            for (int i = 0; i < heroEquipPanel.UIEquipItemArr.Length; i++)
            {
                UIEquipItem uiEquip = heroEquipPanel.UIEquipItemArr[i];
                // Each slot asks BagManager for the equipment of its own type.
                EquipInfo equip = BagManager.Instance.GetEquipInfoByType(uiEquip.type);
                if (equip.isEmpty)
                {
                    uiEquip.equipIcon.gameObject.SetActive(false);
                    uiEquip.unEquipObj.SetActive(true);
                }
                else
                {
                    uiEquip.unEquipObj.SetActive(false);
                    uiEquip.equipIcon.gameObject.SetActive(true);
					uiEquip.equipIcon.setItemIcon (equip.id);
                    uiEquip.equipBtn.onClick.RemoveAllListeners();
                    uiEquip.equipBtn.onClick.AddListener(() => { OnClickEquipBtn(equip, uiEquip.equipBtn.transform); });

                    // Equipped items are also pushed to the current FashionDisplay. The three
                    // weapon types share the Weapon category, and types not listed here are not
                    // displayed.
                    switch (equip.modelInfo.type)
                    {
                        case EquipType.melee:
                        case EquipType.ranged:
                        case EquipType.longGun:
                            FashionDisplay.GetCurrent().Pickup(DropGoodsType.Weapon, equip.id);
                            break;
                        case EquipType.head:
                            FashionDisplay.GetCurrent().Pickup(DropGoodsType.helmet, equip.id);
                            break;
                        case EquipType.bodyArmor:
                            FashionDisplay.GetCurrent().Pickup(DropGoodsType.Armor, equip.id);
                            break;
                        case EquipType.bag:
                            FashionDisplay.GetCurrent().Pickup(DropGoodsType.Backpack, equip.id);
                            break;
                    }
                }
            }
        }
	}

	

	private void OnClickEquipBtn(EquipInfo equip, Transform btnTrans)
	{
		equipTipsPanel.obj.SetActive (true);
		Vector3 vctBtn = GetVector(btnTrans);
		// Unlike the bag tips, the equipment tips always open below the clicked icon.
		equipTipsPanel.obj.transform.localPosition = vctBtn + new Vector3(-20,-50,0);
		RefreshEquipTipsPanel (equip);
	}

	private void RefreshEquipTipsPanel(EquipInfo equip)
	{
		IconManager.Instance.setItemIcon (equipTipsPanel.icon, equip.id);
		equipTipsPanel.name.text = I18NManager.Instance.GetI18NStringById (equip.modelInfo.itemModel.itemName);
        equipTipsPanel.des.SetText(I18NManager.Instance.GetI18NStringById (equip.modelInfo.itemModel.dec));

    }

    /// <summary>
    /// A linear search over the equip slots that returns null when no slot has the requested type.
    /// </summary>
    private UIEquipItem GetUIEquipByEquipType(EquipType type)
	{
		for (int i = 0; i < heroEquipPanel.UIEquipItemArr.Length; i++) {
			if (heroEquipPanel.UIEquipItemArr [i].type == type) {
				return heroEquipPanel.UIEquipItemArr [i];
			}
		}
		return null;
	}

	protected override void OnOpened()
	{
		base.OnOpened();
		
		Refresh();
		equipTipsPanel.obj.SetActive(false);
        bagItemTipsPanel.obj.SetActive(false);
        UIController.SetWindowAsUp (UIController.Instance.BagShortCutWindow, this);
	}

	protected override void OnClosed()
	{
        base.OnClosed();
        // Closing also destroys the camera created for PhotoModelManager.
        PhotoModelManager.Instance.DestroyCamera();
    }

	public override void OnDestroyUIContainer()
	{
		base.OnDestroyUIContainer();
        
        // Only the bag-change subscription is removed here; OnEquipListChanged keeps the handler
        // assigned in OnInitMenu.
        BagManager.Instance.OnBagItemInfoChanged -= RefreshBagPanel;
    }



    class TittlePanel
    {
		public Text heroMoveSpeed;
		public Text heroProperty;
        public Text eleCardNumTxt;
    }

	class BagPanel
	{
		public Text curCountTxt;
		public GridLayoutGroup grid;
		public GameObject uiItemModel;
	}

	class BagItemTipsPanel
	{
		public GameObject obj;
		public Image curCheckedItemIcon;
        public Text itemNameTxt;
		public Text decTxt;
		public Button useBtn;
		public Button removeBtn;

    }

	class HeroEquipPanel
	{
        public UIEquipItem[] UIEquipItemArr;
    }

	class UIEquipItem
	{
		public GameObject obj;
        public EquipType type;
        public GameObject unEquipObj;
		public Image equipIcon;
		public Button equipBtn;
    }

	class ShortCutPanel
	{
		public Button editorBtn;
		public Button saveBtn;
		/// <summary>
		/// A fixed five-element array whose entries start out null.
		/// </summary>
		public ShortCutItem[] shortCutItemArr = new ShortCutItem[5];
	}
	class ShortCutItem
	{
		public GameObject obj;
		public GameObject emptyObj;
		public Button addBtn;
		public GameObject disEmptyObj;
		public Image icon;
		public Button removeBtn;
	}

	class EquipTipsPanel
	{
		public GameObject obj;
		public Image icon;
		public Text name;
		public Text des;
	}
}
