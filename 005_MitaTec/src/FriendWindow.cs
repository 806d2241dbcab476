/*
 * Builds the friends window: a left column of toggles switches between a friend list, a player
 * search page and an incoming-request page, and a popup shows one selected player. Each page is a
 * nested panel class that hides a template row and clones it once per entry. FriendItemBase fills
 * a row's icon, name, level and online state, and its subclasses wire each row's own buttons. Data
 * comes from the FriendManager singleton, and button presses send requests through its NetWork.
 * The panels reach each other through UIController.Instance.friendWindow, and their element fields
 * stay unset until OnInitMenu calls each panel's init.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using InnerMessage;
public class FriendWindow : UIWindow
{
    /// <summary>
    /// The left tab toggles. This is the only panel here that subscribes to a FriendManager event,
    /// so it is the only one released in OnDestroyUIContainer.
    /// </summary>
    private FriendPanel friendPanel = new FriendPanel();
    private TopPanel topPanel = new TopPanel();
    private FriendPagePanel friendPagePanel = new FriendPagePanel();
    private SearchPagePanel searchPagePanel = new SearchPagePanel();
    private RequestPanel requestPanel = new RequestPanel();
    private InfoPanel infoPanel = new InfoPanel();
    public override string GetUIResourcePath()
    {
        return "FriendWindow";
    }
    public override void OnInitMenu()
    {
        // Each init looks up its panel's UI elements by path under this window. The open, close
        // and HideDetailInfo calls below use those fields, so every init must come first.
        this.friendPanel.init(this);
        this.topPanel.init(this);
        this.friendPagePanel.init(this);
        this.searchPagePanel.init(this);
        this.requestPanel.init(this);
        this.infoPanel.init(this);
        // The request page's buttons for all requests, and its switch that refuses new ones.
        EventTriggerListener.Get(GetElement("RequestPage/acceptAllBtn").gameObject).onClick = OnRequestPageAcceptAllBtnClicked;
        EventTriggerListener.Get(GetElement("RequestPage/ignoreAllBtn").gameObject).onClick = OnRequestPageIgnoreAllBtnClicked;
        Toggle refuseToggle = GetElement<Toggle>("RequestPage/refuseToggle");
        // The toggle means "refuse", so it shows the inverse of bAllowFriendApply. It is set
        // before the listener is added, so this first assignment does not fire
        // OnRequestPageAllowToggleClicked and does not send a request.
        refuseToggle.isOn = !Singleton<FriendManager>.Instance().bAllowFriendApply;
        refuseToggle.onValueChanged.AddListener(OnRequestPageAllowToggleClicked);
        // The window starts on the friend page, with the search and request pages hidden and the
        // popup closed.
        this.friendPagePanel.open();
        this.searchPagePanel.close();
        this.requestPanel.close();
        this.infoPanel.HideDetailInfo();
        base.OnInitMenu();
    }
    public override void OnDestroyUIContainer()
    {
        // This removes the OnRecvAddFriendMsg handler. Without it, the singleton would keep a
        // reference to the toggles of a destroyed window and call into them.
        this.friendPanel.release();
        base.OnDestroyUIContainer();
    }
    protected override void OnOpened()
    {
        // A null list means the friends were never fetched, so only a server request is sent and
        // the friend page is left as it is. An empty but non-null list goes through
        // UpdateFriendPage, which shows the empty text.
        if (Singleton<FriendManager>.Instance().friends == null)
        {
            Singleton<FriendManager>.Instance().NetWork.SendCGGetFriends();
        }
        else
        {
            this.UpdateFriendPage(Singleton<FriendManager>.Instance().friends);
        }
        // Requests are rebuilt on every open without a null check. FriendPanel.init also reads
        // requests.Count, so this list must already exist.
        this.UpdateRequestPage(Singleton<FriendManager>.Instance().requests);
        base.OnOpened();
    }
    protected override void OnClosed()
    {
        base.OnClosed();
    }
    void OnRequestPanelAcceptBtnClicked(GameObject btn, object param)
    {
        int i = (int)param;
        if (i >= 0 && i < Singleton<FriendManager>.Instance().requests.Count)
        {
            InnerMessage.FriendInfo friend = Singleton<FriendManager>.Instance().requests[i];
            Singleton<FriendManager>.Instance().NetWork.SendCGFriendAccept(friend.playerId, 1);
            this.requestPanel.RemoveFriend(i);
        }
    }
    void OnRequestPanelIgnoreBtnClicked(GameObject btn, object param)
    {
        int i = (int)param;
        if (i >= 0 && i < Singleton<FriendManager>.Instance().requests.Count)
        {
            InnerMessage.FriendInfo friend = Singleton<FriendManager>.Instance().requests[i];
            Singleton<FriendManager>.Instance().NetWork.SendCGFriendAccept(friend.playerId, 0);
            this.requestPanel.RemoveFriend(i);
        }
    }
    void OnRequestPageAcceptAllBtnClicked(GameObject btn, object param)
    {
        Singleton<FriendManager>.Instance().NetWork.SendCGFriendAcceptAll(1);
    }
    void OnRequestPageIgnoreAllBtnClicked(GameObject btn, object param)
    {
        Singleton<FriendManager>.Instance().NetWork.SendCGFriendAcceptAll(0);
    }
    /// <summary>
    /// The argument is the refuse toggle's value, so it is negated before it is sent as "allow".
    /// </summary>
    void OnRequestPageAllowToggleClicked(bool notAllowed)
    {
        Singleton<FriendManager>.Instance().NetWork.SendCGAllowFriendApply(!notAllowed);
    }
    /// <summary>
    /// ClearAll resets the rows, the online counter and the "0 / 0" text, and then each entry is
    /// re-added in list order.
    /// </summary>
    public void UpdateFriendPage(List<InnerMessage.FriendInfo> list)
    {
        this.friendPagePanel.ClearAll();
        for (int i = 0; i < list.Count; i++)
        {
            InnerMessage.FriendInfo info = list[i];
            this.AddFriend(info, i);
        }
    }
    public void AddFriend(InnerMessage.FriendInfo info, int index)
    {
        // Online state is decided before SetInfo so the new row can be placed at once. For
        // example, the list [A offline, B online, C online] gives A at position 0, then B moved to
        // 0, then C moved to 1, so the display reads B, C, A and "2 / 3". The panel's internal
        // list stays A, B, C, so RemoveFriend(index) counts in list order, not display order.
        var item = this.friendPagePanel.AddFriend(FriendManager.IsOnline(info.loginTime));
        item.SetInfo(info.playerId, info.headPhoto, info.name, info.sex, info.level, info.loginTime);
    }
    public void RemoveFriend(int index)
    {
        this.friendPagePanel.RemoveFriend(index);
    }
    /// <summary>
    /// Search results keep the server's order, with no grouping of online players.
    /// </summary>
    public void UpdateSearchPage(List<InnerMessage.FriendInfo> list)
    {
        this.searchPagePanel.ClearAll();
        for (int i = 0; i < list.Count; i++)
        {
            InnerMessage.FriendInfo info = list[i];
            var item = this.searchPagePanel.AddFriend();
            item.SetInfo(info.playerId, info.headPhoto, info.name, info.sex, info.level, info.loginTime);
        }
    }
    public void RemoveSearch(int index)
    {
        this.searchPagePanel.RemoveFriend(index);
    }
    public void UpdateRequestPage(List<InnerMessage.FriendInfo> list)
    {
        this.requestPanel.ClearAll();
        for (int i = 0; i < list.Count; i++)
        {
            InnerMessage.FriendInfo info = list[i];
            // The player id is passed on its own, but here it is always the entry's own playerId.
            this.AddRequest(info, info.playerId);
        }
    }
    public void AddRequest(InnerMessage.FriendInfo info, long playerid)
    {
        var item = this.requestPanel.AddFriend();
        item.SetInfo(playerid, info.headPhoto, info.name, info.sex, info.level, info.loginTime);
    }
    public void RemoveRequest(int index)
    {
        this.requestPanel.RemoveFriend(index);
    }
    public void ClearRequest()
    {
        this.requestPanel.ClearAll();
    }
    /// <summary>
    /// The change is forwarded to the friend page, which finds the row by playerId and may move it
    /// between the online and offline blocks.
    /// </summary>
    public void OnFriendInfoUpdate(InnerMessage.FriendInfo info)
    {
        this.friendPagePanel.updateFriend(info);
    }
    /// <summary>
    /// Each of these four toggles opens or closes one page. It also keeps the red dot on the
    /// request tab in step with incoming requests.
    /// </summary>
    private class FriendPanel
    {
        private Toggle friendBtn;
        private Toggle searchBtn;
        private Toggle blackBtn;
        private Toggle requestBtn;
        private Image requestTip;

        public void init(UIWindow window)
        {
            var trans = window.transform;
            friendBtn = window.GetElement<Toggle>("Left/Friends");
            searchBtn = window.GetElement<Toggle>("Left/Search");
            blackBtn = window.GetElement<Toggle>("Left/Black");
            requestBtn = window.GetElement<Toggle>("Left/AddTo");
            requestTip = window.GetElement<Image>("Left/AddTo/redPoint");
            friendBtn.onValueChanged.AddListener(OnActiveFriendPage);
            searchBtn.onValueChanged.AddListener(OnActiveSearchPage);
            blackBtn.onValueChanged.AddListener(OnActiveBlackPage);
            requestBtn.onValueChanged.AddListener(OnActiveRequestPage);
            // The dot starts lit if any requests are already pending when the window is built.
            requestTip.enabled = Singleton<FriendManager>.Instance().requests.Count > 0;
            Singleton<FriendManager>.Instance().OnRecvAddFriendMsg += OnRecvAddFriend;
        }

        /// <summary>
        /// A new request lights the dot only while the request tab is off. When that tab is on, the
        /// list is already in view, and switching to it clears the dot.
        /// </summary>
        private void OnRecvAddFriend()
        {
            if (!requestBtn.isOn) {
                requestTip.enabled = true;
            }
        }

        public void release()
        {
            Singleton<FriendManager>.Instance().OnRecvAddFriendMsg -= OnRecvAddFriend;
        }

        public void OnActiveFriendPage(bool bActive)
        {
            if (bActive)
            {
                // Sibling panels are reached through UIController.Instance.friendWindow, not
                // through the window passed to init, so this depends on that instance being this
                // window.
                UIController.Instance.friendWindow.friendPagePanel.open();
            }
            else
            {
                UIController.Instance.friendWindow.friendPagePanel.close();
            }
        }

        public void OnActiveSearchPage(bool bActive)
        {
            if (bActive)
            {
                // The search page opens with the players the server recommends.
                Singleton<FriendManager>.Instance().NetWork.SendCGGetRecommendFriends();
                UIController.Instance.friendWindow.searchPagePanel.open();
            }
            else
            {
                UIController.Instance.friendWindow.searchPagePanel.close();
            }
        }

        public void OnActiveBlackPage(bool bActive)
        {
        }

        public void OnActiveRequestPage(bool bActive)
        {
            if (bActive)
            {
                UIController.Instance.friendWindow.requestPanel.open();
                // Opening the request page counts as seeing the requests, so the dot goes off
                // until OnRecvAddFriend fires again.
                requestTip.enabled = false;
            }
            else
            {
                UIController.Instance.friendWindow.requestPanel.close();
            }
        }

        public void SetEventTrigger(EventTriggerListener.VoidDelegate friendsToggleClick, EventTriggerListener.VoidDelegate SearchToggleBlick)
        {
            EventTriggerListener.Get(friendBtn.gameObject).onClick += friendsToggleClick;
            EventTriggerListener.Get(searchBtn.gameObject).onClick += SearchToggleBlick;
        }
    }

    private class TopPanel
    {
        private UIWindow uiwindow;
        public Button backBtn;

        public void init(UIWindow window)
        {
            uiwindow = window;
            var top = window.GetElement("Top");
            backBtn = window.GetElement<Button>(top, "backBtn");
            // The back button closes the whole window, not just the current page.
            backBtn.onClick.AddListener(() =>
            {
                window.Close();
            });
        }
    }

    /// <summary>
    /// This is the row view shared by all three pages. Init caches child components found by fixed
    /// paths, and SetInfo fills them from one player's data.
    /// </summary>
    class FriendItemBase
    {
        Toggle toggle;
        public Image icon;
        Button headBtn;
        Text name;
        Text state;
        Image stateTip;
        Text level;

        public long playerId;
        /// <summary>
        /// The template must contain info/icon, info/name, info/time, info/state and info/lv. Init
        /// has to run before SetInfo, because SetInfo writes through these fields.
        /// </summary>
        public virtual void Init(Transform item)
        {
            toggle = item.GetComponent<Toggle>();
            icon = item.Find("info/icon").GetComponent<Image>();
            headBtn = item.Find("info").GetComponent<Button>();
            name = item.Find("info/name").GetComponent<Text>();
            state = item.Find("info/time").GetComponent<Text>();
            stateTip = item.Find("info/state").GetComponent<Image>();
            level = item.Find("info/lv").GetComponent<Text>();
        }
        public virtual void release()
        {

        }
        public virtual void SetInfo(long playerid, int headPhoto, string name, int sex, int lv, long lastTime)
        {
            this.playerId = playerid;
            // The head photo id is looked up in config data. An id with no entry leaves whatever
            // sprite the row already had.
            var pbhead = Singleton<PBConfigReader>.Instance().GetHeadphotoDataById(headPhoto);
            if (pbhead != null)
            {
                icon.SetIcon(pbhead.photo, false);
            }
            this.name.text = name;
            this.level.text = lv.ToString();
            // The colour is computed once and reused for the text, so the status dot and the time
            // label always match.
            this.stateTip.color = FriendManager.CalcOnlineTipColor2(lastTime);
            this.state.text = FriendManager.GetOfflineTime2(lastTime);
            this.state.color = this.stateTip.color;
            // The row's toggle is used only as a visual on/off marker for online state.
            if (FriendManager.IsOnline(lastTime))
            {
                toggle.isOn = true;
            }
            else
            {
                toggle.isOn = false;
            }
            // Old listeners are cleared first because updateFriend calls SetInfo again on an
            // existing row. Without this, each update would add one more handler, and a single
            // click would open the popup several times.
            headBtn.onClick.RemoveAllListeners();
            headBtn.onClick.AddListener(() =>
            {
                OnIconBtnClicked(playerid);
            });
        }
        public void OnIconBtnClicked(long playerid)
        {
            UIController.Instance.friendWindow.infoPanel.ShowDetailInfo(playerid);
        }
    }

    /// <summary>
    /// This panel keeps online rows at the top of the list. onlineNum counts the leading sibling
    /// rows that are online, and numTxt shows "online / total".
    /// </summary>
    private class FriendPagePanel
    {
        public Transform localTrans;
        Text emptyTxt;
        Text numTxt;
        Transform friendList;
        public GameObject template;

        List<FriendItem> friendItems = new List<FriendItem>();
        int onlineNum;

        public class FriendItem : FriendItemBase
        {
            public Button chatBtn;
            public Transform localTrans;

            public override void Init(Transform item)
            {
                this.localTrans = item;
                base.Init(item);
                chatBtn = item.Find("chatBtn").GetComponent<Button>();
            }
            /// <summary>
            /// The chat button's listener is rebuilt for the same reason as the head button's, so
            /// each click opens one chat with this row's player.
            /// </summary>
            public override void SetInfo(long playerid, int headPhoto, string name, int sex, int lv, long lastTime)
            {
                base.SetInfo(playerid, headPhoto, name, sex, lv, lastTime);
                chatBtn.onClick.RemoveAllListeners();
                chatBtn.onClick.AddListener(() =>
                {
                    OnChatBtnClicked(playerid);
                });
            }
            public void OnChatBtnClicked(long playerid)
            {
                Singleton<ChatManager>.Instance().OpenChatWindow(playerid);
            }
        }

        public void init(UIWindow window)
        {
            localTrans = window.GetElement("FriendPage");
            emptyTxt = window.GetElement<Text>(localTrans, "emptyTxt");
            numTxt = window.GetElement<Text>(localTrans, "num");
            friendList = window.GetElement(localTrans, "FriendList/Viewport/Content");
            // The template is moved out of the list content so ClearAll's DestoryAllChildren
            // cannot destroy it. It is then hidden so it is never shown as a row.
            template = friendList.Find("Item").gameObject;
            template.transform.SetParent(localTrans);
            template.transform.localPosition = Vector3.zero;
            template.SetActive(false);
            emptyTxt.enabled = false;
            onlineNum = 0;
        }
        public void open()
        {
            localTrans.gameObject.SetActive(true);
        }
        public void close()
        {
            localTrans.gameObject.SetActive(false);
        }
        /// <summary>
        /// Each row is released, then the list and all cloned children are dropped. The empty text
        /// stays on until AddFriend adds a row.
        /// </summary>
        public void ClearAll()
        {
            for (int i = 0; i < friendItems.Count; i++)
            {
                friendItems[i].release();
            }
            friendItems.Clear();
            friendList.DestoryAllChildren();
            emptyTxt.enabled = true;
            onlineNum = 0;
            numTxt.text = "0 / 0";
        }
        public void RemoveFriend(int index)
        {
            if (index >= 0 && index < friendItems.Count)
            {
                FriendItem item = friendItems[index];
                // A sibling index below onlineNum means the row sits in the online block. Removing
                // it shrinks that block. For example, with rows B, C, A and onlineNum 2, removing
                // B leaves onlineNum at 1.
                if (item.localTrans.GetSiblingIndex() < onlineNum)
                {
                    onlineNum--;
                }
                // The row is detached before Destroy, which only takes effect at the end of the
                // frame. Detaching shifts the remaining rows' sibling indexes at once, so later
                // onlineNum comparisons in the same frame stay correct.
                item.localTrans.SetParent(null);
                GameObject.Destroy(item.localTrans.gameObject);
                item.release();
                friendItems.RemoveAt(index);
            }
            // This sits outside the bounds check, so an out-of-range index still refreshes the
            // empty text and the count.
            if (friendItems.Count == 0)
            {
                emptyTxt.enabled = true;
            }
            numTxt.text = string.Format("{0} / {1}", onlineNum, friendItems.Count);
        }
        /// <summary>
        /// The new row is cloned at the end of the list. If it is online, it is moved to position
        /// onlineNum, which is just after the last online row. The caller fills the row it gets
        /// back.
        /// </summary>
        public FriendItem AddFriend(bool online)
        {
            var go = GameObject.Instantiate(template, friendList);
            go.SetActive(true);
            FriendItem item = new FriendItem();
            item.Init(go.transform);
            friendItems.Add(item);
            emptyTxt.enabled = false;
            if (online)
            {
                go.transform.SetSiblingIndex(onlineNum);
                onlineNum++;
            }
            numTxt.text = string.Format("{0} / {1}", onlineNum, friendItems.Count);
            return item;
        }
        /// <summary>
        /// Only the first row with a matching playerId is updated, and a player with no row is
        /// ignored. After SetInfo, the row moves between the blocks if its online state changed.
        /// For example, with B, C, A and onlineNum 2, B going offline gives onlineNum 1 and moves B
        /// to position 1, so the order becomes C, B, A.
        /// </summary>
        public void updateFriend(InnerMessage.FriendInfo info)
        {
            for (int i = 0; i < friendItems.Count; i++)
            {
                FriendItem item = friendItems[i];
                if (item.playerId == info.playerId)
                {
                    item.SetInfo(info.playerId, info.headPhoto, info.name, info.sex, info.level, info.loginTime);
                    if (item.localTrans.GetSiblingIndex() < onlineNum && !FriendManager.IsOnline(info.loginTime))
                    {
                        onlineNum--;
                        item.localTrans.SetSiblingIndex(onlineNum);
                        numTxt.text = string.Format("{0} / {1}", onlineNum, friendItems.Count);
                    }
                    else if (item.localTrans.GetSiblingIndex() >= onlineNum && FriendManager.IsOnline(info.loginTime))
                    {
                        // The row is moved before the counter grows, so it lands just after the
                        // current online block. The total stays the same, so only the online
                        // number in the text changes.
                        item.localTrans.SetSiblingIndex(onlineNum);
                        onlineNum++;
                        numTxt.text = string.Format("{0} / {1}", onlineNum, friendItems.Count);
                    }
                    break;
                }
            }
        }
    }

    /// <summary>
    /// This panel holds the search results and the search box. Each result's add button sends a
    /// friend application for that player.
    /// </summary>
    private class SearchPagePanel
    {
        public Transform localTrans;
        Text emptyTxt;
        Transform playerList;
        InputField searchInput;
        public Button searchBtn;
        public GameObject template;

        List<FriendItem> friendItems = new List<FriendItem>();
        public class FriendItem : FriendItemBase
        {
            public Button addBtn;

            public override void Init(Transform item)
            {
                base.Init(item);
                addBtn = item.Find("addBtn").GetComponent<Button>();
            }

            public override void SetInfo(long playerid, int headPhoto, string name, int sex, int lv, long lastTime)
            {
                base.SetInfo(playerid, headPhoto, name, sex, lv, lastTime);
                addBtn.onClick.RemoveAllListeners();
                addBtn.onClick.AddListener(() =>
                {
                    OnAddBtnClicked(playerid);
                });
            }

            public void OnAddBtnClicked(long playerid)
            {
                Singleton<FriendManager>.Instance().NetWork.SendCGFriendApply(playerid);
            }
        }
        public void init(UIWindow window)
        {
            localTrans = window.GetElement("SearchPage");
            emptyTxt = window.GetElement<Text>(localTrans, "emptyTxt");
            playerList = window.GetElement(localTrans, "searchList/Viewport/Content");
            searchInput = window.GetElement<InputField>(localTrans, "searchInput");
            searchBtn = window.GetElement<Button>(localTrans, "searchBtn");
            template = playerList.Find("Item").gameObject;
            template.transform.SetParent(localTrans);
            template.transform.localPosition = Vector3.zero;
            template.SetActive(false);
            emptyTxt.enabled = false;
            searchBtn.onClick.AddListener(OnSearchBtnClicked);
        }
        public void release()
        {

        }
        public void open()
        {
            localTrans.gameObject.SetActive(true);
        }
        public void close()
        {
            localTrans.gameObject.SetActive(false);
        }
        /// <summary>
        /// This destroys every result row, and the empty text stays on until AddFriend adds one.
        /// </summary>
        public void ClearAll()
        {
            friendItems.Clear();
            playerList.DestoryAllChildren();
            emptyTxt.enabled = true;
        }
        public FriendItem AddFriend()
        {
            var go = GameObject.Instantiate(template, playerList);
            go.SetActive(true);
            FriendItem item = new FriendItem();
            item.Init(go.transform);
            friendItems.Add(item);
            emptyTxt.enabled = false;
            return item;
        }

        /// <summary>
        /// Rows are only ever appended in list order and never moved on this page, so the same
        /// index picks the matching item and child.
        /// </summary>
        public void RemoveFriend(int index)
        {
            if (index >= 0 && index < friendItems.Count)
            {
                friendItems.RemoveAt(index);
                GameObject.Destroy(playerList.GetChild(index).gameObject);
            }
            if (friendItems.Count == 0)
            {
                emptyTxt.enabled = true;
            }
        }
        const int SearchCDTime = 5;//搜索按钮CD时间        
        long searchTime = 0;//搜索操作时间

        /// <summary>
        /// The coroutine waits SearchCDTime one-second steps, which is five seconds in total, and
        /// then enables the button again.
        /// </summary>
        System.Collections.IEnumerator SearchBtnCoolDown()
        {
            for (int i = 0; i < SearchCDTime; i++)
            {
                yield return new WaitForSeconds(1f);
            }
            searchBtn.interactable = true;
        }
        public void OnSearchBtnClicked()
        {
            // An empty input sends nothing and does not start the cooldown.
            if (searchInput.text.Length <= 0)
            {
                return;
            }

            Singleton<FriendManager>.Instance().NetWork.SendCGSearchFriends(0, 0, searchInput.text);
            // The button stays disabled until the coroutine ends. The coroutine runs on the
            // window, which is a MonoBehaviour host that this nested panel is not.
            searchBtn.interactable = false;
            UIController.Instance.friendWindow.StartCoroutine(SearchBtnCoolDown());
        }
    }

    /// <summary>
    /// This panel lists incoming requests. Each row's add and ignore buttons send an accept request
    /// for that player, with 1 to accept and 0 to ignore, the same flags the accept-all and
    /// ignore-all buttons use.
    /// </summary>
    private class RequestPanel
    {
        public Transform localTrans;
        Transform playerList;
        Text emptyTxt;
        public GameObject template;
        public class FriendItem : FriendItemBase
        {
            public Button addBtn;
            public Button ignoreBtn;

            public override void Init(Transform item)
            {
                base.Init(item);
                addBtn = item.Find("addBtn").GetComponent<Button>();
                ignoreBtn = item.Find("ignoreBtn").GetComponent<Button>();
            }

            public override void SetInfo(long playerid, int headPhoto, string name, int sex, int lv, long lastTime)
            {
                base.SetInfo(playerid, headPhoto, name, sex, lv, lastTime);
                addBtn.onClick.RemoveAllListeners();
                addBtn.onClick.AddListener(() =>
                {
                    OnAddBtnClicked(playerid);
                });
                ignoreBtn.onClick.RemoveAllListeners();
                ignoreBtn.onClick.AddListener(() =>
                {
                    OnIgnoreBtnClicked(playerid);
                });
            }

            public void OnAddBtnClicked(long playerid)
            {
                Singleton<FriendManager>.Instance().NetWork.SendCGFriendAccept(playerid, 1);
            }
            public void OnIgnoreBtnClicked(long playerid)
            {
                Singleton<FriendManager>.Instance().NetWork.SendCGFriendAccept(playerid, 0);
            }
        }
        List<FriendItem> friendItems = new List<FriendItem>();

        public void init(UIWindow window)
        {
            localTrans = window.GetElement("RequestPage");
            emptyTxt = window.GetElement<Text>(localTrans, "emptyTxt");
            playerList = window.GetElement(localTrans, "requestList/Viewport/Content");
            template = playerList.Find("Item").gameObject;
            // As on the other pages, the template is moved out of the list so ClearAll cannot
            // destroy it or show it as an entry.
            template.transform.SetParent(localTrans);
            template.transform.localPosition = Vector3.zero;
            template.SetActive(false);
            emptyTxt.enabled = false;
        }
        public void release()
        {

        }
        public void open()
        {
            localTrans.gameObject.SetActive(true);
        }
        public void close()
        {
            localTrans.gameObject.SetActive(false);
        }
        public void ClearAll()
        {
            friendItems.Clear();
            playerList.DestoryAllChildren();
            emptyTxt.enabled = true;
        }
        public FriendItem AddFriend()
        {
            var go = GameObject.Instantiate(template, playerList);
            go.SetActive(true);
            FriendItem item = new FriendItem();
            item.Init(go.transform);
            friendItems.Add(item);
            emptyTxt.enabled = false;
            return item;
        }
        /// <summary>
        /// The same index is used for the list and the child, because rows are appended in order
        /// and never reordered here.
        /// </summary>
        public void RemoveFriend(int index)
        {
            if (index >= 0 && index < friendItems.Count)
            {
                friendItems.RemoveAt(index);
                GameObject.Destroy(playerList.GetChild(index).gameObject);
            }
            if (friendItems.Count == 0)
            {
                emptyTxt.enabled = true;
            }
        }
    }

    /// <summary>
    /// This popup shows one player. curSelectPlayerId remembers who is shown, so the remove and
    /// detail buttons act on that player.
    /// </summary>
    private class InfoPanel
    {
        Transform infoTrans;
        Image icon;
        Text name;
        Image stateTip;
        Text state;
        Text level;
        Button removeBtn;
        Button detailBtn;
        long curSelectPlayerId;

        public void init(UIWindow window)
        {
            infoTrans = window.GetElement("InfoPanel");
            icon = window.GetElement<Image>(infoTrans, "icon");
            name = window.GetElement<Text>(infoTrans, "name");
            stateTip = window.GetElement<Image>(infoTrans, "state");
            state = window.GetElement<Text>(infoTrans, "time");
            removeBtn = window.GetElement<Button>(infoTrans, "removeBtn");
            detailBtn = window.GetElement<Button>(infoTrans, "detailBtn");
            level = window.GetElement<Text>(infoTrans, "lv");
            var infoObj = this.infoTrans.gameObject;
            infoObj.SetActive(false);
            // Clicking outside the popup only hides it. HideDetailInfo also resets
            // curSelectPlayerId to 0.
            infoObj.AddComponent<ClickEmptyTrigger>().onClickEmpty += () =>
            {
                infoObj.SetActive(false);
            };
            removeBtn.onClick.AddListener(OnInfoRemoveBtnClicked);
            detailBtn.onClick.AddListener(OnInfoDetailBtnClicked);
        }

        /// <summary>
        /// The friend's name is looked up again by the remembered id and passed into the localized
        /// confirm text. The delete request is sent only from the confirm callback, which then
        /// closes the confirm dialog.
        /// </summary>
        public void OnInfoRemoveBtnClicked()
        {
            InnerMessage.FriendInfo info = Singleton<FriendManager>.Instance().GetFriendInfoByPlayerId(curSelectPlayerId);
            UIController.Instance.ConfirmWindow.ShowSureCancelPanel(I18NManager.Instance.GetI18NStringById(20598), I18NManager.Instance.GetI18NStringById(20599, info.name), null, () =>
            {
                Singleton<FriendManager>.Instance().NetWork.SendCGDelFriend(info.playerId);
                UIController.Instance.ConfirmWindow.Close();
            }, "cancel", "sure", true);
        }

        public void OnInfoDetailBtnClicked()
        {
            Singleton<FriendManager>.Instance().NetWork.SendCGGetFriendDetailedInfo(curSelectPlayerId);
        }
        public void HideDetailInfo()
        {
            infoTrans.gameObject.SetActive(false);
            curSelectPlayerId = 0;
        }
        /// <summary>
        /// The player is searched for in friends first, then in requests, then in search results,
        /// and the first match is used. Only a friend gets the remove button. If the player is in
        /// none of the three, the popup hides and the previously selected id is kept.
        /// </summary>
        public void ShowDetailInfo(long playerid)
        {
            InnerMessage.FriendInfo info = Singleton<FriendManager>.Instance().GetFriendInfoByPlayerId(playerid);
            if (info != null)
            {
                removeBtn.gameObject.SetActive(true);
            }
            else
            {
                info = Singleton<FriendManager>.Instance().GetRequestInfoByPlayerId(playerid);
                if (info != null)
                {
                    removeBtn.gameObject.SetActive(false);
                }
                else
                {
                    info = Singleton<FriendManager>.Instance().GetSearchInfoByPlayerId(playerid);
                    if (info != null)
                    {
                        removeBtn.gameObject.SetActive(false);
                    }
                    else
                    {
                        infoTrans.gameObject.SetActive(false);
                        return;
                    }
                }

            }
            curSelectPlayerId = playerid;
            infoTrans.gameObject.SetActive(true);

            // The popup is filled the same way as a list row, so its icon, colour and offline text
            // match the row that was clicked.
            var pbhead = Singleton<PBConfigReader>.Instance().GetHeadphotoDataById(info.headPhoto);
            if (pbhead != null)
            {
                icon.SetIcon(pbhead.photo, false);
            }
            this.name.text = info.name;
            this.level.text = info.level.ToString();
            this.stateTip.color = FriendManager.CalcOnlineTipColor2(info.loginTime);
            this.state.text = FriendManager.GetOfflineTime2(info.loginTime);
            this.state.color = this.stateTip.color;
        }

    }
}
