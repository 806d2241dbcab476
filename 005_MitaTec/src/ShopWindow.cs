/*
 * Runs a shop window with four tabs (fashion, chests, diamond and currency pages), each filled by
 * item views wrapped around existing child objects of that page's GoodsList node. OnInitMenu finds
 * the UI nodes, builds the tab control, wraps each GoodsList child in a view and fills the views
 * from ShopManager's lists. It then creates the two purchase dialogs and subscribes to
 * ShopManager's response events. A buy click passes the consumer's CanBuy check, sends a request
 * through ShopManager and opens a waiting page. The matching response handler closes the waiting
 * page and applies the local deal, held in mCurDeal or mCurFashionItem between request and
 * response. OnDestroyUIContainer removes the subscriptions made here and by the dialogs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using ShopSystem;
using ShopMessage;
using config;
using FashionSystem;
using OrderMessage;

public class ShopWindow : UIWindow
{
    /// <summary>
    /// One view per child of FashionPage/GoodsList, in child order; the refresh methods pair view i
    /// with goods entry i.
    /// </summary>
    private List<FashionItemView> mFashionViewList = new List<FashionItemView>();
    /// <summary>
    /// One view per child of ChestsPage/GoodsList, paired by index with
    /// ShopManager.GetTreasureBoxList().
    /// </summary>
    private List<TreasureBoxItemView> mTreasureBoxViewList = new List<TreasureBoxItemView>();
    /// <summary>
    /// One view per child of DiamondPage/GoodsList, paired by index with
    /// ShopManager.GetDiamondGoodsList().
    /// </summary>
    private List<DiamondItemView> mDiamondItemViewList = new List<DiamondItemView>();
    /// <summary>
    /// One view per child of CurrencyPage/GoodsList, paired by index with
    /// ShopManager.GetCurrencyGoodsList().
    /// </summary>
    private List<CurrencyItemView> mCurrencyItemViewList = new List<CurrencyItemView>();

    /// <summary>
    /// Switches between the four page objects; OpenShopPage passes its index through to ShowTab.
    /// </summary>
    private TabPage mTabPage;
    /// <summary>
    /// Fashion purchase dialog; it sends its own buy request and listens for its own response.
    /// </summary>
    private FashionBuyMessageBox mFashionBuyPage;
    /// <summary>
    /// Treasure box purchase dialog; it sends its own buy request and listens for buy item
    /// responses.
    /// </summary>
    private TreasureBoxBuyMessageBox mBoxBuyPage;
    private GameObject mFashionPage;
    private GameObject mChestsPage;
    private GameObject mDiamondPage;
    private GameObject mCurrencyPage;
	/// <summary>
	/// Set when a fashion view opens the buy dialog, so OnBuyFashionResponse knows which view to
	/// mark purchased; cleared after that.
	/// </summary>
	private FashionItemView mCurFashionItem;
    /// <summary>
    /// Pending currency deal created by CurrencyItemView's confirm button and applied in
    /// OnBuyItemResponse when the response id matches its commodity.
    /// </summary>
    private CommodityDealBase mCurDeal;
	/// <summary>
	/// Countdown label, written by OnFashionRefreshTimeUpdate.
	/// </summary>
	private Text mRefreshTimeLabel;
    public ShopWindow()
        : base()
    {
    }
    public override string GetUIResourcePath()
    {
        // Resource name the base window loads the UI container from.
        return "ShopWindow";
    }
    /// <summary>
    /// Setup order matters: page objects must be found before CreateItemViews reads their GoodsList
    /// children, and views must exist before the Refresh*Page calls fill them.
    /// </summary>
    public override void OnInitMenu()
    {
        closeBtn 		= TransUIContainer.Find("closeBtn").GetComponent<Button>();
        goldTxt 		= TransUIContainer.Find("bg/tittlePanel/moneyPanel/num").GetComponent<Text>();
        diamondTxt 		= TransUIContainer.Find("bg/tittlePanel/diamondPanel/num").GetComponent<Text>();

        addGoldBtn 		= TransUIContainer.Find("bg/tittlePanel/moneyPanel/addBtn").GetComponent<Button>();
        addDiamondBtn 	= TransUIContainer.Find("bg/tittlePanel/diamondPanel/addBtn").GetComponent<Button>();

        Text systemName = TransUIContainer.Find("bg/tittlePanel/systemName/Text").GetComponent<Text>();
        // The shop's display name comes from the system info for SystemType.shop; if none is
        // found, the label keeps its prefab text.
        SystemModelInfo info = SystemManager.Instance.GetSystemInfoByType(SystemType.shop);
        if (info != null) { systemName.text = info.nameI18N; }


        //set refresh btn
        Button RefreshBtn = TransUIContainer.Find("FashionPage/RefreshFashionBtn").GetComponent<Button>();
        // The refresh price scales with the time shown on the countdown. The daily price is the
        // refreshPrice of the first DressRefresh entry, or 240 when the dictionary is empty.
        RefreshBtn.onClick.AddListener(delegate()
                                         {
					DressRefresh tempCfg = null;
					// Only the first entry is read; the loop breaks right after taking it.
					foreach(var pair in Singleton<PBConfigReader>.Instance().GetDressRefreshDict()) {
						tempCfg = pair.Value;
						break;
					}
					int commonCost = tempCfg != null ? tempCfg.refreshPrice : 240;
					// Daily price times the fraction of a day left, rounded up. With 240 and 3600
					// seconds left: 240 * 3600 / 86400 = 10. With 3601 seconds the result is about
					// 10.003, which rounds up to 11.
					int costDiamond = (int)Math.Ceiling(commonCost * 1f * ShopManager.Instance.curRefreshTime.ToSeconds() / 86400f);

                    //是否有足够的钱
                 	if(ShopManager.Instance.consumer.GetWealth(WealthType.Diamond) >= costDiamond)
                 	{
						// Enough diamonds: ask for confirmation, and only the confirm callback
						// starts the refresh and the waiting page.
						ConfirmWindow wnd = UIController.Instance.ConfirmWindow;
						wnd.ShowSureCancelPanel(I18NManager.Instance.GetI18NStringById(10185),
						                        I18NManager.Instance.GetI18NStringById(10186, costDiamond.ToString()),
	                        delegate() 
	                        {
								wnd.Close();
							},
							delegate()
							{
                                wnd.Close();
                                // Sends the refresh request; OnRefreshFashionResponse closes the
                                // waiting page and repaints the fashion views when the response
                                // arrives.
                                RefreshFashionShop(costDiamond);
                                UIController.Instance.waitingPage.DelayOpen();
							},
							"cancel",
							"sure");
					}
					else
					{
						// Not enough diamonds: the confirm button reopens the window on tab 2
						// instead of refreshing.
						ConfirmWindow wnd = UIController.Instance.ConfirmWindow;
                        string title = I18NManager.Instance.GetI18NStringById(10009);
                        wnd.ShowSureCancelPanel(title,
						                        string.Format(I18NManager.Instance.GetI18NStringById(10023)),
													delegate() 
													{
														wnd.Close();
													},
													delegate() 
													{
														wnd.Close();
														OpenShopPage(2);
													},
													"cancel",
													"sure");
					}
                 });


        GameObject FashionToggle = TransUIContainer.Find("leftTglPanel/BtnList/Toggle1").gameObject;
        GameObject ChestsToggle = TransUIContainer.Find("leftTglPanel/BtnList/Toggle2").gameObject;
        GameObject DiamondToggle = TransUIContainer.Find("leftTglPanel/BtnList/Toggle3").gameObject;
        GameObject CurrencyToggle = TransUIContainer.Find("leftTglPanel/BtnList/Toggle4").gameObject;
		


        mFashionPage = TransUIContainer.Find("FashionPage").gameObject;
        mChestsPage = TransUIContainer.Find("ChestsPage").gameObject;
        mDiamondPage = TransUIContainer.Find("DiamondPage").gameObject;
        mCurrencyPage = TransUIContainer.Find("CurrencyPage").gameObject;
        mRefreshTimeLabel = TransUIContainer.Find("FashionPage/Time").GetComponent<Text>();

        //列表页的Toggle
        List<GameObject> toggleList = new List<GameObject> { FashionToggle, ChestsToggle, DiamondToggle, CurrencyToggle };
        //对应的显示内容
        List<GameObject> pageList = new List<GameObject>{ mFashionPage, mChestsPage, mDiamondPage, mCurrencyPage };
		
        // Toggle i controls page i, so both lists must keep the same order.
        mTabPage = TabPage.Create("shoptab",toggleList, pageList, false);
        mTabPage.Init();

        // Views are built once per UI container; later data changes go through the Refresh*Page
        // methods or OnOpened.
        CreateItemViews();
        RefreshFashionPage();
        RefreshChestsPage();
        RefreshDiamondPage();
        RefreshCurrencyPage();

        mFashionBuyPage = new FashionBuyMessageBox(TransUIContainer.Find("FashionBuyMessageBox"));
        mBoxBuyPage = new TreasureBoxBuyMessageBox(TransUIContainer.Find("TreasureBoxBuyMessageBox"));

        // Each subscription here has a matching removal in OnDestroyUIContainer.
        ShopManager.Instance.onRefreshResponse += OnRefreshFashionResponse;
        ShopManager.Instance.onBuyFashionResponse += OnBuyFashionResponse;
        ShopManager.Instance.buyItemResponse += OnBuyItemResponse;
		ShopManager.Instance.onFashionRefreshTimeUpdate += OnFashionRefreshTimeUpdate;
        ShopManager.Instance.buyDimondRespone += OnBuyDimond;
        base.OnInitMenu();
    }

    /// <summary>
    /// Base for the shop item views. It wraps a prefab instance that has Icon, Price/Num and buyBtn
    /// children, and every lookup is done by path on each call.
    /// </summary>
    abstract class CommodityItemView
    {
        protected GameObject mRoot = null;

        public CommodityItemView(GameObject root)
        {
            mRoot = root;
        }
        public virtual void SetIcon(string icon)
        {
            mRoot.transform.Find("Icon").GetComponent<Image>().SetIcon(icon, true);
        }
        public virtual void SetPrice(int price)
        {
            // Integer price shown as-is, for example 240 becomes "240".
            mRoot.transform.Find("Price/Num").GetComponent<Text>().text = "" + price;
        }
        public virtual void SetFloatPrice(int price)
        {
            // Price stored in units of 1/10000, shown with two decimals: 64900 becomes 6.49, shown
            // as "6.49".
            mRoot.transform.Find("Price/Num").GetComponent<Text>().text = "" + (price * 0.0001f).ToString("F2");
        }
        /// <summary>
        /// Existing listeners are removed first, so calling SetItemInfo again replaces the click
        /// handler instead of stacking another one.
        /// </summary>
        public virtual void SetBuyEvent(UnityEngine.Events.UnityAction action)
        {
            mRoot.transform.Find("buyBtn").GetComponent<Button>().onClick.RemoveAllListeners();
            mRoot.transform.Find("buyBtn").GetComponent<Button>().onClick.AddListener(action);
        }
    }

    /// <summary>
    /// Fashion slot view. It keeps the Fashion it shows, so the buy click and Resfresh can work
    /// from it later.
    /// </summary>
    class FashionItemView : CommodityItemView
    {
        private Fashion mFashion = null;

        public FashionItemView(GameObject root)
            : base(root)
        {
            // UI Size issue only!
            List<string> textNames = new List<string> { "Price/Num", "Dspt" };
            // Adds a TextSpace with spacing 1 to each listed text node that has none yet, so
            // building views twice doesn't add it twice.
            foreach (string tn in textNames)
            {
                GameObject txtObj = this.mRoot.transform.Find(tn).gameObject;
                if (txtObj != null && txtObj.GetComponent<TextSpace>() == null)
                    txtObj.AddComponent<TextSpace>()._textSpacing = 1f;
            }

            // The handler reads mFashion when clicked, not when registered, so it follows whatever
            // SetItemInfo set last and does nothing before the first call.
            SetBuyEvent(() =>
                        {
							if (mFashion == null)
							{
								return;
							}
							if(ShopManager.Instance.consumer.CanBuy(mFashion))
							{
								UIController.Instance.ConfirmWindow.Close();
								UIController.Instance.ShopWindow.ShowFashionBuyPage(mFashion);
								// Recorded so the window's OnBuyFashionResponse can mark this slot
								// purchased once the server answers.
								UIController.Instance.ShopWindow.mCurFashionItem = this;
                            }
							else
							{
								var title = I18NManager.Instance.GetI18NStringById(10009);
								var content = I18NManager.Instance.GetI18NStringById(10010);

                                ConfirmWindow wnd = UIController.Instance.ConfirmWindow;
								// Can't afford: the panel's button closes it and opens the window
								// on tab 3.
								wnd.ShowSureClosePanel(title,
												       	content,
                                    delegate()
													{
														wnd.Close();
                                                    	UIController.Instance.ShopWindow.OpenShopPage(3);
													},
                                                    I18NManager.Instance.GetI18NStringById(10044));
							}
						});
        }

        /// <summary>
        /// Fills icon, name, gold price, purchased state and quality frame from the fashion and its
        /// cfg.
        /// </summary>
        public void SetItemInfo(Fashion fashion)
        {
            mFashion = fashion;

			CALROREXAssert.IsTrue(fashion.cfg != null);
            if (fashion.cfg != null)
            {
                SetIcon(fashion.cfg.icon);

            }
            SetName(I18NManager.Instance.GetI18NStringById(fashion.cfg.name));
            SetPrice(fashion.GetPrice(WealthType.Gold));
			SetPurchased(fashion.isPurchased);
			SetQuality(fashion.cfg.quality);
        }

		private void SetPurchased(bool purchased)
		{
			Button btn = mRoot.transform.Find("buyBtn").GetComponent<Button>();
            // A purchased item keeps its slot but its buy button becomes non-interactable.
            btn.SetButtonInteractable( !purchased );
		}
		public void MarkedAsPurchased()
		{
			// Updates the shared Fashion object too, so a later Resfresh or SetItemInfo keeps the
			// button disabled.
			mFashion.isPurchased = true;
			SetPurchased(true);
		}

        public void SetName(string name)
        {
            mRoot.transform.Find("Dspt").GetComponent<Text>().text = name;
        }

    	public void SetQuality(int quality)
		{
			// Shows only the child QualityN whose N equals quality, for N = 1 to 3. Quality 2
			// shows Quality2 and hides Quality1 and Quality3; a value outside 1 to 3 hides all
			// three. Missing children are skipped.
			for( int i = 1; i < 4; ++i)
			{
				Transform tf = mRoot.transform.Find( "Quality" + i );
				if(tf!=null)
				{
					tf.gameObject.SetActive( i == quality );
				}
			}
		}

		/// <summary>
		/// Re-applies the stored fashion so the slot reflects changes made to that object since it
		/// was last drawn.
		/// </summary>
		public void Resfresh()
		{
			SetItemInfo (this.mFashion);
		}

    }
    /// <summary>
    /// Treasure box slot view, priced in diamonds; the buy click opens the box purchase dialog.
    /// </summary>
    class TreasureBoxItemView : CommodityItemView
    {
        private TreasureBox mBoxInfo = null;

        public TreasureBoxItemView(GameObject root)
            : base(root)
        {
            // UI Size issue only!
            List<string> textNames = new List<string> { "Price/Num", "Layout/Dspt2" };
            foreach (string tn in textNames)
            {
                GameObject txtObj = this.mRoot.transform.Find(tn).gameObject;
                if (txtObj != null && txtObj.GetComponent<TextSpace>() == null)
                    txtObj.AddComponent<TextSpace>()._textSpacing = 1f;
            }
            SetBuyEvent(delegate()
                        {
                           if (mBoxInfo == null)
                            {
                                return;
                            }

                            // Affordable: close any open confirm panel and open the dialog, which
                            // sends the actual request.
                            if (ShopManager.Instance.consumer.CanBuy(mBoxInfo))
                            {
                                UIController.Instance.ConfirmWindow.Close();
                                UIController.Instance.ShopWindow.ShowBoxBuyPage(mBoxInfo);
                            }
                            else
                            {
                                var title = I18NManager.Instance.GetI18NStringById(10009);
                                var content = I18NManager.Instance.GetI18NStringById(10023);

                                ConfirmWindow wnd = UIController.Instance.ConfirmWindow;
                                wnd.ShowSureClosePanel(title,
                                                       content,
                                                   delegate()
                                                   {
                                                       wnd.Close();
                                                       // Can't afford: the panel's button opens the window
                                                       // on tab 2.
                                                       UIController.Instance.ShopWindow.OpenShopPage(2);
                                                   },
                                                   I18NManager.Instance.GetI18NStringById(10012));
                            }
                        });
        }
        public void SetItemInfo(TreasureBox info)
        {
            // An invalid box is ignored, and the slot keeps the box and display it had before.
            if (!info.valid)
            {
                return;
            }

            mBoxInfo = info;
            SetIcon(info.baseCfg.icon);
            SetPrice(info.GetPrice(WealthType.Diamond));
            // Sets the name text but hides its node (see SetName).
            SetName(I18NManager.Instance.GetI18NStringById(info.boxCfg.name));
        }

        public void SetName(string name)
        {
            mRoot.transform.Find("Layout/Dspt1").GetComponent<Text>().text = name;
            // The text is written and then its node is deactivated, so the name never shows in the
            // slot.
            mRoot.transform.Find("Layout/Dspt1").gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Diamond pack slot view, priced in real money through SetFloatPrice and showing the payback
    /// amount as "+N".
    /// </summary>
    class DiamondItemView : CommodityItemView
    {
        public DiamondItemView(GameObject root)
            : base(root)
        {
            // UI Size issue only!
            List<string> textNames = new List<string> { "Price/Num", "Dspt1" };
            foreach (string tn in textNames)
            {
                GameObject txtObj = this.mRoot.transform.Find(tn).gameObject;
                if (txtObj != null && txtObj.GetComponent<TextSpace>()==null)
                    txtObj.AddComponent<TextSpace>()._textSpacing = 1f;
            }
        }

        public void SetItemInfo(Diamond info)
        {
            this.SetIcon(info.cfg.icon);
            this.SetFloatPrice(info.GetPrice(WealthType.real));
            this.SetNumber(info.payback);
            // No CanBuy check or confirm step here. The click opens the waiting page and requests
            // an order for the pack's cfg ID, and OnBuyDimond receives the result.
            this.SetBuyEvent(delegate { UIController.Instance.waitingPage.Open(); ShopManager.Instance.BuyDimond(info.cfg.ID); });
        }
        public void SetNumber(int num)
        {
            // Payback 500 is shown as "+500".
            mRoot.transform.Find("Dspt1").GetComponent<Text>().text = "+"+num;
        }


     }

    /// <summary>
    /// Currency pack slot view, priced in diamonds, showing its payback amount as "+N".
    /// </summary>
    class CurrencyItemView : CommodityItemView
    {
        public CurrencyItemView(GameObject root)
            : base(root)
        {
            // UI Size issue only!
            List<string> textNames = new List<string> { "Price/Num", "Dspt1" };
            foreach (string tn in textNames)
            {
                GameObject txtObj = this.mRoot.transform.Find(tn).gameObject;
                if (txtObj != null && txtObj.GetComponent<TextSpace>() == null)
                    txtObj.AddComponent<TextSpace>()._textSpacing = 1f;
            }
        }

        public void SetItemInfo(Gold info)
        {
            this.SetIcon(info.cfg.icon);
            this.SetPrice(info.GetPrice(WealthType.Diamond));
            this.SetNumber(info.payback);
            this.SetBuyEvent(delegate()
            {
                // A confirm panel shows the pack's description. Only its confirm button sends
                // BuyItem and stores the deal for OnBuyItemResponse.
                if (ShopManager.Instance.consumer.CanBuy(info))
                {
                    var title = I18NManager.Instance.GetI18NStringById(10009);
                    UIController.Instance.ConfirmWindow.ShowSureCancelPanel(title,
                                                           I18NManager.Instance.GetI18NStringById(info.cfg.describe),
                                                       delegate()
                                                       {
                                                           UIController.Instance.ConfirmWindow.Close();
                                                       },
                                                       delegate()
                                                       {
                                                           ShopManager.Instance.BuyItem((GeneralGoods)info);
                                                           // Stored on the window so OnBuyItemResponse can
                                                           // apply the deal when a response with this
                                                           // commodity's id arrives.
                                                           UIController.Instance.ShopWindow.mCurDeal = new GeneralDeal(ShopManager.Instance.consumer, info);
                                                           UIController.Instance.waitingPage.DelayOpen();
                                                       },
                                                       "cancel",
                                                       "sure");
                }
                else
                {
                    var title = I18NManager.Instance.GetI18NStringById(10009);
                    var content = I18NManager.Instance.GetI18NStringById(10010);

                    UIController.Instance.ConfirmWindow.ShowSureClosePanel(title,
                                                   content,
                                               delegate()
                                               {
                                                   UIController.Instance.ConfirmWindow.Close();
                                                   // Can't afford: the panel's button opens the window
                                                   // on tab 2.
                                                   UIController.Instance.ShopWindow.OpenShopPage(2);
                                               },
                                               I18NManager.Instance.GetI18NStringById(10044));
                }
            }
            );
        }
        public void SetNumber(int num)
        {
            mRoot.transform.Find("Dspt1").GetComponent<Text>().text = "+" + num;
        }


     }
    /// <summary>
    /// Wraps every child of each page's GoodsList in a view of that page's type. The number of
    /// slots comes from the prefab's children, not from the goods data.
    /// </summary>
    private void CreateItemViews()
    {
        mFashionViewList.Clear();
        Transform parent = mFashionPage.transform.Find("GoodsList");
        for (int i = 0; i < parent.childCount; i++)
        {
            GameObject go = parent.GetChild(i).gameObject;
            FashionItemView view = new FashionItemView(go);
            mFashionViewList.Add(view);
        }

        mTreasureBoxViewList.Clear();
        parent = mChestsPage.transform.Find("GoodsList");
        for (int i = 0; i < parent.childCount; i++)
        {
            GameObject go = parent.GetChild(i).gameObject;
            TreasureBoxItemView view = new TreasureBoxItemView(go);
            mTreasureBoxViewList.Add(view);
        }

        mDiamondItemViewList.Clear();
        parent = mDiamondPage.transform.Find("GoodsList");
        for (int i = 0; i < parent.childCount; i++)
        {
            GameObject go = parent.GetChild(i).gameObject;
            DiamondItemView view = new DiamondItemView(go);
            mDiamondItemViewList.Add(view);
        }
        mCurrencyItemViewList.Clear();
        parent = mCurrencyPage.transform.Find("GoodsList");
        for (int i = 0; i < parent.childCount; i++)
        {
            GameObject go = parent.GetChild(i).gameObject;
            CurrencyItemView view = new CurrencyItemView(go);
            mCurrencyItemViewList.Add(view);
        }
    }

    /// <summary>
    /// Sends the refresh request and deducts cost from the consumer's Gold locally, without waiting
    /// for the response.
    /// </summary>
    private void RefreshFashionShop(int cost)
    {
        ShopManager.Instance.RefreshFashion();
        ShopManager.Instance.consumer.Cost(WealthType.Gold, cost);
    }

    /// <summary>
    /// Fills min(goods, views) slots by index. If the counts differ an error is logged, and extra
    /// views keep old content while extra goods are not shown. With 6 views and 4 fashions, views 0
    /// to 3 are filled and 4 and 5 stay unchanged.
    /// </summary>
    private void RefreshFashionPage()
    {
        List<Fashion> fashions = ShopManager.Instance.fashionList;
        int len = fashions.Count >= this.mFashionViewList.Count ? this.mFashionViewList.Count : fashions.Count;
        if (this.mFashionViewList.Count != fashions.Count)
        {
            CustomLog.LogError("Fashion Goods Count Error....");
        }
        for (int i = 0; i < len; i++)
        {
            this.mFashionViewList[i].SetItemInfo(fashions[i]);
        }
    }
    /// <summary>
    /// Same index pairing and count check as RefreshFashionPage, for treasure boxes.
    /// </summary>
    private void RefreshChestsPage()
    {
        List<TreasureBox> mBoxs = ShopManager.Instance.GetTreasureBoxList();
        int len = mBoxs.Count >= this.mTreasureBoxViewList.Count ? this.mTreasureBoxViewList.Count : mBoxs.Count;
        if (this.mTreasureBoxViewList.Count != mBoxs.Count)
        {
            CustomLog.LogError("TreasureBox Goods Count Error....");
        }
        for (int i = 0; i < len; i++)
        {
            this.mTreasureBoxViewList[i].SetItemInfo(mBoxs[i]);
        }
    }
    /// <summary>
    /// Same index pairing and count check, for diamond packs.
    /// </summary>
    private void RefreshDiamondPage()
    {
        List<Diamond> items = ShopManager.Instance.GetDiamondGoodsList();
        int len = items.Count >= this.mDiamondItemViewList.Count ? this.mDiamondItemViewList.Count : items.Count;
        if (this.mDiamondItemViewList.Count != items.Count)
        {
            CustomLog.LogError("Diamond Goods Count Error....");
        }
        for (int i = 0; i < len; i++)
        {
            this.mDiamondItemViewList[i].SetItemInfo(items[i]);
        }
    }
    /// <summary>
    /// Same index pairing and count check, for currency packs.
    /// </summary>
    private void RefreshCurrencyPage()
    {
        List<Gold> items = ShopManager.Instance.GetCurrencyGoodsList();
        int len = items.Count >= this.mCurrencyItemViewList.Count ? this.mCurrencyItemViewList.Count : items.Count;
        if (this.mCurrencyItemViewList.Count != items.Count)
        {
            CustomLog.LogError("CurrencyItem Count Error....");
        }
        for (int i = 0; i < len; i++)
        {
            this.mCurrencyItemViewList[i].SetItemInfo(items[i]);
        }
    }

    /// <summary>
    /// Opens the window first, then switches tabs if the tab control exists; before OnInitMenu has
    /// run, only the open happens.
    /// </summary>
    public void OpenShopPage(int page)
    {
        this.Open();
        if (mTabPage != null)
        {
            mTabPage.ShowTab(page);
        }
    }

    /// <summary>
    /// Handles buy item responses for currency deals. The treasure box dialog also handles this
    /// event with its own id check, so both run for every response. A nonzero result whose id
    /// matches the pending deal applies the deal, closes the confirm and waiting pages and clears
    /// mCurDeal.
    /// </summary>
    private void OnBuyItemResponse(GCBuyItemResult ret)
    {
        if (ret.result != 0)
        {
            if (mCurDeal != null)
            {
                // The commodity is cast through object before being cast to Commodity so its id
                // can be compared with the response id.
                ShopSystem.Commodity commodity = (Commodity)(object)mCurDeal.commodity;
                if (ret.id == commodity.id)
                {
                    // A failed MakeDeal is only logged; the pending deal is cleared either way.
                    if (!mCurDeal.MakeDeal())
                    {
                        CustomLog.Log("MakeDeal Fail.");
                    }
                    UIController.Instance.ConfirmWindow.Close();
                    UIController.Instance.waitingPage.Close();
                    mCurDeal = null;
                }
            }
        }
    }
    /// <summary>
    /// Order response for diamond packs. A nonzero result optionally caches the order, closes the
    /// waiting page and hands the store SKU to the native payment call.
    /// </summary>
    private void OnBuyDimond(GCRequestOrderResult ret, bool cache)
    {
        if (ret.result != 0)
        {
            string sku = ret.googleProductID;
            string itemName = string.Empty;
            // Hero id and server order id joined by an underscore: hero 1001 with order A7 gives
            // "1001_A7".
            string orderInfo = HeroProperty.Instance.id + "_" + ret.orderID;
            //商户透明信息字段，以回传形式加载到产品订单 orderlist 中备查， 请忽略返回值的null
            string reserved = string.Empty;
			if (cache)
			{
				ShopManager.Instance.CacheOrder(ret);
			}
            UIController.Instance.waitingPage.Close();
            //  Native call for SDK prepare pay
            NativeCaller.callPay(sku, itemName, orderInfo, reserved);
        }
    }

    /// <summary>
    /// Marks the slot that opened the dialog as purchased on a nonzero result. The dialog's own
    /// handler for the same event hides the dialog and applies the deal.
    /// </summary>
    private void OnBuyFashionResponse(GCBuyFashionResult ret)
    {
        if (ret.result != 0)
        {
            if (mCurFashionItem != null)
            {
                mCurFashionItem.MarkedAsPurchased();
                mCurFashionItem = null;
            }
        }
    }

    /// <summary>
    /// Always closes the waiting page opened by the refresh button, and redraws the fashion slots
    /// only when ret is nonzero.
    /// </summary>
    private void OnRefreshFashionResponse(int ret)
    {
        UIController.Instance.waitingPage.Close();
        if (ret != 0)
        {
            RefreshFashionPage();
        }
    }

    private void OnFashionRefreshTimeUpdate(ShopManager.SimpleTime time)
    {
        // Each field is zero-padded to two digits: 1 h 5 min 9 s is shown as "01:05:09".
        mRefreshTimeLabel.text = string.Format("{0:d2}:{1:d2}:{2:d2}", time.hour, time.minute, time.second);
    }

    /// <summary>
    /// Public because FashionItemView calls it through UIController.Instance.ShopWindow.
    /// </summary>
    public void ShowFashionBuyPage(Fashion fashion)
    {
        mFashionBuyPage.SetFashion(fashion);
        mFashionBuyPage.SetHidden(false);
    }



    private void ShowBoxBuyPage(TreasureBox box)
    {
        mBoxBuyPage.SetTreasureBox(box);
        mBoxBuyPage.SetHidden(false);
    }


    /// <summary>
    /// Removes the same five handlers OnInitMenu added and lets both dialogs remove theirs.
    /// </summary>
    public override void OnDestroyUIContainer()
    {
        ShopManager.Instance.onRefreshResponse -= OnRefreshFashionResponse;
        ShopManager.Instance.onBuyFashionResponse -= OnBuyFashionResponse;
        ShopManager.Instance.buyItemResponse -= OnBuyItemResponse;
        ShopManager.Instance.buyDimondRespone -= OnBuyDimond;
		ShopManager.Instance.onFashionRefreshTimeUpdate -= OnFashionRefreshTimeUpdate;

        mFashionBuyPage.Destroy();
        mBoxBuyPage.Destroy();
        base.OnDestroyUIContainer();
    }

    /// <summary>
    /// Each open redraws the fashion slots from their stored Fashion objects, so purchased flags
    /// set while the window was closed show up.
    /// </summary>
    protected override void OnOpened()
    {
        foreach (var iv in this.mFashionViewList)
        {
            iv.Resfresh();
        }
        base.OnOpened();
    }


    /// <summary>
    /// Fashion purchase dialog. SetFashion fills it, the Buy button sends one request, and the
    /// matching onBuyFashionResponse hides it and applies the local deal. Clicking outside the
    /// dialog hides it unless a purchase is in progress.
    /// </summary>
    class FashionBuyMessageBox
    {
       

        private Transform mRoot;
        private Fashion mFashionInfo;
        /// <summary>
        /// Template row for one property line. It is hidden and cloned into the scroll content as
        /// children named p0, p1 and so on.
        /// </summary>
        private GameObject mPropertyPfb;
        private GeneralDeal mCurDeal;
        private Transform mScrollContent;
        /// <summary>
        /// Blocks repeated Buy clicks until a response for this fashion arrives.
        /// </summary>
        private bool mIsClickBuyBtn = false;
		/// <summary>
		/// Prefix of the cloned property rows; SetFashion and SetProperty must use the same names.
		/// </summary>
		const string propertyPrefix = "p";

        public  FashionBuyMessageBox(Transform root)
        {
            mRoot = root;
            Init();
        }
        void Init()
        {
            // The trigger is added at runtime, and SetHidden and OnBuyClick later toggle it by
            // looking it up again.
            ClickEmptyTrigger maskTriger = this.mRoot.gameObject.AddComponent<ClickEmptyTrigger>();
            maskTriger.onClickEmpty += OnClickEmpty;

            Button buyBtn = mRoot.Find("Buy").GetComponent<Button>();
            buyBtn.onClick.AddListener(OnBuyClick);
            mScrollContent = mRoot.Find("Content/Scroll View/Viewport/Content");
            mPropertyPfb = mRoot.Find("Content/Pro1").gameObject;
            mPropertyPfb.SetActive(false);

            ShopManager.Instance.onBuyFashionResponse += OnBuyFashionResponse;
        }
        void OnBuyClick()
        {
            if (!mIsClickBuyBtn)
            {
                this.mIsClickBuyBtn = true;
                // Turns off click-outside-to-close while the request is pending, so the dialog
                // stays until the response.
                this.mRoot.GetComponent<ClickEmptyTrigger>().enabled = false;
                ShopManager.Instance.BuyFashion(this.mFashionInfo);
                // The deal is created right after sending the request, and MakeDeal runs only in
                // the matching response handler.
                mCurDeal = new GeneralDeal(ShopManager.Instance.consumer, this.mFashionInfo);
                UIController.Instance.waitingPage.DelayOpen();
            }
        }
        void OnBuyFashionResponse(GCBuyFashionResult ret)
        {
            // Closes the waiting page for every fashion response, even one for another fashion.
            UIController.Instance.waitingPage.Close();
            // Only a response for the fashion shown here resets the guard, hides the dialog and
            // applies the deal; other fashion ids leave the guard set.
            if (ret.fashionId == mFashionInfo.id)
            {
                mIsClickBuyBtn = false;
                SetHidden(true);
                if (mCurDeal != null)
                {
                    mCurDeal.MakeDeal();
                    mCurDeal = null;
                }
            }
        }
        void OnClickEmpty()
        {
            SetHidden(true);
        }


        /// <summary>
        /// Fills the dialog for one fashion. When FashionManager has an owned entry of the same
        /// type, count, chip icon, headers, max tag and title come from that entry; otherwise they
        /// come from the shop item's cfg.
        /// </summary>
        public void SetFashion(Fashion fashion)
        {
            mFashionInfo = fashion;
            SetIcon(mFashionInfo.cfg.icon);
            SetPrice(mFashionInfo.GetPrice(WealthType.Gold));
			SetQuality(fashion.cfg.quality);
            // Hides every existing property row first, so rows left over from a fashion with more
            // properties don't stay visible.
            foreach (Transform child in mScrollContent)
            {
                child.gameObject.SetActive(false);
            }
            mRoot.Find("Content/Head1").gameObject.SetActive(fashion.cfg.level == 0);
            mRoot.Find("Content/Head2").gameObject.SetActive(fashion.cfg.level != 0);
            mRoot.Find("Content/Count").gameObject.SetActive(fashion.cfg.level < fashion.cfg.maxlevel);

            FashionBase f = FashionManager.Instance.GetFashionWithTypeID(fashion.cfg.type);
            if (f != null)
            {
                mRoot.Find("Content/Count").GetComponent<Text>().text = (f.m_count + "/" + f.m_cfg.upgradenumber);
                SetChipIconShow(f.m_lv == 0);
                mRoot.Find("Content/Head1").gameObject.SetActive(f.m_lv == 0);
                mRoot.Find("Content/Head2").gameObject.SetActive(f.m_lv != 0);
                mRoot.Find("Content/MaxStr").gameObject.SetActive(f.m_cfg.level >= f.m_cfg.maxlevel);
                string title = I18NManager.Instance.GetI18NStringById(f.m_cfg.name);
                // At level 0 the full name is kept; at higher levels the part from the first "("
                // is cut off, so "Cape(Lv2)" becomes "Cape".
                int index = title.IndexOf("(");
                if (index >= 0)
                {
                    title = f.m_cfg.level == 0 ? title : title.Substring(0, title.IndexOf("("));
                }

                SetTitle(title);
            }
            else
            {
                mRoot.Find("Content/Count").GetComponent<Text>().text = ("0" + "/" + fashion.cfg.upgradenumber);
                SetChipIconShow(fashion.cfg.level == 0);
                mRoot.Find("Content/Head1").gameObject.SetActive(fashion.cfg.level == 0);
                mRoot.Find("Content/Head2").gameObject.SetActive(fashion.cfg.level != 0);
                mRoot.Find("Content/MaxStr").gameObject.SetActive(fashion.cfg.level >= fashion.cfg.maxlevel);

                string title = I18NManager.Instance.GetI18NStringById(fashion.cfg.name);
                int index = title.IndexOf("(");
                if (index >= 0)
                {
                    title = fashion.cfg.level == 0 ? title : title.Substring(0, index);
                }
                SetTitle(title);
            }
            List<FashionManager.FashionProperty> dict;
            // A level-0 fashion lists the properties of its next level id; otherwise its own id is
            // used.
            if (fashion.cfg.level > 0)
            {
                dict = FashionManager.GetProperties(fashion.cfg.ID);
            }
            else
            {
                dict = FashionManager.GetProperties(fashion.cfg.nextlevelid);
            }

            // Reuses row p{i} if it exists and clones the template otherwise, so rows are created
            // only once per index across calls.
            for (int i = 0; i < dict.Count; i++)
            {
                string name = propertyPrefix + i;
                Transform tran = mScrollContent.Find(name);
                if (tran == null)
                {
                    tran = GameObject.Instantiate(mPropertyPfb, mScrollContent).transform;
                    tran.name = name;
                }
                tran.gameObject.SetActive(true);
                SetProperty(i, dict[i].descript, dict[i].value);
            }
        }

        public void SetIcon(string path)
        {
            mRoot.Find("Content/Icon").GetComponent<Image>().SetIcon(path, false);
        }
        public void SetTitle(string title)
        {
            mRoot.Find("Title").GetComponentInChildren<Text>().text = title;
        }
        /// <summary>
        /// Widens the price box by 8.5 per character: "240" gives a width of 25.5.
        /// </summary>
        public void SetPrice(int price)
        {
            RectTransform trans = mRoot.Find("Buy/Panel/Price").GetComponent<RectTransform>();
            Vector2 size = trans.sizeDelta;
            trans.GetComponent<Text>().text = "" + price;
            size.x = trans.GetComponent<Text>().text.Length * 8.5f;
            trans.sizeDelta = size;
        }
        public void SetProperty(int index, string name, string value)
        {
            Transform tran = mScrollContent.Find(propertyPrefix + index);
            if (tran != null)
            {

                tran.Find("Name").GetComponent<Text>().text = name;
				// The value is shown with a leading "+": 15 becomes "+15".
				tran.Find("Value").GetComponent<Text>().text = "+"+value;
            }
        }
        public void SetChipIconShow(bool show)
        {
            mRoot.Find("Content/Chip").gameObject.SetActive(show);
        }
		public void SetQuality(int quality)
		{
			// Same one-of-three quality frame rule as the slot view, under Content/QualityN.
			for( int i = 1; i < 4; ++i)
			{
				Transform tf = mRoot.transform.Find( "Content/Quality" + i );
				if(tf!=null)
				{
					tf.gameObject.SetActive( i == quality );
				}
			}
		}
        /// <summary>
        /// Removes the dialog's own response handler; the window calls this from
        /// OnDestroyUIContainer.
        /// </summary>
        public void Destroy()
        {
            ShopManager.Instance.onBuyFashionResponse -= OnBuyFashionResponse;
        }

        public void SetHidden(bool hide)
        {

            mRoot.gameObject.SetActive(!hide);
            // The click-outside trigger is enabled only while the dialog is shown.
            mRoot.GetComponent<ClickEmptyTrigger>().enabled = !hide;
        }

    }

    /// <summary>
    /// Treasure box purchase dialog. It shows price, gold range and counts of box contents by
    /// quality, sends one buy request, and on the matching response applies the deal, credits gold
    /// and plays the box opening animation.
    /// </summary>
    class TreasureBoxBuyMessageBox
    {
        


        Transform mRoot;
        private TreasureBox mTreasureBoxInfo;
        private GeneralDeal mCurDeal;
        /// <summary>
        /// Blocks repeated Buy clicks until a response for this box's id arrives.
        /// </summary>
        private bool mClickBuy = false;
        public TreasureBoxBuyMessageBox(Transform root)
        {
            mRoot = root;
            Init();
        }
        void Init()
        {
            ClickEmptyTrigger maskTriger = this.mRoot.gameObject.AddComponent<ClickEmptyTrigger>();
            maskTriger.onClickEmpty += OnClickEmpty;

            Button buyBtn = mRoot.Find("Buy").GetComponent<Button>();
            buyBtn.onClick.AddListener(OnBuyClick);
            ShopManager.Instance.buyItemResponse += OnBuyResponse;
        }
        void OnBuyClick()
        {
            if (!mClickBuy)
            {
                mClickBuy = true;
                // The request uses the box's baseCfg.ID, the same id OnBuyResponse compares
                // against.
                ShopManager.Instance.BuyItem(mTreasureBoxInfo.baseCfg.ID);
                mCurDeal = new GeneralDeal(ShopManager.Instance.consumer, mTreasureBoxInfo);
                this.mRoot.gameObject.GetComponent<ClickEmptyTrigger>().enabled = false;
                UIController.Instance.waitingPage.DelayOpen();
            }
        }
        void OnBuyResponse(GCBuyItemResult ret)
        {
            // Closes the waiting page for every buy item response, including currency purchases
            // handled by the window.
            UIController.Instance.waitingPage.Close();
            if (this.mTreasureBoxInfo != null && ret.id == this.mTreasureBoxInfo.baseCfg.ID)
            {
                mClickBuy = false;
                SetHidden(true);
                if (mCurDeal != null)
                {
                    mCurDeal.MakeDeal();
                    mCurDeal = null;
                }
                
                // Gold from the response is credited locally before the animation is played with
                // the same amount and the returned goods.
                ShopManager.Instance.consumer.Earn(WealthType.Gold, ret.gold);
		        UIController.Instance.OpenBoxWindow.PlayBoxAnimById(mTreasureBoxInfo.baseCfg.sid, ret.gold, ret.boxGoodsInfo);
            }
        }
        void OnClickEmpty()
        {
            SetHidden(true);
        }
        /// <summary>
        /// Invalid boxes are ignored and the previous box stays in place. Counts come from three
        /// parallel '|' lists, and only indices that exist in all three are read.
        /// </summary>
        public void SetTreasureBox(TreasureBox info)
        {
            if (!info.valid)
            {
                return;
            }
            mTreasureBoxInfo = info;
            SetPrice(info.GetPrice(WealthType.Diamond));
            SetIcon(info.baseCfg.icon);
            SetGoldIn(info.boxCfg.goldmin, info.boxCfg.goldmax);
            int lv1 = 0;
            int lv2 = 0;
            int lv3 = 0;
            string[] itemType = info.boxCfg.itemtype.Split('|');
            string[] itemQuality = info.boxCfg.itemquality.Split('|');
            string[] itemBag = info.boxCfg.itembag.Split('|');
			// Entries of type 6 add their bag count to a quality total. For types "6|6|3",
			// qualities Low and High for the first two, and bags "2|1|4", the totals are lv1 = 2,
			// lv2 = 0, lv3 = 1.
			for(int count = Math.Min(Math.Min(itemType.Length, itemQuality.Length), itemBag.Length), i = 0; i < count; i++)
			{
				try
				{
                    if (Convert.ToInt32(itemType[i]) == 6)
                    {
                        switch ((CommodityQuality)Convert.ToInt32(itemQuality[i]))
                        {
                            case CommodityQuality.Low:
                                lv1 += Convert.ToInt32(itemBag[i]);
                                break;
                            case CommodityQuality.Normal:
                                lv2 += Convert.ToInt32(itemBag[i]);
                                break;
                            case CommodityQuality.High:
                                lv3 += Convert.ToInt32(itemBag[i]);
                                break;
                            default:
                                break;
                        }
                    }
				}
				catch (Exception e)
				{
                    // A value that Convert.ToInt32 can't parse skips only that entry; the other
                    // entries still count.
                    CustomLog.LogError("Toolboxdate Config Error." + e.StackTrace);
				}
			}
            SetFashionIn(lv1, lv2, lv3);
            
        }

        public void SetIcon(string path)
        {
            mRoot.Find("Content/Icon").GetComponent<Image>().SetIcon(path, false);
        }
        public void SetTitle(string title)
        {
            mRoot.Find("Title").GetComponentInChildren<Text>().text = title;
        }
        public void SetPrice(int price)
        {
            RectTransform trans = mRoot.Find("Buy/Panel/Price").GetComponent<RectTransform>();
            Vector2 size = trans.sizeDelta;
            trans.GetComponent<Text>().text = "" + price;
            size.x = trans.GetComponent<Text>().text.Length * 8.5f;
            trans.sizeDelta = size;
        }
        public void SetGoldIn(int min, int max)
        {
            // Shown as a range, for example 100 and 300 give "100-300".
            mRoot.Find("Content/Pro1/Gold").GetComponent<Text>().text = min + "-" + max;
        }

        /// <summary>
        /// Counts shown as "xN" for the Low, Normal and High totals from SetTreasureBox, in that
        /// order.
        /// </summary>
        public void SetFashionIn(int lv1, int lv2, int lv3)
        {
            mRoot.Find("Content/Pro2/WhiteImage/WhiteNum").GetComponent<Text>().text = "x"+lv1;
            mRoot.Find("Content/Pro2/BlueImage/BlueNum").GetComponent<Text>().text = "x" + lv2;
            mRoot.Find("Content/Pro2/PupleImage/PupleNum").GetComponent<Text>().text = "x" + lv3;
        }

        public void SetHidden(bool hidden)
        {
            mRoot.gameObject.SetActive(!hidden);
            mRoot.gameObject.GetComponent<ClickEmptyTrigger>().enabled = !hidden;
        }

        /// <summary>
        /// Removes the dialog's buy item handler; the window calls this from OnDestroyUIContainer.
        /// </summary>
        public void Destroy()
        {
            ShopManager.Instance.buyItemResponse -= OnBuyResponse;
        }
    }
}
