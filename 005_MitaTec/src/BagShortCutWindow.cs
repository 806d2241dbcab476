/*
 * Drives the HUD strip that holds the bag toggle, the shortcut item slots, and the hero's health,
 * buff-health, ground-health and use-cooldown bars. OnInitMenu finds every widget under fixed
 * child paths and builds one ShortcutItem per child of itemList. It then subscribes to the
 * bag-change, hero-health and item-used events, and OnDestroyUIContainer removes those
 * subscriptions again. Bag changes redraw the bag fill bar. Health events redraw the bars and then
 * refresh the shortcut slots from BagManager.bagShortCutArr, whose indices line up with the slot
 * list. m_BuffHp is state shared by OnItemUsed and SetPlayerHealth: a zero delta resets it to
 * current HP, healing items raise it and damage lowers it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class BagShortCutWindow : UIWindow
{
    BagToggleUI bagToggleUI = new BagToggleUI();
    ShortcutPanel shortcutPanel = new ShortcutPanel();
    HeroBloodPanel heroBloodPanel = new HeroBloodPanel();
    /// <summary>
    /// Projected HP including pending healing, drawn by hpBuffSlider. It is clamped to HpMax only
    /// in OnItemUsed, not when damage lowers it.
    /// </summary>
    private int m_BuffHp;

    public override string GetUIResourcePath()
    {
        return "BagShortCutWindow";
    }

    public override void OnInitMenu()
    {
        // This toggle opens and closes BagWindow. BagWindow's close button also switches it off
        // through SetBagTglState.
        bagToggleUI.bagTgl = TransUIContainer.Find("shortCutPanel/bagBtn").GetComponent<Toggle>();
        bagToggleUI.bagTgl.onValueChanged.AddListener(OnValueChangedBagTgl);
        // The fill image and the full-bag tween both come from the same bagFull object.
        bagToggleUI.bagSlider = TransUIContainer.Find("shortCutPanel/bagBtn/bagIconBg/bagFull").GetComponent<Image>();
        bagToggleUI.bagFullAnim = TransUIContainer.Find("shortCutPanel/bagBtn/bagIconBg/bagFull").GetComponent<QTweener>();

        shortcutPanel.obj = TransUIContainer.Find("shortCutPanel").gameObject;
        Transform trans_itemList = TransUIContainer.Find("shortCutPanel/itemList");
        // Builds one ShortcutItem per child, in child order, so UI slot i shows
        // BagManager.bagShortCutArr[i].
        for (int i = 0; i < trans_itemList.childCount; i++) 
        {
            ShortcutItem shortcutItem = new ShortcutItem();
            GameObject itemObj = trans_itemList.GetChild(i).gameObject;
            shortcutItem.obj = itemObj;
            shortcutItem.icon = itemObj.transform.Find("itemIcon").GetComponent<Image>();
			shortcutItem.num = itemObj.transform.Find("num").GetComponent<Text>();
			shortcutItem.useBtn = itemObj.transform.Find("itemIcon").GetComponent<Button>();
            shortcutItem.tipEffect = itemObj.transform.Find("Tutorial_RemindLight").gameObject;
			// The loop index is copied so that each click listener keeps its own slot number. A
			// for-loop variable is shared across iterations, so capturing i directly would give
			// every lambda its final value.
			int index = i;
			shortcutItem.useBtn.onClick.AddListener (() => {
				OnClickShortcutItemBtn (index);
			});
			shortcutPanel.itemList.Add(shortcutItem);
        }

        heroBloodPanel.obj = TransUIContainer.Find("HeroBloodPanel").gameObject;
        heroBloodPanel.blood_ui = heroBloodPanel.obj.transform.Find("blood_ui_bg");
        heroBloodPanel.ground_ui = heroBloodPanel.obj.transform.Find("ground_ui_bg");
        heroBloodPanel.hpSlider = heroBloodPanel.blood_ui.Find("blood").GetComponent<Image>();
        heroBloodPanel.hpBuffSlider = heroBloodPanel.blood_ui.Find("blood_buf").GetComponent<Image>();
        heroBloodPanel.hpTxt = heroBloodPanel.blood_ui.Find("blood_text").GetComponent<Text>();
        heroBloodPanel.useSlider = heroBloodPanel.obj.transform.Find("physics_ui_bg/physics").GetComponent<Image>();
        // The cooldown bar starts empty and only fills while useItemToShowCD's coroutine runs.
        heroBloodPanel.useSlider.fillAmount = 0;
        heroBloodPanel.hpGroundImage = heroBloodPanel.ground_ui.Find("blood").GetComponent<Image>();
        heroBloodPanel.hpGroundText = heroBloodPanel.ground_ui.Find("text").GetComponent<Text>();
        // The ground bar stays hidden until SetPlayerGroundHP reports a Deading state.
        heroBloodPanel.ground_ui.gameObject.SetActive(false);
        BagManager.Instance.OnBagItemInfoChanged += RefreshBagToggleUI;
        MainWindowManager.Instance.OnHeroHealthChanged += SetPlayerHealth;
        ItemManager.Instance.OnItemUsed += OnItemUsed;
        base.OnInitMenu();
    }

	private void OnValueChangedBagTgl(bool ison)
	{
		// Keeps BagWindow in step with the toggle. The IsOpen checks skip the call when the window
		// already matches, for example when SetBagTglState changes isOn from code.
		if (ison) {
			if (!UIController.Instance.BagWindow.IsOpen) {
				UIController.Instance.BagWindow.Open ();
			}
		} else {
			if (UIController.Instance.BagWindow.IsOpen) {
				UIController.Instance.BagWindow.Close ();
			}
		}
	}

	private void OnClickShortcutItemBtn(int index)
	{
		// An empty slot has a null itemInfo, so clicking it does nothing.
		BagItemInfo bagItemInfo = BagManager.Instance.bagShortCutArr [index].itemInfo;
		if (bagItemInfo != null) {
			BagManager.Instance.UseBagItem (bagItemInfo);
            if(AimManager.Instance != null)
            {
                AimManager.Instance.OnUseItems();
            }

		}
	}

	public void RefreshShortcutPanel()
	{
		// Walks the UI slots and reads the same index from bagShortCutArr, which therefore needs
		// at least as many entries as there are slot children.
		for (int i = 0; i < shortcutPanel.itemList.Count; i++) {
			BagShortCutInfo bagShortCutItem = BagManager.Instance.bagShortCutArr [i];
			ShortcutItem shortcutItem = shortcutPanel.itemList [i];
			// A slot is treated as empty if it is either flagged empty or has no item. It is then
			// normalised to isEmpty true and guid -1, its widgets are hidden, and
			// AutoSetBagShortCut is called; this call happens once for each empty slot in the
			// pass.
			if (bagShortCutItem.isEmpty || bagShortCutItem.itemInfo == null) {
				bagShortCutItem.isEmpty = true;
				bagShortCutItem.guid = -1;
				shortcutItem.icon.gameObject.SetActive (false);
				shortcutItem.num.gameObject.SetActive (false);
                shortcutItem.tipEffect.SetActive(false);
                BagManager.Instance.AutoSetBagShortCut();
			} else {
				shortcutItem.icon.gameObject.SetActive (true);
				shortcutItem.num.gameObject.SetActive (true);
				IconManager.Instance.setItemIcon (shortcutItem.icon, bagShortCutItem.itemInfo.itemId);
				shortcutItem.num.text = bagShortCutItem.itemInfo.itemNum.ToString ();
                // Shows the reminder light only while the slot's isPlayTipEffect flag is set.
                if (bagShortCutItem.isPlayTipEffect) {
                    shortcutItem.tipEffect.SetActive(true);
                } else {
                    shortcutItem.tipEffect.SetActive(false);
                }
            }
		}
	}

	public void SetBagTglState(bool isOn)
	{
		bagToggleUI.bagTgl.isOn = isOn;
	}

    Coroutine countDownRun;
    /// <summary>
    /// Restarts the cooldown bar. Any running countdown is stopped first, so two coroutines never
    /// write fillAmount at the same time.
    /// </summary>
    public void useItemToShowCD(float needTime)
    {
        if (countDownRun != null) {
            StopCoroutine(countDownRun);
        }
        countDownRun = StartCoroutine(callDownCDBar(needTime));
    }

    IEnumerator callDownCDBar(float needTime)
    {
        // The bar drains from 1 to 0 over needTime. For example, with needTime 2 and 0.5 s
        // elapsed, the fill is 1 - 0.25 = 0.75. If needTime is 0 or less, the loop never runs and
        // the bar drops straight to 0.
        for (float passTime = 0; needTime > passTime; passTime += Time.deltaTime)
        {
            heroBloodPanel.useSlider.fillAmount = 1 - (passTime / needTime);
            yield return null;
        }
        heroBloodPanel.useSlider.fillAmount = 0;
        // Clearing the handle lets the next useItemToShowCD skip StopCoroutine.
        countDownRun = null;
    }

    /// <summary>
    /// 刷新背包开关UI
    /// </summary>
    void RefreshBagToggleUI()
    {
        // Bag events can arrive before OnInitMenu has bound the widgets, so nothing is drawn until
        // IsInited is true.
        if(IsInited)
        {
            // The full animation plays only when the count exactly equals capacity; any other
            // count resets the tween.
            if (BagManager.Instance.bagItemList.Count == BagManager.Instance.BagMaxCount)
            {
                bagToggleUI.bagFullAnim.Play(0);
            }
            else
            {
                bagToggleUI.bagFullAnim.Reset(0);
            }
            // The fill is the item count over capacity; for example, 15 items in a 20-slot bag
            // gives 0.75.
            bagToggleUI.bagSlider.fillAmount = (float)BagManager.Instance.bagItemList.Count / (float)BagManager.Instance.BagMaxCount;
        }
    }

    private void OnItemUsed(int result, long guid, int itemId)
    {
        // Item id 3012 starts a speed-up on the local player's movement and skips the buff-health
        // logic.
        if (itemId == 3012)
        {
            MitaTec.WorldSystem.Instance.SelfPlayer.m_Movement.startSpeedUp();
            return;
        }
        config.ItemInfo itemInfo = Singleton<PBConfigReader>.Instance().GetItemInfoDataById(itemId);
        config.ItemData itemData = Singleton<PBConfigReader>.Instance().GetItemDataDataById(itemId);
        // Buff HP changes only when both config rows exist, the item has a positive effect id, and
        // its type1 is 2 or 3.
        if (itemInfo != null && itemData != null)
        {
            if (itemInfo.effect > 0)
            {
                if (itemData.type1 == 2 || itemData.type1 == 3)
                {
                    var config = Singleton<PBConfigReader>.Instance().GetBuffConfigDataById(itemInfo.effect);
                    // A timed buff adds effect * effectTime / 1000, truncated; for example, effect
                    // 10 with effectTime 5000 adds 50. Otherwise effect is added once.
                    if (config.effectTime > 0)
                    {
                        m_BuffHp += (int)(config.effect * config.effectTime / 1000f);
                    }
                    else
                    {
                        m_BuffHp += config.effect;
                    }

                    var user = MitaTec.WorldSystem.Instance.GetPlayerSelf();
                    if (user != null)
                    {
                        var character = MitaTec.WorldSystem.Instance.GetCharacterById(user.GetId());
                        // Caps the projection at the character's HpMax, so the buff bar never
                        // passes full.
                        if (m_BuffHp > character.GetBaseProperty().HpMax)
                        {
                            m_BuffHp = character.GetBaseProperty().HpMax;
                        }
                        heroBloodPanel.hpBuffSlider.fillAmount = m_BuffHp * 1.0f / character.GetBaseProperty().HpMax;
                    }
                }
            }
        }
    }

    private void SetPlayerHealth(long playerId, int deltaHp)
    {
        if(IsInited)
        {
            MitaTec.UserInfo user = MitaTec.WorldSystem.Instance.GetPlayerSelf();
            // Events for other players are ignored.
            if (user != null && playerId == user.GetId())
            {
                // Switches the display back from the ground bar to the normal health bar after a
                // Deading state ends.
                if (!heroBloodPanel.blood_ui.gameObject.activeSelf)
                {
                    heroBloodPanel.ground_ui.gameObject.SetActive(false);
                    heroBloodPanel.blood_ui.gameObject.SetActive(true);
                }

                // A zero delta, which OnOpened sends, resets buff HP to actual HP. A negative
                // delta lowers it by the same amount. A positive delta leaves it unchanged.
                if (deltaHp == 0)
                {
                    m_BuffHp = user.Hp;
                }
                else
                {
                    if (deltaHp < 0)
                    {
                        m_BuffHp += deltaHp;
                    }
                }
                heroBloodPanel.hpSlider.fillAmount = user.Hp * 1.0f / user.GetBaseProperty().HpMax;
                heroBloodPanel.hpBuffSlider.fillAmount = m_BuffHp * 1.0f / user.GetBaseProperty().HpMax;
                // The bar stays red at or below half health and blends toward white above that. At
                // fill 0.75 the blend factor is (0.75 - 0.5) * 2 = 0.5.
                heroBloodPanel.hpSlider.color = heroBloodPanel.hpSlider.fillAmount > 0.5f ? 
                    Color.Lerp(Color.red, Color.white, Mathf.Clamp((heroBloodPanel.hpSlider.fillAmount - 0.5f) * 2, 0, 1f)) : Color.red;
                heroBloodPanel.hpTxt.text = user.Hp + "/" + user.GetBaseProperty().HpMax;
                // Health changes also redraw the shortcut slots, through the instance held by
                // UIController.
                UIController.Instance.BagShortCutWindow.RefreshShortcutPanel();
            }
        }
    }

    public void SetPlayerGroundHP(long playerId, int groundHp, int deltaGroundHp, MitaTec.E_PlayerState state)
    {
        if (IsInited)
        {
            // Shown only for the hero's own id while in the Deading state. The id here comes from
            // HeroProperty, not from WorldSystem.
            if (playerId == HeroProperty.Instance.id && state == MitaTec.E_PlayerState.Deading)
            {
                if (!heroBloodPanel.ground_ui.gameObject.activeSelf)
                {
                    heroBloodPanel.ground_ui.gameObject.SetActive(true);
                    heroBloodPanel.blood_ui.gameObject.SetActive(false);
                }
                MitaTec.UserInfo user = MitaTec.WorldSystem.Instance.GetPlayerSelf();
                if (user != null)
                {
                    int maxGroundHp = user.maxGroundHp;
                    heroBloodPanel.hpGroundText.text = groundHp + "/" + maxGroundHp;
                    // For example, groundHp 30 of maxGroundHp 120 gives a fill of 0.25 and the
                    // text "30/120".
                    heroBloodPanel.hpGroundImage.fillAmount = groundHp * 1.0f / maxGroundHp;
                }
            }
        }
    }

    protected override void OnOpened()
    {
        base.OnOpened();
        // Opening redraws the slots and the bag bar. It then sends a zero health delta, which also
        // seeds m_BuffHp from current HP.
        RefreshShortcutPanel();
        RefreshBagToggleUI();
        MitaTec.UserInfo user = MitaTec.WorldSystem.Instance.GetPlayerSelf();
        if (user != null) {
            SetPlayerHealth(user.GetId(), 0);
        }
    }

	protected override void OnClosed()
	{
		base.OnClosed();
	}

	public override void OnDestroyUIContainer()
	{
        base.OnDestroyUIContainer();
        // Detaches the handlers attached in OnInitMenu, so a destroyed container no longer
        // receives bag, health or item events.
        BagManager.Instance.OnBagItemInfoChanged -= RefreshBagToggleUI;
        MainWindowManager.Instance.OnHeroHealthChanged -= SetPlayerHealth;
        ItemManager.Instance.OnItemUsed -= OnItemUsed;
        // The slot list is filled again by the next OnInitMenu.
        shortcutPanel.itemList.Clear();
	}

	class BagToggleUI
	{
		public Image bagSlider;
		public QTweener bagFullAnim;
		public Toggle bagTgl;
	}

	class ShortcutPanel
	{
		public GameObject obj;
		public List<ShortcutItem> itemList = new List<ShortcutItem> ();
	}

	class ShortcutItem
	{
		public GameObject obj;
		public Image icon;
		public Text num;
		public Button useBtn;
        public GameObject tipEffect;
    }

    class HeroBloodPanel
    {
        public GameObject obj;
        public Image hpSlider;
        public Text hpTxt;
        public Image useSlider;
        public Image hpBuffSlider;
        public Transform blood_ui;
        public Transform ground_ui;

        public int BuffAddBlood;
        public Image hpGroundImage;
        public Text hpGroundText;
    }
}
