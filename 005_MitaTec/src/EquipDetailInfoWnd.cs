/*
 * Shows one fashion item's detail popup and sends its forge, upgrade and wear/take-off actions to
 * FashionManager. OnInitMenu caches the child objects, wires the buttons and registers this
 * window's handlers for level-up and equip-change results. SetEquip fills in the name, the shard
 * progress, up to two property rows and whichever button set fits the item's level. A button click
 * only opens the waiting page when FashionManager accepts the request. The matching callback later
 * closes the waiting page, then redraws the popup or closes it and passes the change on to
 * FashionWindow.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using FashionSystem;
using System;

public class EquipDetailInfoWnd : UIWindow
{
    private GameObject mIcon = null;
    private GameObject mName = null;
    private GameObject mNum = null;
    private List<GameObject> mProperties = new List<GameObject>();
    private GameObject[] mValueExtents = null;
    private GameObject mUpValue = null;
    private GameObject mUpgradeBtn = null;
    private GameObject mEquipOrTakeoffBtn = null;
    private GameObject mForgeBtn = null;
    private GameObject mMaxTip = null;

    private const int c_maxValue = 100;
    private FashionBase mFashion = null;
    private ClickEmptyTrigger mEmptyCloseTrigger;

    public ClickEmptyTrigger emptyCloseTrigger
    {
        get
        {
            return mEmptyCloseTrigger;
        }
    }

    public override string GetUIResourcePath()
    {
        return "EquipDetailInfoWnd";
    }

    public override void OnInitMenu()
    {
        mIcon = TransUIContainer.Find("Icon").gameObject;
        mName = TransUIContainer.Find("Name").gameObject;
        mNum = TransUIContainer.Find("Num").gameObject;
        mValueExtents = new GameObject[] { TransUIContainer.Find("P1").gameObject, TransUIContainer.Find("P2").gameObject};
        mUpgradeBtn = TransUIContainer.Find("BtnList/Upgrade").gameObject;
        mEquipOrTakeoffBtn = TransUIContainer.Find("BtnList/Equiped").gameObject;
        mForgeBtn = TransUIContainer.Find("BtnList/Forge").gameObject;
        mMaxTip = TransUIContainer.Find("BtnList/MaxTip").gameObject;

        mUpgradeBtn.GetComponent<Button>().onClick.AddListener(OnUpgradeClick);
        mForgeBtn.GetComponent<Button>().onClick.AddListener(OnForgeBtnClick);
        mEquipOrTakeoffBtn.GetComponent<Button>().onClick.AddListener(OnEquipOrTakeoffBtnClick);

        // These are plain assignments, not +=, so they replace whatever handler FashionManager
        // held before with this window's methods.
        FashionManager.Instance.onEquipLvUp = OnEquipLvUp;
        FashionManager.Instance.onEquipChanged = OnEquipChanged;

        // The trigger's onClickEmpty leads to OnClickEmpty, so a click outside the panel closes
        // the window.
        mEmptyCloseTrigger = TransUIContainer.gameObject.AddComponent<ClickEmptyTrigger>();
        mEmptyCloseTrigger.onClickEmpty += OnClickEmpty;

        base.OnInitMenu();
    }
    public void SetIcon(Sprite icon)
    {
        mIcon.GetComponent<Image>().sprite = icon;
    }
    public void OnClickEmpty() {
        Close();
    }

    /// <summary>
    /// A null equip returns at once and leaves the previous item's display and mFashion in place.
    /// </summary>
    public void SetEquip(FashionSystem.FashionBase equip)
    {
        if (equip == null) { return; }
        mFashion = equip;
        config.DressConfig config = equip.m_cfg;
        string enchath_lv = string.Format("{0} <color=#C67503>Lv.{1}</color>",I18NManager.Instance.GetI18NStringById(config.name),config.level);
        mName.GetComponent<Text>().SetText(enchath_lv);
        // For example, m_count 3 and upgradenumber 10 show "3 / 10" and put the slider at 0.3; the
        // 1f factor forces float division.
        mNum.GetComponentInChildren<Text>().SetText(equip.m_count + " / " + config.upgradenumber);
        mNum.GetComponent<Slider>().value = equip.m_count*1f / config.upgradenumber;

        // Both property rows are hidden first, so an item with fewer than two properties leaves
        // the unused row hidden.
        for (int i=0;i<mValueExtents.Length;++i) {
            mValueExtents[i].SetActive(false);
        }
        Dictionary<int, FashionEffectBase> nextEffects = equip.GetNextLvProperties();
        int index = 0;
        bool isMaxLv = false;
        // An empty next-level table is taken to mean the item is at max level, which also stops
        // the nextEffects[kv.Key] lookups below.
        if (nextEffects.Count <= 0) {
            isMaxLv = true;
        }
        // Rows are filled in the dictionary's enumeration order, and any properties beyond the two
        // rows are not shown.
        foreach (KeyValuePair<int, FashionEffectBase> kv in equip.m_Properties) {
            if (index >= mValueExtents.Length) {
                break;
            }
            mValueExtents[index].SetActive(true);
            mValueExtents[index].transform.Find("Name").GetComponent<Text>().text = I18NManager.Instance.GetI18NStringById(kv.Value.m_cfg.effectdescribe);
            mValueExtents[index].transform.Find("Value").GetComponent<Text>().text = kv.Value.org_property + "%";
            if (!isMaxLv)
            {
                // Values are percentages scaled to 0..1; for example, 40 now and 55 next put the
                // base slider at 0.4 and the nested Slider1 at 0.55 to preview the gain.
                mValueExtents[index].transform.Find("Slider").GetComponent<Slider>().value = kv.Value.value_float / 100;
                mValueExtents[index].transform.Find("Slider/Fill Area/Slider1").GetComponent<Slider>().value = nextEffects[kv.Key].value_float / 100;
            }
            else {
                mValueExtents[index].transform.Find("Slider").GetComponent<Slider>().value = kv.Value.value_float / 100;
                mValueExtents[index].transform.Find("Slider/Fill Area/Slider1").GetComponent<Slider>().value = 0f;
            }
            GameObject upgradeValue = mValueExtents[index].transform.Find("Upgrade").gameObject;
            // The "+N%" label only appears when the next level really raises the value; for
            // example, 40 to 55 shows "+15%".
            if (!isMaxLv && nextEffects[kv.Key].value_float > kv.Value.value_float)
            {
                upgradeValue.GetComponent<Text>().text = string.Format("+{0:F0}%", nextEffects[kv.Key].value_float - kv.Value.value_float); ;
                upgradeValue.SetActive(true);
            }
            else {
                upgradeValue.SetActive(false);
            }
            index++;
        }
        SetIcon(GetIconFromResources(equip.m_cfg.icon));
        // Level 0 counts as not yet owned, so only the forge button is shown; all other levels get
        // the equip button plus either upgrade or the max tip.
        if (equip.m_lv == 0)
        {
            mUpgradeBtn.SetActive(false);
            mEquipOrTakeoffBtn.SetActive(false);
            mMaxTip.SetActive(false);
            mForgeBtn.SetActive(true);
            RectTransform priceRect = mForgeBtn.transform.Find("Panel/Value").GetComponent<RectTransform>();
            string price = config.goldnumber.ToString();
            // The label's width is scaled by new text length over current text length, so this
            // must run before SetText. For example, width 60 with "100" showing and a price of
            // "2500" becomes 80.
            priceRect.sizeDelta = new Vector2(priceRect.sizeDelta.x * (price.Length*1f / priceRect.GetComponent<Text>().text.Length),priceRect.sizeDelta.y);
            priceRect.GetComponent<Text>().SetText(price);
            mForgeBtn.GetComponent<Button>().SetButtonInteractable(FashionManager.Instance.CanUpgrade(equip.m_guId));
        }
        else 
        {
            mEquipOrTakeoffBtn.SetActive(true);
            mForgeBtn.SetActive(false);
            // With no next level, the upgrade button is swapped for the max tip and every "+N%"
            // label is hidden, overriding what the property loop set.
            if (mFashion.m_hasNextLv) {
                mUpgradeBtn.SetActive(true);
                RectTransform priceRect = mUpgradeBtn.transform.Find("Panel/Value").GetComponent<RectTransform>();
                string price = config.goldnumber.ToString();
                priceRect.sizeDelta = new Vector2(priceRect.sizeDelta.x * (price.Length * 1f / priceRect.GetComponent<Text>().text.Length), priceRect.sizeDelta.y);
                priceRect.GetComponent<Text>().SetText(price);
                mUpgradeBtn.GetComponent<Button>().SetButtonInteractable(FashionManager.Instance.CanUpgrade(equip.m_guId));
                mMaxTip.SetActive(false);
            }
            else
            {
                mUpgradeBtn.SetActive(false);
                mMaxTip.gameObject.SetActive(true);
                for (int i = 0; i < mValueExtents.Length; ++i) {
                    mValueExtents[i].transform.Find("Upgrade").gameObject.SetActive(false);
                }
            }
            
            // T1 and T2 are two captions on the same button; T2 shows when the item is currently
            // worn.
            if (FashionManager.Instance.IsFashionPutOn(mFashion.m_guId))
            {
                mEquipOrTakeoffBtn.transform.Find("T1").gameObject.SetActive(false);
                mEquipOrTakeoffBtn.transform.Find("T2").gameObject.SetActive(true);
            }
            else
            {
                mEquipOrTakeoffBtn.transform.Find("T1").gameObject.SetActive(true);
                mEquipOrTakeoffBtn.transform.Find("T2").gameObject.SetActive(false);
            }
        }
    }
    /// <summary>
    /// Reply to an upgrade or forge request: closes the waiting page that the click opened, redraws
    /// from a fresh lookup of the guid, then has FashionWindow refresh that item.
    /// </summary>
    private void OnEquipLvUp(long guid) {
        UIController.Instance.waitingPage.Close();
        SetEquip(FashionManager.Instance.GetFashionWithGuid(guid));
        FashionWindow fw = UIController.Instance.fashionWindow;
        fw.RefreshFahion(mFashion.m_guId);
    }
    private void OnUpgradeClick()
    {
        // The waiting page only opens when the request is accepted; OnEquipLvUp closes it.
        if (FashionManager.Instance.FashionLvUp(mFashion.m_guId)) {
            UIController.Instance.waitingPage.Open();
        }
    }
    private void OnForgeBtnClick()
    {

        if (FashionManager.Instance.FashionLvUp(mFashion.m_guId))
        {
            UIController.Instance.waitingPage.Open();
        }
        else {
            // On a rejected forge, the "chip not enough" tip only flashes when CanUpgrade reports
            // false.
            ShowNotEnoughChip((!FashionManager.Instance.CanUpgrade(mFashion.m_guId)));
        }
    }
    /// <summary>
    /// Reply to a wear/take-off request: updates the button caption from the new worn state, tells
    /// FashionWindow which ids swapped in slot pos, then closes this popup.
    /// </summary>
    private void OnEquipChanged(FashionType pos, long newid, long oldid) {
        UIController.Instance.waitingPage.Close();
        if (FashionManager.Instance.IsFashionPutOn(mFashion.m_guId))
        {
            mEquipOrTakeoffBtn.GetComponentInChildren<Text>().text = I18NManager.Instance.GetI18NStringById(10225);
        }
        else
        {
            mEquipOrTakeoffBtn.GetComponentInChildren<Text>().text = I18NManager.Instance.GetI18NStringById(10119);
        }
        FashionWindow fw = UIController.Instance.fashionWindow;
        fw.ChangeWornEquip(pos,newid,oldid);
        Close();
    }
    private void OnEquipOrTakeoffBtnClick()
    {
        // Sends this item's guid to wear it, or 0 to clear its part's slot when it is already
        // worn.
        if (FashionManager.Instance.ChangeFashion((FashionType)mFashion.m_cfg.part, !FashionManager.Instance.IsFashionPutOn(mFashion.m_guId) ? mFashion.m_guId : 0))
        {
            UIController.Instance.waitingPage.Open();
        }
    }
    /// <summary>
    /// pos becomes the panel's centre. For example, a 400x300 panel with pos (100, 50) gets local
    /// position (-100, -100) before ReLocateInScreen adjusts it.
    /// </summary>
    public void SetPos(Vector3 pos) {
        RectTransform myRect = TransUIContainer.GetComponent<RectTransform>();
        TransUIContainer.localPosition = new Vector3(pos.x - 0.5f*myRect.sizeDelta.x, pos.y - 0.5f*myRect.sizeDelta.y);
        ReLocateInScreen(myRect);
    }
    protected override void OnOpened()
    {
        // Hides the tip at once so a fade left over from an earlier opening does not show.
        ShowNotEnoughChip(false);
        base.OnOpened();
    }

    private void ShowNotEnoughChip(bool show) {
        Transform tip = TransUIContainer.Find("ChipNotEnough");
        if (show) {
            Vector3 chipPos = tip.localPosition;
            // Setting the tip's local y to minus the container's y cancels out the offset chosen
            // by SetPos, so with an unscaled container the tip sits at the parent's vertical
            // origin.
            chipPos.y = -TransUIContainer.localPosition.y;
            tip.localPosition = chipPos;
            // The first call snaps the text fully opaque with zero duration, and the second fades
            // it out over 1.5 seconds, ignoring time scale.
            tip.GetComponent<Text>().CrossFadeAlpha(1f, 0, true);
            tip.GetComponent<Text>().CrossFadeAlpha(0f, 1.5f, true);

        }
        else {
            tip.GetComponent<Text>().CrossFadeAlpha(0f, 0, true);
        }
    }
}
