/*
 * Runs the fashion (costume) screen. It shows the hero model rendered into a RawImage, a row of
 * worn-slot cells, a scrollable store list of owned fashions, and a property page that totals the
 * stats of worn items. OnInitMenu caches the widgets and builds the preview player. OnOpened fills
 * the slots and the store from FashionManager and binds the gold and diamond labels to
 * HeroProperty; OnClosed removes those binds. Clicking a slot narrows the store to that position,
 * clicking a store cell opens a detail window at the pointer, and ChangeWornEquip and
 * RefreshFahion resync the view when a worn or upgraded item changes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Linq;
using FashionSystem;
using UnityEngine.Events;
using ShopSystem;

/// <summary>
/// The window holds view state only; ownership, worn ids and item data are read back from
/// FashionManager on every refresh.
/// </summary>
public class FashionWindow : UIWindow
{

    RawImage mHeroRawImg;

    #region //Equips
    Transform mStoreEquipContainer;
    ScrollRect mScroll;

    /// <summary>
    /// Filled lazily by RefreshEquipHasBeenPutOn; index i holds the slot for position i + 1, and
    /// the fixed size of 8 caps how many slots are built even if FashionType has more values.
    /// </summary>
    EquipCellBtn[] mEquipCells = new EquipCellBtn[c_equipCellCount];
    /// <summary>
    /// Pool of store cells, resized by SetStoreEquips to match the list it is given; after sorting,
    /// its order is also the child order under the scroll content.
    /// </summary>
    List<StoreCellBtn> mStoreEquipBtnList = new List<StoreCellBtn>();
    const int c_equipCellCount = 8;
    

    /// <summary>
    /// Template cell found in the scene; SetStoreEquips switches it on only while cloning, so
    /// clones start active and the template itself stays hidden.
    /// </summary>
    GameObject mStoreCellBtnPfb = null;

    /// <summary>
    /// Set by OnStoreCellClick, or by SetStoreEquips when the store is filtered to a single worn
    /// id.
    /// </summary>
    FashionBase mSelectedEquipOnStore = null;
    public override bool onCloseIsNeedRefreshMianUI
    {
        get { return true; }
    }
    /// <summary>
    /// 0 means no slot filter and the whole store is shown; 1 to 8 is the slot position whose items
    /// are listed. It starts at 0.
    /// </summary>
    int mCurShowPos;
    #endregion

    

    #region //Property
    GameObject mPropertyPage;
    #endregion

    public override string GetUIResourcePath()
    {
        return "FashionWindow";
    }

    Text goldNum;
    Button goldAddBtn;

    Text diamondNum;
    Button diamondAddBtn;

    Button returnBtn;

    /// <summary>
    /// Fields cached here are used by every other method, so this has to run before OnOpened or any
    /// click handler.
    /// </summary>
    public override void OnInitMenu()
    {
        returnBtn = TransUIContainer.Find("Top/returnBtn").GetComponent<Button>();
        returnBtn.onClick.AddListener(OnClickReturnBtn);

        goldNum = TransUIContainer.Find("Top/gold/bg/num").GetComponent<Text>();
        goldAddBtn = TransUIContainer.Find("Top/gold/addbtn").GetComponent<Button>();
        goldAddBtn.onClick.AddListener(OnClickGoldAddBtn);

        diamondNum = TransUIContainer.Find("Top/diamond/bg/num").GetComponent<Text>();
        diamondAddBtn = TransUIContainer.Find("Top/diamond/addbtn").GetComponent<Button>();
        diamondAddBtn.onClick.AddListener(OnClickDiamondAddBtn);

        #region //Left
        mHeroRawImg = TransUIContainer.Find("Role").GetComponent<RawImage>();

        // Builds the preview character from the hero's roleId, applies its default fashion and
        // routes rendering into the Role RawImage; RefreshEquipHasBeenPutOn later overrides each
        // slot's model.
        FashionDisplay.GetCurrent().SetPlayer(FashionDisplay.CreatePlayer(HeroProperty.Instance.GetPropertyItem(PropertyType.roleId).Value));
        FashionDisplay.GetCurrent().SetCurrentDefaultFashion();
        FashionDisplay.GetCurrent().ApplyCurrentFashion();

        FashionDisplay.GetCurrent().SetTarget(mHeroRawImg, true);
        FashionDisplay.GetCurrent().SetRenderEnable(true);

        #endregion

        #region //Right

        // Allowing switch-off lets the selected slot toggle be turned off again, which
        // OnEquipedCellClick treats as clearing the filter (position 0).
        TransUIContainer.Find("EquipCells").GetComponent<ToggleGroup>().allowSwitchOff = true;
        // The hidden DefaultSprite and slot Eq1's background provide the two static sprites that
        // EquipCellBtn swaps between empty and filled slots; they are read before any cell is
        // built.
        GameObject sp = TransUIContainer.Find("EquipCells/DefaultSprite").gameObject;
        sp.SetActive(false);
        EquipCellBtn.s_defaultBgSprite = sp.GetComponent<Image>().sprite;
        EquipCellBtn.s_equipedBgSprite = TransUIContainer.Find("EquipCells/Eq1/Toggle/Background").GetComponent<Image>().sprite;

        // store left
        mStoreCellBtnPfb = TransUIContainer.Find("EquipStore/Eq").gameObject;
        // The scroll's content transform becomes the parent of every store cell after each sort.
        mScroll = TransUIContainer.Find("EquipStore/Equips/Scroll View").GetComponent<ScrollRect>();        
        mStoreEquipContainer = mScroll.content;

        #region // col1
        Toggle propTog = TransUIContainer.Find("Center/Property").GetComponent<Toggle>();
        propTog.onValueChanged.AddListener(OnPropertyToggleChecked);
        mPropertyPage = TransUIContainer.Find("Center/RolePropertyPage").gameObject;
        #endregion

        #endregion

        base.OnInitMenu();
    }



    private void OnClickReturnBtn()
    {
        Close();
    }

    private void OnClickGoldAddBtn()
    {
        UIController.Instance.ShopBaseWindow.OpenShopMoneyPage(ShopMoneyPage.gold);
    }

    private void OnClickDiamondAddBtn()
    {
        UIController.Instance.ShopBaseWindow.OpenShopMoneyPage(ShopMoneyPage.diamond);
    }

    public void SetGoldNum(int gold)
    {
        goldNum.text = gold.ToString();
    }

    public void SetDiamondNum(int diamond)
    {
        diamondNum.text = diamond.ToString();
    }

    /// <summary>
    /// Slots go first so the preview model is applied; then the store lists every owned fashion
    /// with all worn ids marked.
    /// </summary>
    protected override void OnOpened()
    {
        base.OnOpened();
        RefreshEquipHasBeenPutOn();
        // Because several worn ids are passed here, SetStoreEquips leaves mSelectedEquipOnStore
        // unchanged; it only selects when exactly one id is given.
        SetStoreEquips(new List<FashionBase>(FashionManager.Instance.m_fashionDict.Values), new List<Int64>(FashionManager.Instance.m_fashionOnDict.Values));

        WeaponPropertyRefresh();

        // The same method groups are passed to RemoveBind in OnClosed, so the labels stop updating
        // once the window closes.
        HeroProperty.Instance.Bind(PropertyType.gold, SetGoldNum);
        HeroProperty.Instance.Bind(PropertyType.diamond, SetDiamondNum);
    }

    protected override void OnClosed()
    {
        base.OnClosed();

        // Pushes the fashions chosen here onto the main-screen player model.
        RoleModelPanel.Instance().UpdateMainPlayer();

        HeroProperty.Instance.RemoveBind(PropertyType.gold, SetGoldNum);
        HeroProperty.Instance.RemoveBind(PropertyType.diamond, SetDiamondNum);
    }

    /// <summary>
    /// For each position from 1 to min(FashionType value count, 8), this writes the worn fashion
    /// (or nothing) into the slot cell and the preview appearance, then applies once. For example,
    /// with 6 enum values only cells 1 to 6 are touched.
    /// </summary>
    void RefreshEquipHasBeenPutOn()
    {
        CharacterAppearance appearance = FashionDisplay.GetCurrent().mainPlayer;
        FashionManager fMg = FashionManager.Instance;
        Dictionary<FashionType,FashionBase> dic = fMg.CurOnEquips();
        // left container
        int num = Math.Min(Enum.GetValues(typeof(FashionType)).Length, mEquipCells.Length);
        for (int i = 0; i < num; ++i)
        {
            int pos = i + 1;
            if(mEquipCells[i]==null)
            {
                // The cell is renamed to its position so OnEquipedCellClick can parse the name
                // back into a slot; the handler is attached only on creation, so repeated
                // refreshes do not stack EventTriggers.
                GameObject go = TransUIContainer.Find("EquipCells/Eq" + pos).gameObject;
                go.name = pos.ToString();
                mEquipCells[i] = new EquipCellBtn(go);
                mEquipCells[i].SetClickHandle((obj) => { OnEquipedCellClick(obj); });
            }
            long onGuid = fMg.m_fashionOnDict[(FashionType)pos];

            // A worn item sets the cell and the model with its colour; an empty slot clears both
            // with empty strings. appearance.Apply after the loop commits all slots together.
            if (dic.ContainsKey((FashionType)pos))
            {
                FashionBase  fashion = dic[(FashionType)pos];
                mEquipCells[pos - 1].SetEquip(fashion, (FashionType)pos);
                appearance.SetFashion((FashionType)pos, fashion.modelCfg.model, fashion.modelCfg.color);
            }
            else
            {
                mEquipCells[pos - 1].SetEquip(null, (FashionType)pos);
                appearance.SetFashion((FashionType)pos, string.Empty, string.Empty);
            }
        }

        appearance.Apply();
    }

    /// <summary>
    /// Resizes the cell pool to equips.Count, binds each cell to one fashion, then sorts and
    /// re-parents. For example, 5 cells and 3 equips destroys and removes cells 3 and 4; 3 cells
    /// and 5 equips clones 2 more.
    /// </summary>
    void SetStoreEquips(List<FashionBase> equips, List<Int64> equipedIDs = null, int sortType = 0)
    {
        if(mStoreEquipBtnList.Count < equips.Count)
        {
            mStoreCellBtnPfb.SetActive(true);
            for(int i=mStoreEquipBtnList.Count; i<equips.Count; ++i)
            {
                // Clones go under the template's root for now; they are moved into the scroll
                // content after sorting.
                GameObject go = GameObject.Instantiate(mStoreCellBtnPfb, mStoreCellBtnPfb.transform.root);
                StoreCellBtn btn = new StoreCellBtn(go);
                mStoreEquipBtnList.Add(btn);
            }
            mStoreCellBtnPfb.SetActive(false);
        }
        else
        {
            for(int i=equips.Count; i<mStoreEquipBtnList.Count; ++i)
            {
                GameObject.Destroy(mStoreEquipBtnList[i].root);
            }
            mStoreEquipBtnList.RemoveRange(equips.Count, mStoreEquipBtnList.Count - equips.Count);
        }

        for(int i=0; i<equips.Count; ++i)
        {
            // A cell is marked worn when its fashion's guid is in equipedIDs.
            mStoreEquipBtnList[i].Equiped(equipedIDs.Contains(equips[i].m_guId));
            // Exactly one id happens only on the slot-filtered call, where that id is the slot's
            // worn item.
            if ((equipedIDs.Count == 1) && (equips[i].m_guId == equipedIDs[0]))
            {
                mSelectedEquipOnStore = equips[i];
            }
            mStoreEquipBtnList[i].SetEquipment(equips[i]);
            // StoreCellBtn.SetClickHandle replaces the handler rather than adding one, so
            // rebinding on every call does not stack.
            mStoreEquipBtnList[i].SetClickHandle(OnStoreCellClick);
        }

        // Sort type 0 orders by level, then quality; any other value orders by quality only. The
        // callers here pass no sortType.
        if (sortType == 0)
        {
            mStoreEquipBtnList.Sort(LevelSort);
        }
        else
        {
            mStoreEquipBtnList.Sort(AZSort);
        }        

        // Detaching and re-parenting in list order makes the sibling order match the sorted order;
        // a normalized position of 1 scrolls back to the top.
        mStoreEquipContainer.DetachChildren();
        for (int i = 0; i < mStoreEquipBtnList.Count; i++)
        {
            mStoreEquipBtnList[i].root.transform.SetParent(mStoreEquipContainer);
        }
        mScroll.verticalNormalizedPosition = 1;
    }

    /// <summary>
    /// obj is the slot's root cell (EquipCellBtn passes root), whose name is its position. For
    /// example, with slot 3 shown, clicking slot 5 restores slot 3's red point, hides slot 5's, and
    /// lists GetFashionByPos(5) with its worn id marked.
    /// </summary>
    void OnEquipedCellClick(GameObject obj)
    {
        int equipID = obj != null ? Convert.ToInt32(obj.name) : 0;

        // 当所选按钮未开启时 关闭所有
        if(!obj.GetComponentInChildren<Toggle>().isOn)
        {
            equipID = 0;
        }

        // refresh the state when the selected button is changed.
        if (mCurShowPos != equipID)
        {
            // EnableRedPoint changes only the dot's alpha, so the selected slot's dot is hidden
            // while it is viewed without losing the shown or hidden state from CheckRedPoint.
            if (mCurShowPos >= 1)
                mEquipCells[mCurShowPos - 1].EnableRedPoint(true);

            if (equipID >= 1)
                mEquipCells[equipID - 1].EnableRedPoint(false);

            mCurShowPos = equipID;           
            
            // 当前没有选中任何项 显示所有
            if (mCurShowPos == 0)
            {
                SetStoreEquips(new List<FashionBase>(FashionManager.Instance.m_fashionDict.Values), new List<Int64>(FashionManager.Instance.m_fashionOnDict.Values));
            }
            else
            {
                // Wrapping the worn id in a one-element list makes SetStoreEquips mark it and
                // select it as mSelectedEquipOnStore.
                Int64 isMountedId = FashionManager.Instance.m_fashionOnDict[(FashionType)equipID];
                List<FashionBase> list = FashionManager.Instance.GetFashionByPos(equipID);
                List<Int64> mountedList = new List<long>();
                mountedList.Add(isMountedId);
                SetStoreEquips(list, mountedList);
            }
        }
    }    

    /// <summary>
    /// Called by StoreCellBtn only when its toggle turns on; fashoinID is the fashion guid used as
    /// the key into m_fashionDict.
    /// </summary>
    void OnStoreCellClick(GameObject button, Int64 fashoinID)
    {
        Int64 id = fashoinID;
        mSelectedEquipOnStore = FashionManager.Instance.m_fashionDict[id];

        EquipDetailInfoWnd wnd = UIController.Instance.EquipDetailInfoWnd;
        wnd.Open();
        wnd.SetEquip(mSelectedEquipOnStore);

        Vector2 pos;
        // Converts the mouse position into local coordinates of the detail window's parent rect;
        // the null camera is the form RectTransformUtility uses for a Screen Space - Overlay
        // canvas.
        RectTransformUtility.ScreenPointToLocalPointInRectangle(wnd.TransUIContainer.parent.GetComponent<RectTransform>(), Input.mousePosition, null, out pos);
        wnd.SetPos(pos);

        // Gives the clicked cell's rectangle to the detail window's empty-click trigger as an
        // additional judged area.
        wnd.emptyCloseTrigger.SetAdditionalJudgeArea(button.GetComponent<RectTransform>());
    }

    /// <summary>
    /// The page is rebuilt only when it is switched on; switching it off just hides it.
    /// </summary>
    void OnPropertyToggleChecked(bool value)
    {
        mPropertyPage.SetActive(value);
        if(value)
        {
            RefreshProperPage();
        }
    }

    /// <summary>
    /// Hides the Property template and every existing row, then shows one row per summed value
    /// above 0, reusing child i or cloning the template. The slider shows value / 100, so 35
    /// becomes 0.35. The content height is (cell height + spacing) * values.Count; for example,
    /// 60-pixel cells with 12-pixel spacing and 4 values give 288, counting skipped values too.
    /// </summary>
    void RefreshProperPage()
    {
        GameObject go = mPropertyPage.transform.Find("Property").gameObject;
        go.SetActive(false);
        RectTransform rect = mPropertyPage.transform.Find("RightPro").GetComponentInChildren<ScrollRect>().content;
        int i;
        for (i = 0; i < rect.childCount; ++i)
        {
            rect.GetChild(i).gameObject.SetActive(false);
        }

        List<PropertyValue> values = GetFrontProperty();
        for (i = 0; i < values.Count; ++i )
        {
            if (values[i].value <= 0)
               continue;
            Transform trans = null;
            if (i < rect.childCount)
            {
                trans = rect.GetChild(i);
            }
            else
            {
                // The template was deactivated above, so the clone starts inactive and is switched
                // on on the next line.
                trans = GameObject.Instantiate(go, rect).transform;
            }
            trans.gameObject.SetActive(true);
            trans.transform.Find("Dspt").GetComponent<Text>().SetText(values[i].effectName);
            Slider slider = trans.GetComponentInChildren<Slider>();
            slider.value = values[i].value / 100.0f;
            slider.transform.Find("Fill Area/Value").GetComponent<Text>().text = values[i].value.ToString();
        }

        GridLayoutGroup group = rect.GetComponent<GridLayoutGroup>();
        // The grid is configured only the first time; its cell size comes from the template, with
        // one column and 12 pixels of vertical spacing.
        if(group == null)
        {
            group = rect.gameObject.AddComponent<GridLayoutGroup>();
            group.padding.left = 20;
            group.padding.top = 25;
            group.cellSize = go.GetComponent<RectTransform>().sizeDelta;
            group.spacing = new Vector2(0, 12);
            group.constraint = GridLayoutGroup.Constraint.FixedColumnCount;
            group.constraintCount = 1;
        }
        
        float y = (group.cellSize.y + group.spacing.y) * values.Count;
        rect.GetComponent<RectTransform>().sizeDelta = new Vector2(rect.GetComponent<RectTransform>().sizeDelta.x, y);
    }

    void WeaponPropertyRefresh()
    {
    }

    /// <summary>
    /// Flips the worn mark on the cells holding the new and old guid, then redraws the slots and
    /// preview; the property page is rebuilt only while it is visible.
    /// </summary>
    public void ChangeWornEquip(FashionType pos, Int64 newguid, Int64 oldid)
    {
        //当更换装备时会调用此函数
        foreach(var item in mStoreEquipBtnList)
        {
            if(item.equipID == newguid)
            {
                item.Equiped(true);
            }
            else if(item.equipID == oldid)
            {
                item.Equiped(false);
            }
        }

        RefreshEquipHasBeenPutOn();
        WeaponPropertyRefresh();
        if (mPropertyPage.activeSelf)
        {
            RefreshProperPage();
        }
    }

    /// <summary>
    /// Updates the visuals of the single cell whose guid matches; if that cell is marked worn, the
    /// slots and model are redrawn as well, because its icon or quality may have changed.
    /// </summary>
    public void RefreshFahion(Int64 guid)
    {
        foreach (var item in mStoreEquipBtnList)
        {
            if (item.equipID == guid)
            {
                FashionBase equip = FashionManager.Instance.GetFashionWithGuid(guid);
                item.SetIcon(equip.m_cfg.icon);
                item.SetLevel(equip.m_cfg.level);
                item.SetUpgradeInfo(equip.m_count, equip.m_cfg.upgradenumber);
                item.SetCanLevelUpIcon(equip.isCanLevelUp);

                if (item.isEquiped)
                {
                    // 装备中的装备属性有改变 刷新左侧与属性信息
                    RefreshEquipHasBeenPutOn();
                    WeaponPropertyRefresh();
                }

                break;
            }
        }
    }

    /// <summary>
    /// Accumulator holding one effect id, its localized name and the running total across worn
    /// items.
    /// </summary>
    class PropertyValue
    {
        public int effectID;
        public string effectName;
        public float value;
        public PropertyValue(int id, string name)
        {
            effectID = id;
            effectName = name;
            value = 0;
        }

        /// <summary>
        /// Orders by value, largest first; for example, 12, 30, 5 become 30, 12, 5.
        /// </summary>
        public static int Sort(FashionWindow.PropertyValue pv1, FashionWindow.PropertyValue pv2)
        {
            if (pv1.value > pv2.value)
            {
                return -1;
            }
            else if (pv1.value < pv2.value)
            {
                return 1;
            }

            return 0;
        }
    }

    /// <summary>
    /// Sums value_float by property id over every property of every worn fashion, taking the name
    /// from the first occurrence's config. For example, two items that each give id 3, with 10 and
    /// 15, produce one entry of 25.
    /// </summary>
    List<PropertyValue> GetFrontProperty()
    {
        Dictionary<int, PropertyValue> pDict = new Dictionary<int, PropertyValue>();
        FashionManager Mg = FashionManager.Instance;
        foreach (var item in Mg.CurOnEquips())
        {
            foreach (var pro in item.Value.m_Properties)
            {
                if(pDict.ContainsKey(pro.Value.id))
                {
                    pDict[pro.Value.id].value += pro.Value.value_float;
                }
                else
                {
                    PropertyValue pv = new PropertyValue(pro.Value.id, I18NManager.Instance.GetI18NStringById(pro.Value.m_cfg.effectdescribe));
                    pv.value = pro.Value.value_float;
                    pDict[pv.effectID] = pv;
                }
            }
        }
        List<PropertyValue> pValues = new List<PropertyValue>(pDict.Values);
        pValues.Sort(PropertyValue.Sort);
        return pValues;
    }

    /// <summary>
    /// Re-sorts the existing cells by quality without rebuilding them, then re-parents them so the
    /// display order follows.
    /// </summary>
    void OnQualitySortClick()
    {   
        mStoreEquipBtnList.Sort(AZSort);

        mStoreEquipContainer.DetachChildren();
        for (int i = 0; i < mStoreEquipBtnList.Count; i++)
        {
            mStoreEquipBtnList[i].root.transform.SetParent(mStoreEquipContainer);
        }
    }

    /// <summary>
    /// Same as OnQualitySortClick, but with level-then-quality ordering.
    /// </summary>
    void OnLevelSrotClick()
    {
        mStoreEquipBtnList.Sort(LevelSort);

        mStoreEquipContainer.DetachChildren();
        for (int i = 0; i < mStoreEquipBtnList.Count; i++)
        {
            mStoreEquipBtnList[i].root.transform.SetParent(mStoreEquipContainer);
        }
    }

    /// <summary>
    /// Null cells sort last, and higher quality comes first; equal quality returns 0. Each
    /// comparison looks up both fashions in FashionManager by guid.
    /// </summary>
    static int AZSort(StoreCellBtn btn1, StoreCellBtn btn2)
    {
        if (btn1 == null && btn2 != null)
            return 1;
        if (btn1 != null && btn2 == null)
            return -1;
        if (btn1 == null && btn2 == null)
            return 0;

        FashionBase equip1 = FashionManager.Instance.GetFashionWithGuid(btn1.equipID);
        FashionBase equip2 = FashionManager.Instance.GetFashionWithGuid(btn2.equipID);

        // 品质降序
        if (equip1.m_cfg.quality > equip2.m_cfg.quality)
        {
            return -1;
        }
        else if (equip1.m_cfg.quality < equip2.m_cfg.quality)
        {
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// Higher m_lv comes first; ties fall back to higher quality. For example, level 3 at quality 2
    /// against level 3 at quality 4 puts the second one first.
    /// </summary>
    static int LevelSort(StoreCellBtn btn1, StoreCellBtn btn2)
    {
        if (btn1 == null && btn2 != null)
            return 1;
        if (btn1 != null && btn2 == null)
            return -1;
        if (btn1 == null && btn2 == null)
            return 0;

        FashionBase equip1 = FashionManager.Instance.GetFashionWithGuid(btn1.equipID);
        FashionBase equip2 = FashionManager.Instance.GetFashionWithGuid(btn2.equipID);

        // 等级降序
        if (equip1.m_lv > equip2.m_lv)
        {
            return -1;
        }
        else if (equip1.m_lv < equip2.m_lv)
        {
            return 1;
        }

        // 品质降序
        if (equip1.m_cfg.quality > equip2.m_cfg.quality)
        {
            return -1;
        }
        else if (equip1.m_cfg.quality < equip2.m_cfg.quality)
        {
            return 1;
        }

        return 0;
    }
    #region // inner class
    /// <summary>
    /// Wraps a scene GameObject; name reads and writes the root object's name directly.
    /// </summary>
    class CustomButtonBase
    {
        protected GameObject mRoot;
        public CustomButtonBase() { }
        public GameObject root { get { return mRoot; } }
        public string name
        {
            get { return mRoot.name; }
            set { mRoot.name = value; }
        }
    }

    /// <summary>
    /// A worn-slot cell; the two static background sprites are shared by all cells and are set in
    /// OnInitMenu.
    /// </summary>
    class EquipCellBtn : CustomButtonBase
    {
        GameObject mToggle;
        GameObject mRedPoint;
        public static Sprite s_defaultBgSprite;
        public static Sprite s_equipedBgSprite;

        static GameObject c_hoverBtn;
        static ClickEmptyTrigger c_activeCETrigger;
        public EquipCellBtn(GameObject cell)
        {
            mRoot = cell;
            mToggle = cell.transform.Find("Toggle").gameObject;
            mRedPoint = cell.transform.Find("Toggle/redPoint").gameObject;
        }

        /// <summary>
        /// With a null icon, the Image falls back to a fixed icon path.
        /// </summary>
        public void SetEnable(bool enable, Sprite icon = null)
        {
            mToggle.SetActive(enable);
            Transform tr = mRoot.transform.Find("Toggle/Background/Icon");
            tr.GetComponent<Image>().sprite = icon;
            if (icon == null)
            {
                tr.GetComponent<Image>().SetIcon("weapon_shadow/wpicon_1", false);
            }
        }

        /// <summary>
        /// An empty slot shows BaseMap with the default background and hides the icon and quality;
        /// a filled slot shows both. The red point is recomputed with HasBetterFashion in either
        /// case, including a null equip.
        /// </summary>
        public void SetEquip(FashionBase equip, FashionType pos)
        {
            mToggle.transform.Find("BaseMap").gameObject.SetActive(equip == null);
            Transform tr = mRoot.transform.Find("Toggle/Background/Icon");
            tr.gameObject.SetActive(equip != null);
            Image qImage = mToggle.transform.Find("Background/Quality").GetComponent<Image>();
            qImage.gameObject.SetActive(equip != null);

            if (equip != null)
            {
                mToggle.transform.Find("Background").GetComponent<Image>().sprite = s_equipedBgSprite;
                tr.GetComponent<Image>().SetIcon(equip.m_cfg.icon, false);
                qImage.SetSprite(ShopManager.Instance.GetFashionQualityIconPath((FashionQualityType)equip.m_cfg.quality), false);
            }
            else
            {
                mToggle.transform.Find("Background").GetComponent<Image>().sprite = s_defaultBgSprite;
            }
            CheckRedPoint(equip, pos);
        }

        /// <summary>
        /// Each call adds a new EventTrigger to the toggle, so it is called once per cell; the
        /// handler receives the cell root rather than the toggle, so its name can be parsed.
        /// </summary>
        public void SetClickHandle(UnityAction<GameObject> handle)
        {
            EventTrigger.Entry entry = new EventTrigger.Entry();
            entry.eventID = EventTriggerType.PointerClick;
            entry.callback.AddListener((data) => { handle(root); });
            EventTrigger trigger = mToggle.AddComponent<EventTrigger>();
            trigger.triggers.Add(entry);
        }

        public void SetClickEmptyHandleEnable(bool able)
        {
            if (mToggle.GetComponent<ClickEmptyTrigger>() != null)
            {
                mToggle.GetComponent<ClickEmptyTrigger>().enabled = able;
            }
        }

        public void SetRedPoint(bool bShow)
        {
            if (mRedPoint != null)
            {
                mRedPoint.SetActive(bShow);
            }
        }

        public void CheckRedPoint(FashionBase equip, FashionType pos)
        {
            SetRedPoint(FashionManager.Instance.HasBetterFashion(equip, pos));
        }

        public bool IsToggled()
        {
            return mToggle.GetComponent<Toggle>().isOn;
        }

        /// <summary>
        /// Unlike SetRedPoint, this only fades the dot in or out and leaves its active state alone.
        /// </summary>
        public void EnableRedPoint(bool bEnable)
        {
            if (mRedPoint == null) return;
            if (bEnable)
            {
                mRedPoint.GetComponent<Image>().canvasRenderer.SetAlpha(1);
            }
            else
            {
                mRedPoint.GetComponent<Image>().canvasRenderer.SetAlpha(0);
            }
        }
    }

    /// <summary>
    /// A store cell; the toggle listener is wired once in the constructor. equipID reads mEquip, so
    /// it is only valid after SetEquipment, and isEquiped reflects what Equiped last set.
    /// </summary>
    class StoreCellBtn : CustomButtonBase
    {
        GameObject mEquipedBg;
        GameObject mToggle;      
        GameObject mIcon;
        GameObject mCanLevelUp;

        Action<GameObject, Int64> onToggledEvent;

        FashionBase mEquip;
        public StoreCellBtn(GameObject root)
        {
            mRoot = root;
            mToggle = mRoot.transform.Find("Toggle").gameObject;           
            mEquipedBg = mRoot.transform.Find("Toggle/Background/EquipedBg").gameObject;
            mIcon = mRoot.transform.Find("Toggle/Background/Icon").gameObject;
            mCanLevelUp = mRoot.transform.Find("Toggle/Background/canLevelUp").gameObject;
            mToggle.GetComponent<Toggle>().onValueChanged.AddListener(OnToggled);
        }

        public Int64 equipID
        {
            get { return mEquip.m_guId; }
        }

        public bool isEquiped
        {
            get { return mEquipedBg.activeSelf; }
        }

        public void SetEquipment(FashionBase equip)
        {
            mEquip = equip;
            SetIcon(mEquip.m_cfg.icon);
            SetLevel(mEquip.m_cfg.level);            
            SetUpgradeInfo(mEquip.m_count, mEquip.m_cfg.upgradenumber);
            SetQuality(equip.m_cfg.quality);
            SetCanLevelUpIcon(equip.isCanLevelUp);
        }


        public void Equiped(bool value)
        {
            mEquipedBg.SetActive(value);
        }

        public void SetIcon(string iconPath)
        {
            mIcon.GetComponent<Image>().SetIcon(iconPath, false);
        }

        public void SetCanLevelUpIcon(bool isCanLevelUp)
        {
            mCanLevelUp.SetActive(isCanLevelUp);
        }

        public void SetLevel(int level)
        {
            GameObject obj = mToggle.transform.Find("Background/Level").gameObject;
            // A level of 0 hides the label.
            obj.SetActive(level != 0);
            obj.GetComponent<Text>().text = "Lv." + level.ToString();
        }

        /// <summary>
        /// Shows "current/needed" in the first colour once current reaches needed (5/5), otherwise
        /// in the second colour (4/5).
        /// </summary>
        public void SetUpgradeInfo(int curValue, int nextNeed)
        {
            Text text = mRoot.transform.Find("Toggle/Background/Chip/num").GetComponent<Text>();
            if (curValue >= nextNeed)
            {
                text.text = "<color=#13FF00FF>" + curValue + "/" + nextNeed + "</color>";
            }
            else
            {
                text.text = "<color=#FFFFFFFF>" + curValue + "/" + nextNeed + "</color>";
            }
        }

        public void SetActive(bool active)
        {
            root.SetActive(active);
        }

        public void SetClickHandle(Action<GameObject, Int64> handle)
        {
            onToggledEvent = handle;
        }

        public void SetChipIconShow(bool show)
        {
            mRoot.transform.Find("Toggle/EquipedBg/Chip").gameObject.SetActive(show);
        }

        public void SetQuality(int quality)
        {
            Image image = mRoot.transform.Find("Toggle/Background/Quality").GetComponent<Image>();
            image.SetSprite(ShopManager.Instance.GetFashionQualityIconPath((FashionQualityType)quality), false);
        }

        /// <summary>
        /// Fires only when the toggle turns on, so deselecting a cell does not open the details
        /// again.
        /// </summary>
        private void OnToggled(bool value)
        {
            if(value && onToggledEvent != null)
            {
                onToggledEvent(mToggle.gameObject, mEquip.m_guId);
            }
        }
    }
    #endregion
}
