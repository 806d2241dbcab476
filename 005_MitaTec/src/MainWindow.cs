/*
 * Runs the main menu screen. OnInitMenu builds five nested panel objects, and each one looks up
 * its own UI elements, wires its buttons and subscribes to manager events. OnDestroyUIContainer
 * drops the subscriptions of the panels that hold them. While the window is open, a one-second
 * repeating invoke counts down box timers and refreshes friend status text on every sixtieth tick.
 * The panels change state through the TeamManager, FriendManager and OpenBoxManager singletons and
 * their network helpers, and they reach each other through UIController.Instance.MainWindow; the
 * hero mode list and the friend list collapse each other. When enabled in config, an
 * immediate-mode GUI overlay sends typed cheat codes to the server.
 */
using PlayerMessage;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class MainWindow : UIWindow
{
    /// <summary>
    /// Opened one entry per call to PopupWindow, so each OnShow shows at most one popup. A null
    /// queue is treated the same as an empty one.
    /// </summary>
    private Queue<PopupWindowInfo> popupWindowQue;

    /// <summary>
    /// The panels are constructed together with the window but hold no UI references until
    /// OnInitMenu calls their init methods. Other panels reach their public fields through
    /// UIController.Instance.MainWindow.
    /// </summary>
    public TitleInfoPanel titleInfoPanel = new TitleInfoPanel();
    public HeroPanel heroPanel = new HeroPanel();
    public BoxPanel boxPanel = new BoxPanel();
    public BoxConfimPanel boxConfimPanel = new BoxConfimPanel();
    public TeamPanel teamPanel = new TeamPanel();

    /// <summary>
    /// Counts OnTick_sec calls. Nothing resets it when the window closes, so the once-a-minute
    /// cadence carries on across reopenings instead of restarting.
    /// </summary>
    int secCount = 0;
    /// <summary>
    /// True while the cheat text field and Send button are drawn in place of the small cheat toggle
    /// button.
    /// </summary>
    bool bCheatInputOpen = false;
    /// <summary>
    /// Text edited in the cheat field. It is capped at 25 characters by the field and restored to
    /// this starting value after each send.
    /// </summary>
    string cheatToEdit = "!!";

    #region new refact
    public override string GetUIResourcePath()
    {
        return "MainWindow";
    }
    /// <summary>
    /// The panels are initialized in a fixed order. titleInfoPanel comes first because
    /// HeroPanel.init selects a default mode outside the tutorial, and that path calls
    /// TitleInfoPanel.HideFriendList through UIController.Instance.MainWindow, which needs the
    /// friend list tween. base.OnInitMenu runs only after every panel is wired.
    /// </summary>
    public override void OnInitMenu()
    {
        titleInfoPanel.init(this);
        boxConfimPanel.init(this);
        boxPanel.init(this);
        heroPanel.init(this);
        teamPanel.init(this);

        UIController.Instance.aIHelperWindow.Open();

        // Activity changes are added with += and removed in OnDestroyUIContainer. The fashion
        // callback is assigned with =, so it replaces whatever handler FashionManager held instead
        // of adding to it.
        OperationManager.Instance.OnActivityInfoChanged += SetOperationRedPoint;
        FashionSystem.FashionManager.Instance.OnFashionDataChanged = SetFashionRedPoint;

        // The login window is closed only after all main window panels exist.
        UIController.Instance.LoginWindow.Close();

        base.OnInitMenu();
    }
    /// <summary>
    /// Dequeues and opens a single popup. Later entries wait for a later OnShow call.
    /// </summary>
    void PopupWindow()
    {
        if (popupWindowQue != null && popupWindowQue.Count > 0)
        {
            PopupWindowInfo info = popupWindowQue.Dequeue();
            info.OpenWay();
        }
    }
    /// <summary>
    /// Opening order: clear the loading screens, open a popup and set the red points, redraw the
    /// box grid from current data, then start the repeating tick. InvokeRepeating is given a zero
    /// delay, so the first tick does not wait a full second.
    /// </summary>
    protected override void OnOpened()
    {
        base.OnOpened();

        // Either loading window may still be up when this window opens. The new one plays its exit
        // animation, while the older one is closed outright.
        if (UIController.Instance.NewLoadingWindow.IsOpen)
        {
            UIController.Instance.NewLoadingWindow.PlayOutAnim();
        }
        if (UIController.Instance.LoadingWindow.IsOpen)
        {                       
            UIController.Instance.LoadingWindow.Close();
        }
        OnShow();

        boxPanel.RefreshBoxPanel();
        // isLevelUp is a one-shot flag. It is cleared right after LevelUpWindow opens, so
        // reopening the main window does not show the level-up window again.
        if (HeroProperty.Instance.isLevelUp)
        {
            UIController.Instance.LevelUpWindow.Open();

            HeroProperty.Instance.isLevelUp = false;
        }

        // The friend list and pending friend applications are requested on every open, not once at
        // init.
        Singleton<FriendManager>.Instance().NetWork.SendCGGetFriends();
        Singleton<FriendManager>.Instance().NetWork.SendCGGetFriendApplyList();

        RoleModelPanel.Instance().Show();

        // The chat dot takes ChatManager's unread state on each open. After that, HeroPanel turns
        // it on for each received message and off when chat is opened.
        heroPanel.chatRedPoint.enabled = Singleton<ChatManager>.Instance().HasUnreadMsg();
        // The tick is started and cancelled by method name as a string, so renaming OnTick_sec
        // stops it without any compile error. OnClosed cancels it so that repeated opens do not
        // stack several repeating invokes.
        InvokeRepeating("OnTick_sec", 0, 1);
    }
    /// <summary>
    /// Runs once per second while the window is open. Worked example: secCount values 60, 120 and
    /// 180 pass the modulo test and call TitleInfoPanel.OnTick_min, so friend status text refreshes
    /// once a minute. Because secCount survives closing, the first refresh after a reopen can come
    /// sooner than sixty seconds.
    /// </summary>
    public void OnTick_sec()
    {
        secCount++;

        boxPanel.OnTick_sec();

        if (secCount % 60 == 0)
        {
            titleInfoPanel.OnTick_min();
        }
    }

    /// <summary>
    /// Opens the next queued popup and recomputes the activity and fashion red points from current
    /// manager state.
    /// </summary>
    public void OnShow()
    {
        PopupWindow();

        SetOperationRedPoint();
        SetFashionRedPoint();
    }
    
    /// <summary>
    /// The fashion dot is lit when any fashion can level up or a better fashion exists. Because
    /// this method is also FashionManager's change callback, it does nothing until the base window
    /// reports IsInited.
    /// </summary>
    void SetFashionRedPoint()
    {
        if (IsInited)
        {
            heroPanel.fashionRedPoint.enabled = FashionSystem.FashionManager.Instance.GetIsHaveCanLevelUpFashion() || FashionSystem.FashionManager.Instance.HasAnyBetterFashion();
        }
    }

    /// <summary>
    /// The activity dot is lit when a time-limited activity exists or any activity asks for a red
    /// point. It is also the OperationManager event handler, so it is guarded by IsInited in the
    /// same way.
    /// </summary>
    void SetOperationRedPoint()
    {
        if (IsInited)
        {
            heroPanel.activityRedPoint.enabled = OperationManager.Instance.GetIsHaveTimeLimitActivity() || OperationManager.Instance.GetIsHaveShowRedPoint();
        }
    }

    /// <summary>
    /// Undoes what OnOpened started: it stops the one-second tick, removes the photo camera, turns
    /// off fashion display rendering and closes the role model panel that OnOpened showed.
    /// </summary>
    protected override void OnClosed()
    {
        base.OnClosed();
        CancelInvoke("OnTick_sec");
        PhotoModelManager.Instance.DestroyCamera();
        FashionDisplay.GetCurrent().SetRenderEnable(false);
        RoleModelPanel.Instance().Close();

    }
    /// <summary>
    /// Removes the manager and HeroProperty subscriptions held by the panels. Without this, those
    /// singletons would keep references to handlers on destroyed UI elements.
    /// </summary>
    public override void OnDestroyUIContainer()
    {
        base.OnDestroyUIContainer();

        titleInfoPanel.release();
        heroPanel.release();
        boxPanel.release();
        boxConfimPanel.release();
        OperationManager.Instance.OnActivityInfoChanged -= SetOperationRedPoint;
    }
    #endregion

    /// <summary>
    /// Debug overlay drawn every frame by Unity's immediate-mode GUI, only while
    /// ClientServerConfigs.bCheatCmdOpen is set. When closed, it shows one small button in the
    /// bottom-right corner. When open, it draws a Send button and a centered text field whose text
    /// becomes the code of a CGCheat message.
    /// </summary>
    private void OnGUI()
    {
        if (ClientServerConfigs.bCheatCmdOpen)
        {
            if (bCheatInputOpen)
            {
                // Pressing Send closes the overlay, sends the current text and restores the
                // starting text for the next use.
                if (GUI.Button(new Rect(Screen.width / 2 + 100, Screen.height / 2 + 180, 100, 40), "Send"))
                {
                    bCheatInputOpen = false;
                    PlayerMessage.CGCheat cheat = new PlayerMessage.CGCheat();
                    cheat.code = cheatToEdit;
                    NetworkManager.Instance.Send(cheat);
                    cheatToEdit = "!!";
                }
                // This changes the shared skin's textField style, so the larger font also applies
                // to any other text field drawn with GUI.skin afterwards.
                GUI.skin.textField.fontSize = 30;
                // The last argument caps the input at 25 characters.
                cheatToEdit = GUI.TextField(new Rect(Screen.width / 2 - 200, Screen.height / 2 + 100, 400, 80), cheatToEdit, 25);
            }
            else if (GUI.Button(new Rect(Screen.width - 100, Screen.height - 40, 100, 40), "cheat"))
            {
                // Reached only while the input is closed, so the toggle always opens it here.
                // Closing happens only through Send.
                bCheatInputOpen = !bCheatInputOpen;
            }
        }
    }

    #region TitleInfoPanel
    /// <summary>
    /// Header strip and slide-out friend list. Friend rows are cloned from a template and kept in
    /// friendItems in the order they were added. Their sibling order inside the scroll content puts
    /// online friends first, and onlineNum counts how many sibling slots at the top belong to
    /// online rows.
    /// </summary>
    public class TitleInfoPanel
    {
        public Transform localTrans;
        Image headIcon;

        Button headBtn;
        Image heroMsg;
        Text name;
        Text levelTxt;
        Button vipBtn;
        Button eMailBtn;
        Image eMailMsg;
        Button setingBtn;
        Button friendBtn;
        Image friendTip;
        Button helpBtn;
        Button inviteBtn;

        /// <summary>
        /// Slides the friend list in and out. bFriendListShow records which direction it last
        /// played.
        /// </summary>
        TweenRectPosition friendListTween;
        Transform friendList;
        /// <summary>
        /// Row wrappers matched to friends by PlayerId. A position in this list is what
        /// OnInviteFriend takes; it is not the row's sibling index.
        /// </summary>
        List<FriendItem> friendItems;

        GameObject template;
        /// <summary>
        /// Size of the online block at the top of the content. It is also the next sibling index an
        /// online row is moved to.
        /// </summary>
        int onlineNum;

        bool bFriendListShow = false;
        /// <summary>
        /// Finds every element under tittlePanel, wires the buttons and subscribes to HeroProperty
        /// and FriendManager. release undoes the subscriptions only; the button listeners live on
        /// the window's own objects.
        /// </summary>
        public void init(UIWindow window)
        {
            localTrans = window.GetElement("tittlePanel");

            headBtn = window.GetElement<Button>(localTrans, "head/headIcon");
            heroMsg = window.GetElement<Image>(localTrans, "head/Tip");
            name = window.GetElement<Text>(localTrans, "name");
            levelTxt = window.GetElement<Text>(localTrans, "level");

            eMailBtn = window.GetElement<Button>(localTrans, "eMailBtn");
            eMailMsg = window.GetElement<Image>(localTrans, "eMailBtn/Tip");
            setingBtn = window.GetElement<Button>(localTrans, "settingBtn");
            friendBtn = window.GetElement<Button>(localTrans, "friendBtn");
            friendTip = window.GetElement<Image>(localTrans, "friendBtn/Tip");
            vipBtn = window.GetElement<Button>(localTrans, "vipBtn");
            inviteBtn = window.GetElement<Button>(localTrans, "inviteBtn");
            helpBtn = window.GetElement<Button>(localTrans, "AIHelper");

            friendListTween = window.GetElement<TweenRectPosition>(localTrans, "friendList");
            friendList = window.GetElement(localTrans, "friendList/Viewport/Content");
            

            friendBtn.onClick.AddListener(OnClickFriendBtn);
            headBtn.onClick.AddListener(OnClickHeadBtn);
            eMailBtn.onClick.AddListener(OnClickEmailBtn);
            setingBtn.onClick.AddListener(OnClickSettingBtn);
            vipBtn.onClick.AddListener(OnClickVipBtn);
            inviteBtn.onClick.AddListener(OnInvitedBtnClicked);
            helpBtn.onClick.AddListener(OnClickAIHelper);

            // All tips start hidden. friendTip is turned on by a new friend request and off when
            // the friend window opens.
            heroMsg.enabled = false;
            eMailMsg.enabled = false;
            friendTip.enabled = false;

            // Starts the list retracted so the tween agrees with bFriendListShow being false.
            friendListTween.PlayReverse();
            SetVipState();

            // The template is moved out of the content object before it is hidden. That way
            // ClearFriend, which clears the content's children, does not take the template with
            // it, and AddFriend can keep cloning it.
            template = friendList.Find("template").gameObject;
            template.transform.SetParent(localTrans.transform);
            template.gameObject.SetActive(false);
            friendItems = new List<FriendItem>();

            SetName();

            // Avatar and level follow HeroProperty bindings. The name is pushed once here and then
            // kept current through OnHeroNameChanged.
            HeroProperty.Instance.Bind(PropertyType.headId, UpdateAvatarIcon);
            HeroProperty.Instance.Bind(PropertyType.level, SetLevel);
            HeroProperty.Instance.OnHeroNameChanged += SetName;

            Singleton<FriendManager>.Instance().OnRecvAddFriendMsg += OnNewFriendRequest;
            Singleton<FriendManager>.Instance().OnFriendUpdate += OnFriendInfoUpdate;
        }
        /// <summary>
        /// Must mirror every event subscription made in init; a missed removal would leave the
        /// singletons calling this panel after the window is gone.
        /// </summary>
        public void release()
        {
            Singleton<FriendManager>.Instance().OnFriendUpdate -= OnFriendInfoUpdate;
            Singleton<FriendManager>.Instance().OnRecvAddFriendMsg -= OnNewFriendRequest;

            HeroProperty.Instance.OnHeroNameChanged -= SetName;
            HeroProperty.Instance.RemoveBind(PropertyType.headId, UpdateAvatarIcon);
            HeroProperty.Instance.RemoveBind(PropertyType.level, SetLevel);
        }

        /// <summary>
        /// tick 1 min
        /// </summary>
        public void OnTick_min()
        {
            // Compares every FriendManager friend against every row by playerId and recomputes
            // each matched row's color and status text from the stored loginTime. Friends without
            // a row are skipped, and each friend updates only the first row that matches.
            for (int i = 0; i < Singleton<FriendManager>.Instance().friends.Count; i++)
            {
                InnerMessage.FriendInfo info = Singleton<FriendManager>.Instance().friends[i];
                for (int j = 0; j < friendItems.Count; j++)
                {
                    FriendItem item = friendItems[j];
                    if (info.playerId == item.PlayerId)
                    {
                        item.UpdateState(info.loginTime);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// onlineNum is reset together with the rows, so the next rebuild starts placing online
        /// friends at sibling index 0.
        /// </summary>
        public void ClearFriend()
        {
            onlineNum = 0;
            friendItems.Clear();
            friendList.DestoryAllChildren();
        }
        /// <summary>
        /// Clones the template as the last child, then pulls it up into the online block when
        /// loginTime is 0 or 1. Example: with onlineNum 2, an online friend moves to sibling 2 and
        /// onlineNum becomes 3, while an offline friend stays at the bottom.
        /// </summary>
        public FriendItem AddFriend(int index, InnerMessage.FriendInfo friendInfo)
        {
            GameObject obj = GameObject.Instantiate<GameObject>(template, friendList);
            obj.SetActive(true);

            if (friendInfo.loginTime <= 1)
            {
                obj.transform.SetSiblingIndex(onlineNum++);
            }

            FriendItem item = new FriendItem();
            item.init(obj);
            item.SetInfo(friendInfo.headPhoto, friendInfo.name, friendInfo.level, friendInfo.loginTime, friendInfo.playerId);

            // Button visibility comes from CalcOnlineState. Offline or Battling hides both
            // buttons. Otherwise, a friend who is not a hall member gets invite only, and a hall
            // member shows remove only when IsMyTeam holds.
            E_FriendState state = FriendManager.CalcOnlineState(friendInfo.loginTime);

            if (state == E_FriendState.Offline || state == E_FriendState.Battling)
            {
                item.SetState(false, false);
            }
            else
            {
                if (!Singleton<TeamManager>.Instance().IsHallMember(friendInfo.playerId)) {
                    item.SetState(true, false);
                }
                else {
                    if (Singleton<TeamManager>.Instance().IsMyTeam()) {
                        item.SetState(false, true);
                    }
                    else {
                        item.SetState(false, false);
                    }
                }
            }

            friendItems.Add(item);
            return item;
        }
        /// <summary>
        /// Recomputes the buttons of every row from FriendManager's current data without moving any
        /// row. Unlike AddFriend, it tests loginTime == 0 directly. A row whose friend
        /// FriendManager no longer returns gets both buttons hidden.
        /// </summary>
        public void ResetFriendListState() {
            for (int i = 0; i < friendItems.Count; i++) {
                long playerId = friendItems[i].PlayerId;
                InnerMessage.FriendInfo info = Singleton<FriendManager>.Instance().GetFriendInfoByPlayerId(playerId);
                if (info != null) {
                    if (info.loginTime == 0) {
                        if (Singleton<TeamManager>.Instance().IsHallMember(playerId)) {
                            if (Singleton<TeamManager>.Instance().IsMyTeam()) {
                                friendItems[i].SetState(false, true);
                            }
                            else {
                                friendItems[i].SetState(false, false);
                            }
                        }
                        else {
                            friendItems[i].SetState(true, false);
                        }
                    }
                    else {
                        friendItems[i].SetState(false, false);
                    }
                }
                else {
                    friendItems[i].SetState(false, false);
                }
            }
        }
        /// <summary>
        /// Shows both buttons on the row at this position in friendItems. Indexes outside the list
        /// are ignored.
        /// </summary>
        public void OnInviteFriend(int index)
        {          
            if (index >= 0 && index < friendItems.Count)
            {
                FriendItem item = friendItems[index];
                item.SetState(true, true);            
            }         
        }
        /// <summary>
        /// Every row with this id goes back to showing invite only.
        /// </summary>
        public void OnRemoveFriend(long playerid)
        {
            for (int i = 0; i < friendItems.Count; i++)
            {
                if (friendItems[i].PlayerId == playerid)
                {
                    friendItems[i].SetState(true, false);
                }
            }
        }
        /// <summary>
        /// Full rebuild: rows and onlineNum are cleared, then friends are added in list order. The
        /// resulting sibling order is the online friends in list order, followed by the rest in
        /// list order.
        /// </summary>
        public void OnInitFriendList(List<InnerMessage.FriendInfo> friends)
        {
            ClearFriend();
            for (int i = 0; i < friends.Count; i++)
            {
                var info = friends[i];
                AddFriend(i, info);
            }
        }
        /// <summary>
        /// A friend who joins the team switches to showing remove only.
        /// </summary>
        public void OnPlayerEnterTeam(long playerid, string name, int sex, int headphoto) {
            for (int i = 0; i < friendItems.Count; i++) {
                if (friendItems[i].PlayerId == playerid) {
                    friendItems[i].SetState(false, true);
                }
            }
        }
        /// <summary>
        /// A friend who leaves the team switches back to invite only.
        /// </summary>
        public void OnPlayerLeaveTeam(long playerId) {
            for (int i = 0; i < friendItems.Count; i++) {
                if (friendItems[i].PlayerId == playerId) {
                    friendItems[i].SetState(true, false);
                }
            }
        }
        /// <summary>
        /// Refreshes the row's data and repositions it by loginTime. With 0, the row joins the
        /// online block if it sits below it, and the same hall rules as AddFriend apply. With 1, 2
        /// or any other value, the row is moved to sibling onlineNum and the count is decremented;
        /// when the count is already 1 or less, it is simply set to 0.
        /// </summary>
        public void OnFriendInfoUpdate(InnerMessage.FriendInfo info) {
            for (int i = 0; i < friendItems.Count; i++) {
                if (friendItems[i].PlayerId == info.playerId) {
                    friendItems[i].SetInfo(info.headPhoto, info.name, info.level, info.loginTime, info.playerId);
                    if (info.loginTime == 0) {
                        // Example: onlineNum is 2 and the row sits at sibling 5. It moves to
                        // sibling 2 and onlineNum becomes 3. A row already inside the block keeps
                        // both its place and the count.
                        if (friendItems[i].localTrans.GetSiblingIndex() >= onlineNum) {
                            friendItems[i].localTrans.SetSiblingIndex(onlineNum++);
                        }

                        if (Singleton<TeamManager>.Instance().IsHallMember(info.playerId)) {
                            if (Singleton<TeamManager>.Instance().IsMyTeam()) {
                                friendItems[i].SetState(false, true);
                            }
                            else {
                                friendItems[i].SetState(false, false);
                            }
                        }
                        else {
                            friendItems[i].SetState(true, false);
                        }
                    }
                    else if (info.loginTime == 1) {
                        friendItems[i].SetState(false, false);

                        if (onlineNum > 1) {
                            // Post-decrement: with onlineNum 3, the row moves to sibling 3 and
                            // onlineNum becomes 2.
                            friendItems[i].localTrans.SetSiblingIndex(onlineNum--);
                        }
                        else {
                            onlineNum = 0;
                        }
                    }
                    else if (info.loginTime == 2)// battle
                    {
                        if (onlineNum > 1) {
                            friendItems[i].localTrans.SetSiblingIndex(onlineNum--);
                        }
                        else {
                            onlineNum = 0;
                        }

                        // In this branch hall members get remove only and everyone else gets
                        // invite only, without the IsMyTeam check used for loginTime 0.
                        if (Singleton<TeamManager>.Instance().IsHallMember(info.playerId)) {
                            friendItems[i].SetState(false, true);
                        }
                        else {
                            friendItems[i].SetState(true, false);
                        }
                    }
                    else {
                        friendItems[i].SetState(false, false);

                        if (onlineNum > 1) {
                            friendItems[i].localTrans.SetSiblingIndex(onlineNum--);
                        }
                        else {
                            onlineNum = 0;
                        }
                    }
                }
            }           
        }
        /// <summary>
        /// Opening the friend window clears the new-request tip.
        /// </summary>
        public void OnClickFriendBtn()
        {
            UIController.Instance.friendWindow.Open();
            friendTip.enabled = false;
        }

        void OnClickHeadBtn()
        {
            UIController.Instance.personalDataWindow.Open();
        }

        void OnClickSettingBtn()
        {
            UIController.Instance.SettingWindow.Open();
        }
        void OnClickEmailBtn()
        {
            UIController.Instance.EMailWindow.Open();
        }
        void OnClickVipBtn()
        {
            UIController.Instance.activeVIPPanel.Open();
        }
        /// <summary>
        /// Toggles the friend list. When the list opens, HeroPanel.HideModeList collapses the mode
        /// list, so only one of the two slide-out panels is out at a time.
        /// </summary>
        private void OnInvitedBtnClicked()
        {
            bFriendListShow = !bFriendListShow;
            friendListTween.Play(bFriendListShow);
            if (bFriendListShow) {
                UIController.Instance.MainWindow.heroPanel.HideModeList();
            }
        }
        /// <summary>
        /// Does nothing when the list is already retracted, so HeroPanel can call it without
        /// checking state first.
        /// </summary>
        public void HideFriendList() {
            if (bFriendListShow) {
                bFriendListShow = false;
                friendListTween.PlayReverse();
            }
        }
        /// <summary>
        /// Passes the hero name, the id converted to a string and three constant arguments to the
        /// native helper.
        /// </summary>
        private void OnClickAIHelper() {
            NativeCaller.showElva(HeroProperty.Instance.name, HeroProperty.Instance.id + "", "1", "1","1");
        }

        /// <summary>
        /// A head id with no config entry leaves the current icon as it is.
        /// </summary>
        public void UpdateAvatarIcon(int headId)
        {
            var data = Singleton<PBConfigReader>.Instance().GetHeadphotoDataById(headId);
            if (data != null)
            {
                headBtn.image.SetIcon(data.photo);
            }
        }

        private void SetName()
        {
            name.text = HeroProperty.Instance.name;
        }

        void SetLevel(int level)
        {
            // Example: level 12 displays as Lv.12.
            levelTxt.text = "Lv." + level;
        }

        /// <summary>
        /// VIP players get a non-interactable VIP button; everyone else can press it to open
        /// activeVIPPanel.
        /// </summary>
        public void SetVipState()
        {
            bool bVip = HeroProperty.Instance.bVip;
            vipBtn.interactable = !bVip;
        }

        /// <summary>
        /// Handler for FriendManager's new friend request event. It only lights the tip, which
        /// stays on until the friend button is pressed.
        /// </summary>
        public void OnNewFriendRequest()
        {
            friendTip.enabled = true;
        }
        /// <summary>
        /// Wraps one cloned row. PlayerId is the key every lookup in TitleInfoPanel uses.
        /// </summary>
        public class FriendItem
        {
            public Transform localTrans;
            public long PlayerId;
            Image icon;
            Text name;
            Text stateTxt;
            Image stateImage;
            Button inviteBtn;
            Button removeBtn;
            Text lv;

            /// <summary>
            /// Relies on the template's child names. If a child is missing, Find returns null and
            /// the GetComponent call throws.
            /// </summary>
            public void init(GameObject obj)
            {
                localTrans = obj.transform;
                icon = localTrans.Find("headIcon").GetComponent<Image>();
                name = localTrans.Find("name").GetComponent<Text>();
                stateTxt = localTrans.Find("stateTxt").GetComponent<Text>();
                stateImage = localTrans.Find("stateTip").GetComponent<Image>();
                removeBtn = localTrans.Find("removeBtn").GetComponent<Button>();
                inviteBtn = localTrans.Find("inviteBtn").GetComponent<Button>();
                lv = localTrans.Find("lv").GetComponent<Text>();
            }
            /// <summary>
            /// Can run many times on the same row. Each button's listeners are cleared before a new
            /// lambda is added, so a click fires once and uses the latest captured playerid. An
            /// unknown photo id leaves the previous icon in place.
            /// </summary>
            public void SetInfo(int photoId, string name, int level, long loginTime, long playerid)
            {
                PlayerId = playerid;

                config.Headphoto data = Singleton<PBConfigReader>.Instance().GetHeadphotoDataById(photoId);
                if(data != null) {
                    icon.SetIcon(data.photo);
                }
               

                this.name.text = name;
                lv.text = level.ToString();
                inviteBtn.onClick.RemoveAllListeners();
                inviteBtn.onClick.AddListener(() => { OnFriendListInviteBtnClick(playerid); });

                removeBtn.onClick.RemoveAllListeners();
                removeBtn.onClick.AddListener(() => { OnFriendListRemoveBtnClicked(playerid); });

                UpdateState(loginTime);
            }
            /// <summary>
            /// Color and text come from FriendManager helpers keyed on loginTime, and the status
            /// text reuses the indicator's color so both always match.
            /// </summary>
            public void UpdateState(long loginTime)
            {
                stateImage.color = FriendManager.CalcOnlineTipColor3(loginTime);
                stateTxt.text = FriendManager.GetOfflineTime3(loginTime);
                stateTxt.color = stateImage.color;
            }
            /// <summary>
            /// The invite and remove buttons are shown or hidden independently.
            /// </summary>
            public void SetState(bool invite, bool remove)
            {
                inviteBtn.gameObject.SetActive(invite);
                removeBtn.gameObject.SetActive(remove);
            }
            /// <summary>
            /// The remove button passes this row's id to TeamManager.RemoveFriend.
            /// </summary>
            public void OnFriendListRemoveBtnClicked(long playerId)
            {
                Singleton<TeamManager>.Instance().RemoveFriend(playerId);
            }
            /// <summary>
            /// The invite button sends this row's id to TeamManager.InviteFriend.
            /// </summary>
            public void OnFriendListInviteBtnClick(long playerId)
            {
                Singleton<TeamManager>.Instance().InviteFriend(playerId);
            }
        }
    }

    #endregion
    #region HeroPanel
    /// <summary>
    /// Mode selection and match controls. The three ModeBtn toggles feed OnModeBtnClickedCallback,
    /// which sends team requests through TeamManager. UpdateHeroPanelTeamState and
    /// UpdateHeroPanelModeState rebuild the buttons from a team state and a mode.
    /// </summary>
    public class HeroPanel
    {
        ModeBtn singleBtn;
        ModeBtn twosomeBtn;
        ModeBtn squadBtn;
        TweenRectPosition modeTxtTween;
        TweenRectPosition modeListTween;

        TweenRectPosition matchTween;
        public Toggle matchToggle;
        Button startBtn;
        Button cancelBtn;
        Text cancelTxt;
        Button modeBtn;
        Text modeTxt;

        Button aowBtn;

        public Image rankRedPoint;
        Button rankBtn;
        Button shopBtn;
        public Image activityRedPoint;
        Button activityBtn;
        public Image fashionRedPoint;
        Button fashionBtn;
        public Image chatRedPoint;//聊天红点
        Button chatBtn;
        Button exitBtn;
        /// <summary>
        /// Starts true, and HideModeList always brings it back to true. OnModeBtnClicked flips it,
        /// and every flip to false also retracts the friend list.
        /// </summary>
        private bool isModeListShow = true;

        public void init(UIWindow window)
        {
            var panel = window.GetElement("heroPanel");

            singleBtn = new ModeBtn(panel.Find("ModeBtnList/SingleBtn"), E_TeamMode.Single, OnModeBtnClickedCallback);
            twosomeBtn = new ModeBtn(panel.Find("ModeBtnList/TwosomeBtn"), E_TeamMode.Twosome, OnModeBtnClickedCallback);
            squadBtn = new ModeBtn(panel.Find("ModeBtnList/SquadBtn"), E_TeamMode.Quaternity, OnModeBtnClickedCallback);

            modeTxtTween = window.GetElement<TweenRectPosition>(panel, "ModeBtnList/Text");
            modeListTween = window.GetElement<TweenRectPosition>(panel, "ModeBtnList");

            matchTween = window.GetElement<TweenRectPosition>(panel, "MatchMask/MatchOther");
            matchToggle = window.GetElement<Toggle>(panel, "MatchMask/MatchOther");

            startBtn = window.GetElement<Button>(panel, "startBtn");
            cancelBtn = window.GetElement<Button>(panel, "cancelBtn");
            cancelTxt = window.GetElement<Text>(panel, "cancelBtn/Text");
            modeBtn = window.GetElement<Button>(panel, "modeBtn");
            modeTxt = window.GetElement<Text>(panel, "modeBtn/Text");

            aowBtn = window.GetElement<Button>(panel, "aowBtn");

            rankRedPoint = window.GetElement<Image>(panel, "rankListBtn/redPoint");
            rankBtn = window.GetElement<Button>(panel, "rankListBtn");
            shopBtn = window.GetElement<Button>(panel, "shopBtn");
            activityRedPoint = window.GetElement<Image>(panel, "activityBtn/redPoint");
            activityBtn = window.GetElement<Button>(panel, "activityBtn");
            fashionRedPoint = window.GetElement<Image>(panel, "fashionBtn/redPoint");
            fashionBtn = window.GetElement<Button>(panel, "fashionBtn");
            chatRedPoint = window.GetElement<Image>(panel, "chatBtn/redPoint");
            chatBtn = window.GetElement<Button>(panel, "chatBtn");
            exitBtn = window.GetElement<Button>(panel, "exitBtn");


            // All four dots start hidden. MainWindow.OnShow and OnOpened set the activity, fashion
            // and chat dots from manager state afterwards.
            activityRedPoint.enabled = false;
            fashionRedPoint.enabled = false;
            rankRedPoint.enabled = false;
            chatRedPoint.enabled = false;

            // The AOW button gets a listener only when both the AOW open flag and the AOW feature
            // switch are on; otherwise it is hidden. A missing button is skipped entirely.
            if (aowBtn != null)
            {
                if (AOWWindowController.isAowOPen && GameFunOption.IsGameFunEnable(GameFunType.AOW))
                {
                    aowBtn.gameObject.GetComponent<Button>().onClick.AddListener(OnAowBtnClicked);
                }
                else
                {
                    aowBtn.gameObject.SetActive(false);
                }
            }

            rankBtn.onClick.AddListener(OnRankBtnClicked);
            shopBtn.onClick.AddListener(OnShopBtnClicked);
            activityBtn.onClick.AddListener(OnActiveBtnClicked);
            fashionBtn.onClick.AddListener(OnFashionBtnClicked);
            chatBtn.onClick.AddListener(OnChatBtnClicked);

            // Removed in release, which OnDestroyUIContainer calls.
            Singleton<ChatManager>.Instance().OnRecvChatMsg += OnRecvChatMsg;

            startBtn.onClick.AddListener(OnStartBtnClicked);
            cancelBtn.onClick.AddListener(OnCancelBtnClicked);
            exitBtn.onClick.AddListener(OnExitBtnClicked);

            modeBtn.onClick.AddListener(OnModeBtnClicked);

            // Starts with the no-team layout: start is shown, cancel and exit are hidden.
            UpdateHeroPanelTeamState(true, E_TeamState.NONE);           

            modeTxt.text = I18NManager.Instance.GetI18NStringById(20627);

            // Stores the match-others choice on TeamManager and sends it to the server on every
            // value change. That includes changes made by assigning isOn in
            // UpdateHeroPanelModeState.
            matchToggle.onValueChanged.AddListener((bool bActive) =>
            {
                Singleton<TeamManager>.Instance().MatchOtherPlayer = bActive;
                Singleton<TeamManager>.Instance().Network.CGGCChangeAutoAdditional(bActive);
            });

            // Outside the tutorial, the twosome toggle is activated through the same path as a
            // click. That runs OnModeBtnClickedCallback and flips the mode list, and then a create
            // request with 1 as its first argument and the twosome scene is sent. In the tutorial,
            // the mode button and match toggle are disabled, and HideModeList changes nothing
            // because the flag is still at its starting value.
            if (!HeroProperty.Instance.tutorial)
            {
                twosomeBtn.active(true);
                Singleton<TeamManager>.Instance().Network.SendCGCreateMultiplayerBattle(1, Singleton<TeamManager>.Instance().GetBattleSceneID(E_TeamMode.Twosome));
            }
            else
            {
                HideModeList();
                modeBtn.interactable = false;
                matchToggle.gameObject.SetActive(false);
            }
        }
        //注意释放聊天事件
        public void release()
        {
            // Must be called before the panel is dropped, or ChatManager keeps calling
            // OnRecvChatMsg.
            Singleton<ChatManager>.Instance().OnRecvChatMsg -= OnRecvChatMsg;
        }
        private void OnClickRankingListBtn()
        {
            UIController.Instance.rankingListWindow.Open();
        }
        public void OnAowBtnClicked()
        {
            AOWWindowController.Instance.ShowAowPage();
        }
        public void OnRankBtnClicked()
        {
            UIController.Instance.rankingListWindow.Open();
        }
        public void OnShopBtnClicked()
        {
            UIController.Instance.ShopBaseWindow.Open();
        }
        public void OnActiveBtnClicked()
        {
            UIController.Instance.ActivityWnd.Open();
        }
        public void OnFashionBtnClicked()
        {
            UIController.Instance.fashionWindow.Open();
        }
        /// <summary>
        /// Every received message lights the chat dot; the sender and text are not checked.
        /// </summary>
        public void OnRecvChatMsg(long playerId, string content)
        {
            chatRedPoint.enabled = true;
        }
        /// <summary>
        /// Clears the dot whichever player's messages were read.
        /// </summary>
        public void OnReadChatMsg(long playerid)
        {
            chatRedPoint.enabled = false;
        }
        public void OnChatBtnClicked()
        {
            Singleton<ChatManager>.Instance().OpenChatWindow(0);
            chatRedPoint.enabled = false;
        }
        public void OnStartBtnClicked()
        {

            // Tutorial players first send a guide flag of false to the server, then join the
            // tutorial match. No download check applies on this path.
            if (HeroProperty.Instance.tutorial)
            {
                PlayerMessage.CGSetGuide cg_guide = new PlayerMessage.CGSetGuide();
                cg_guide.playerID = HeroProperty.Instance.id;
                cg_guide.guide = false;
                NetworkManager.Instance.Send(cg_guide);

                LoginNetWork.Instance.CGMatchJoin(knockout.EnterType.TUTORIAL);
            }
            else
            {
                // Real matches require the scene downloads to be complete; otherwise a tip is
                // shown and nothing is sent.
                if (!SceneLoader.Instance.DownloadComplete())
                {
                    TipsManager.Instance.ShowMessageTips(10026);
                    return;
                }
                E_TeamMode mode = Singleton<TeamManager>.Instance().mTeamMode;
                // Single mode joins a random match directly and opens the waiting page. Team modes
                // create a team when the state is NONE, start matching in any other state except
                // Fighting, and do nothing while Fighting.
                if (mode == E_TeamMode.Single)
                {
                    LoginNetWork.Instance.CGMatchJoin(knockout.EnterType.RANDOM);

                    UIController.Instance.waitingPage.OpenWithInTime(15, 20624);
                }
                else
                {
                    if (Singleton<TeamManager>.Instance().mTeamState == E_TeamState.NONE)
                    {
                        Singleton<TeamManager>.Instance().Network.SendCGCreateMultiplayerBattle((int)mode, Singleton<TeamManager>.Instance().GetBattleSceneID(mode));
                    }
                    else if (Singleton<TeamManager>.Instance().mTeamState != E_TeamState.Fighting)
                    {
                        Singleton<TeamManager>.Instance().StartMatch();
                    }
                }
            }
        }

        /// <summary>
        /// The cancel button is shown only in the non-captain branches of UpdateHeroPanelTeamState.
        /// The ready message sent for the captain's id carries 1 while Inviting and 0 while
        /// Preparing; any other state sends nothing.
        /// </summary>
        public void OnCancelBtnClicked()
        {
            switch (Singleton<TeamManager>.Instance().mTeamState)
            {
                case E_TeamState.Inviting:
                    Singleton<TeamManager>.Instance().Network.SendCGMultiBattleReady(Singleton<TeamManager>.Instance().MyTeam.captionId, 1);
                    break;
                case E_TeamState.Preparing:
                    Singleton<TeamManager>.Instance().Network.SendCGMultiBattleReady(Singleton<TeamManager>.Instance().MyTeam.captionId, 0);
                    break;
            }
        }

        /// <summary>
        /// Flips the list flag and plays the three mode buttons and the three tweens in the same
        /// direction. A flip to false also retracts the friend list, so the two panels do not
        /// overlap.
        /// </summary>
        public void OnModeBtnClicked()
        {
            isModeListShow = !isModeListShow;
            singleBtn.show(isModeListShow);
            twosomeBtn.show(isModeListShow);
            squadBtn.show(isModeListShow);

            modeTxtTween.Play(isModeListShow);
            modeListTween.Play(isModeListShow);
            matchTween.Play(isModeListShow);

            //隐藏好友列表
            if (!isModeListShow) {
                UIController.Instance.MainWindow.titleInfoPanel.HideFriendList();
            }
        }
        /// <summary>
        /// Acts only when the flag is false, returning all buttons and tweens to the starting true
        /// state. A second call does nothing.
        /// </summary>
        public void HideModeList() {
            if (!isModeListShow) {
                isModeListShow = true;

                singleBtn.show(true);
                twosomeBtn.show(true);
                squadBtn.show(true);

                modeTxtTween.Play(true);
                modeListTween.Play(true);
                matchTween.Play(true);
            }
        }
        /// <summary>
        /// BDestroyTeamReally is set before quitting, and any later ModeBtn toggle change clears it
        /// again. In Single mode only the flag is set and no quit request is sent.
        /// </summary>
        public void OnExitBtnClicked()
        {
            Singleton<TeamManager>.Instance().BDestroyTeamReally = true;
            if (Singleton<TeamManager>.Instance().mTeamMode != E_TeamMode.Single)
            {
                Singleton<TeamManager>.Instance().QuitTeam();
            }
        }
        /// <summary>
        /// Runs only when a ModeBtn turns on. Picking the current mode sends nothing but still
        /// toggles the list. Picking Single quits an existing team. Any other mode changes the
        /// existing team's type or, with no team, creates one. The label changes at once, before
        /// any server reply.
        /// </summary>
        public void OnModeBtnClickedCallback(E_TeamMode mode)
        {
            if (Singleton<TeamManager>.Instance().mTeamMode != mode)
            {
                if (mode == E_TeamMode.Single)
                {
                    if (Singleton<TeamManager>.Instance().MyTeam != null)
                        Singleton<TeamManager>.Instance().QuitTeam();
                }
                else//change team-mode
                {
                    if (Singleton<TeamManager>.Instance().MyTeam != null)
                    {
                        Singleton<TeamManager>.Instance().Network.SendCGChangeTeamType((int)mode);
                    }
                    else
                    {
                        Singleton<TeamManager>.Instance().Network.SendCGCreateMultiplayerBattle((int)mode, Singleton<TeamManager>.Instance().GetBattleSceneID(mode));
                    }
                }
                modeTxt.text = Singleton<TeamManager>.Instance().GetModeName(mode);
            }

            OnModeBtnClicked();
        }
        /// <summary>
        /// Rearranges start, cancel and exit for a team state. States not listed in the switch keep
        /// the current layout.
        /// </summary>
        public void UpdateHeroPanelTeamState(bool bCaptain, E_TeamState state)
        {
            switch (state)
            {
                case E_TeamState.NONE:
                    startBtn.gameObject.SetActive(true);
                    startBtn.interactable = true;
                    cancelBtn.gameObject.SetActive(false);
                    exitBtn.gameObject.SetActive(false);
                    exitBtn.interactable = true;
                    break;
                // Captain: start is shown and enabled, and exit appears only when hallMemberNum is
                // above 1. Member: start is hidden, cancel and exit are shown, and cancel gets the
                // Inviting text.
                case E_TeamState.Inviting:
                    exitBtn.interactable = true;
                    if (bCaptain)
                    {
                        bool interactable = true;
                        startBtn.gameObject.SetActive(true);
                        startBtn.interactable = interactable;
                        cancelBtn.gameObject.SetActive(false);
                        if (Singleton<TeamManager>.Instance().hallMemberNum > 1)
                        {
                            exitBtn.gameObject.SetActive(true);
                        }
                        else
                        {
                            exitBtn.gameObject.SetActive(false);
                        }
                    }
                    else
                    {
                        startBtn.gameObject.SetActive(false);
                        cancelBtn.gameObject.SetActive(true);

                        exitBtn.gameObject.SetActive(true);

                        cancelTxt.text = I18NManager.Instance.GetI18NStringById(20647);
                    }
                    break;
                // Preparing leaves exit as it was. The captain sees a disabled start button; a
                // member sees cancel with the Preparing text.
                case E_TeamState.Preparing:
                    if (bCaptain)
                    {
                        startBtn.gameObject.SetActive(true);
                        startBtn.interactable = false;
                        cancelBtn.gameObject.SetActive(false);
                    }
                    else
                    {
                        startBtn.gameObject.SetActive(false);
                        cancelBtn.gameObject.SetActive(true);

                        cancelTxt.text = I18NManager.Instance.GetI18NStringById(20646);
                    }
                    break;
                case E_TeamState.Matching:
                    if (bCaptain)
                    {
                        startBtn.interactable = false;
                    }
                    else
                    {
                        startBtn.interactable = false;
                    }

                    // Matching only disables the buttons and does not hide them. NONE and Inviting
                    // re-enable them.
                    exitBtn.interactable = false;
                    break;
            }
        }

        /// <summary>
        /// Sets the label, the highlighted mode and the match toggle for a mode. For a captain,
        /// hallMemberNum then decides which modes stay selectable: 1 allows all three, 2 blocks
        /// Single, and 3 or 4 leave only squad. Other counts leave the toggles unchanged.
        /// Non-captains cannot open the mode list.
        /// </summary>
        public void UpdateHeroPanelModeState(bool bCaptain, E_TeamMode mode)
        {
            modeTxt.text = Singleton<TeamManager>.Instance().GetModeName(mode);

            //mode icon
            switch (mode)
            {
                case E_TeamMode.Single:
                    // Only the chosen button's highlight is set here; the other buttons are not
                    // touched by this switch.
                    singleBtn.setState(true);
                    matchToggle.gameObject.SetActive(false);
                    break;
                case E_TeamMode.Twosome:
                    twosomeBtn.setState(true);
                    matchToggle.gameObject.SetActive(true);
                    // Assigning isOn raises onValueChanged when the value differs, which runs the
                    // listener added in init.
                    matchToggle.isOn = Singleton<TeamManager>.Instance().MatchOtherPlayer;
                    if (bCaptain) {
                        matchToggle.interactable = true;
                    }
                    else {
                        matchToggle.interactable = false;
                    }

                    break;
                case E_TeamMode.Quaternity:
                    squadBtn.setState(true);
                    matchToggle.gameObject.SetActive(true);
                    matchToggle.isOn = Singleton<TeamManager>.Instance().MatchOtherPlayer;
                    if (bCaptain) {
                        matchToggle.interactable = true;
                    }
                    else {
                        matchToggle.interactable = false;
                    }

                    break;

            }

            if (bCaptain)
            {
                modeBtn.interactable = true;

                switch (Singleton<TeamManager>.Instance().hallMemberNum)
                {
                    case 1://单人
                        singleBtn.enable(true);
                        twosomeBtn.enable(true);
                        squadBtn.enable(true);
                        break;
                    case 2://2人
                        singleBtn.enable(false);
                        twosomeBtn.enable(true);
                        squadBtn.enable(true);
                        break;
                    case 3:
                    case 4:
                        singleBtn.enable(false);
                        twosomeBtn.enable(false);
                        squadBtn.enable(true);
                        break;
                }
            }
            else
            {
                modeBtn.interactable = false;
            }
        }

        /// <summary>
        /// 切换模式按钮封装（单人，双人，四人）
        /// </summary>
        class ModeBtn
        {
            E_TeamMode mode;
            Toggle toggle;
            TweenRectPosition tween;
            Image highImage;
            Image normalImage;
            public OnBtnClicked btnClickedcallback;
            
            /// <summary>
            /// Reads the Toggle and tween from trans and the two checkmark images by child path.
            /// Every value change of the toggle goes to active.
            /// </summary>
            public ModeBtn(Transform trans, E_TeamMode mode, OnBtnClicked callback) {
                this.mode = mode;
                this.btnClickedcallback = callback;
                toggle = trans.GetComponent<Toggle>();
                tween = trans.GetComponent<TweenRectPosition>();
                highImage = trans.Find("Background/Checkmark/highlight").GetComponent<Image>();
                normalImage = trans.Find("Background/Checkmark/normal").GetComponent<Image>();

                toggle.onValueChanged.AddListener(active);

            }
            /// <summary>
            /// Runs for both directions of the toggle. Turning off clears BDestroyTeamReally and
            /// swaps the images back. Turning on does the same and also invokes the callback with
            /// this button's mode.
            /// </summary>
            public void active(bool bActive) {
                Singleton<TeamManager>.Instance().BDestroyTeamReally = false;
                setState(bActive);
                if (bActive) {
                    //调用回调
                    btnClickedcallback(mode);
                }
            }
            //是否选中
            public void setState(bool bActive) {
                // The highlight and normal images are always opposite, so exactly one of them is
                // visible.
                highImage.enabled = bActive;
                normalImage.enabled = !bActive;
            }
            //是否可用
            public void enable(bool enable) {
                toggle.interactable = enable;
            }
            //显示和隐藏
            public void show(bool bShow) {
                tween.Play(bShow);
            }
            //回调签名
            public delegate void OnBtnClicked(E_TeamMode mode);
        }
    }
    #endregion

    #region BoxPanel

    /// <summary>
    /// Box slots are the existing children of the grid. Child i shows boxPosList[i], and children
    /// past the end of the list are drawn as empty slots.
    /// </summary>
    public class BoxPanel
    {
        public GridLayoutGroup grid;
        public GameObject model;
        public GameObject hint;
        /// <summary>
        /// Material put on the icons of boxes that are ready to open.
        /// </summary>
        Material uiLight;
        Sprite fullSprite;
        Sprite processSprite;
        public Transform localTrans;

        /// <summary>
        /// Loads the two progress-bar sprites and the light material once. All three box events
        /// redraw the whole grid, and a redraw also runs at the end of init.
        /// </summary>
        public void init(UIWindow window)
        {
            localTrans = window.GetElement("boxPanel");
            grid = window.GetElement<GridLayoutGroup>(localTrans, "Grid");
            model = window.GetElement("model/boxItem").gameObject;
            fullSprite = LoadManager.Instance.LoadSprite("main", "box_full_bar");
            processSprite = LoadManager.Instance.LoadSprite("main", "boxBar_fore");
            uiLight = Resources.Load<Material>("uiLight");

            OpenBoxManager.Instance.OnBoxStateChanged += RefreshBoxPanel;
            OpenBoxManager.Instance.OnBoxLeftTimeChanged+= RefreshBoxPanel;
            OpenBoxManager.Instance.OnBoxListInfoChanged+= RefreshBoxPanel; 
            RefreshBoxPanel();
        }
        public void release()
        {
            OpenBoxManager.Instance.OnBoxStateChanged -= RefreshBoxPanel;
            OpenBoxManager.Instance.OnBoxLeftTimeChanged-= RefreshBoxPanel;
            OpenBoxManager.Instance.OnBoxListInfoChanged-= RefreshBoxPanel;  
        }
        /// <summary>
        /// Called every second by MainWindow. Only non-empty Ready boxes count down. While
        /// arriveTime is ahead of server time, leftTime is the difference divided by 1000 and
        /// truncated; after that, the box becomes CanOpen with 0 left. Example: a difference of
        /// 90500 gives 90. This updates data only; the grid changes on the next RefreshBoxPanel.
        /// </summary>
        public void OnTick_sec()
        {
            for (int i = 0; i < OpenBoxManager.Instance.boxPosList.Count; i++)
            {
                BoxPosInfo box = OpenBoxManager.Instance.boxPosList[i];
                if (box != null&&(!box.isEmpty)&&(box.boxState==BoxState.Ready)) {
                    if (box.arriveTime > Singleton<DataInstance>.Instance().serverTime) {
                        int leftTime = (int)((box.arriveTime - Singleton<DataInstance>.Instance().serverTime)/1000);
                        box.leftTime = leftTime;
                    }
                    else {
                        box.leftTime = 0;
                        box.boxState = BoxState.CanOpen;
                    }                    
                }
                
            }
        }
        /// <summary>
        /// Both overloads redraw every grid child rather than a single box.
        /// </summary>
        public void RefreshBoxPanel()
        {
            RefreshBoxPanel(null);
        }
        private void RefreshBoxPanel(BoxPosInfo box)
        {
            // Each child is activated and filled by its index, whichever box triggered the redraw.
            var childCount = grid.transform.childCount;
            for (int i = 0; i < childCount; ++i)
            {
                GameObject obj = null;               
                obj = grid.transform.GetChild(i).gameObject;
                obj.SetActive(true);
                SetBoxItem(obj, i);
            }           
        }


        /// <summary>
        /// Draws one slot from its list entry. The slot's child objects are found by name on each
        /// call.
        /// </summary>
        void SetBoxItem(GameObject obj, int index)
        {
            BoxPosInfo boxInfo = null;
            if (index < OpenBoxManager.Instance.boxPosList.Count)
            {
                boxInfo = OpenBoxManager.Instance.boxPosList[index];
            }           

            GameObject bgEmpty = obj.transform.Find("bgEmpty").gameObject;
            GameObject boxInfoPanel = obj.transform.Find("boxInfo").gameObject;
            GameObject openCountDown = boxInfoPanel.transform.Find("processBg").gameObject;
            Transform locked = obj.transform.Find("lock");

            // Empty slot: if it has a lock child, non-VIP players see the lock and VIP players see
            // the empty background. Slots without a lock child always show the empty background.
            if (boxInfo == null || boxInfo.isEmpty)
            {
                if (locked != null)
                {
                    if (HeroProperty.Instance.bVip)
                    {
                        locked.gameObject.SetActive(false);
                        bgEmpty.SetActive(true);
                        boxInfoPanel.SetActive(false);
                    }
                    else
                    {
                        locked.gameObject.SetActive(true);
                        bgEmpty.SetActive(false);
                        boxInfoPanel.SetActive(false);
                    }
                }
                else
                {
                    bgEmpty.SetActive(true);
                    boxInfoPanel.SetActive(false);
                }

                openCountDown.SetActive(false);
            }
            else
            {
                if (locked != null)
                {
                    locked.gameObject.SetActive(false);
                }

                bgEmpty.SetActive(false);
                boxInfoPanel.SetActive(true);
                GameObject isUnLock = boxInfoPanel.transform.Find("AreUnlocked").gameObject;
                GameObject time = boxInfoPanel.transform.Find("time").gameObject;
                Text timeTxt = boxInfoPanel.transform.Find("time/timeTxt").GetComponent<Text>();
                GameObject tips=boxInfoPanel.transform.Find("tips").gameObject;
                // The tips marker follows boxInfo.isShowRedPoint and is hidden again when the box
                // is clicked.
                tips.SetActive(boxInfo.isShowRedPoint);

                Image process = openCountDown.transform.Find("processbar").GetComponent<Image>();

                Image icon = boxInfoPanel.transform.Find("boxIcon").GetComponent<Image>();
                icon.SetIcon(boxInfo.boxModelInfo.icon);

                Button btn= boxInfoPanel.transform.Find("boxIcon").GetComponent<Button>();
                // Listeners are cleared because the same child is redrawn on every event. The new
                // lambda captures this redraw's boxInfo and tips.
                btn.onClick.RemoveAllListeners();
                btn.onClick.AddListener(() => {
                    OnClickBoxbtn(boxInfo, tips);
                });

                switch (boxInfo.boxState)
                {
                    // NotOpen shows the plain icon and time left, without a progress bar.
                    case BoxState.NotOpen:                        
                        icon.material = null;
                        isUnLock.SetActive(false);
                        time.SetActive(true);
                        timeTxt.text = boxInfo.leftTime.SecondsToString();
                        openCountDown.SetActive(false);
                        break;
                    case BoxState.Ready:
                        icon.material = null;
                        isUnLock.SetActive(false);
                        time.SetActive(true);
                        timeTxt.text = boxInfo.leftTime.SecondsToString();
                        openCountDown.SetActive(true);
                        process.sprite = processSprite;
                        // Progress is the elapsed fraction of opentime, which is given in minutes.
                        // Example: opentime 30 is 1800 seconds, so leftTime 450 gives 1 - 0.25 =
                        // 0.75. The 60f keeps the division in floating point.
                        process.fillAmount = 1-  (boxInfo.leftTime/(boxInfo.boxModelInfo.opentime*60f));
                        break;
                    case BoxState.CanOpen:
                        isUnLock.SetActive(true);
                        time.SetActive(false);
                        openCountDown.SetActive(true);
                        // Image.material falls back to the default UI material after null was
                        // assigned, so there is always a shader name to compare. The light
                        // material is assigned only when it is not already there.
                        if (!icon.material.shader.name.Equals(uiLight.shader.name))
                        {
                            icon.material = uiLight;
                        }
                        process.sprite = fullSprite;                      
                        process.fillAmount = 1;
                        break;                  
                }
            }
        }
        /// <summary>
        /// Marks the box as clicked in PlayerPrefs under a key built from boxGuid, then hides its
        /// tip. NotOpen and Ready boxes open the confirm dialog; CanOpen boxes send the open
        /// request straight away.
        /// </summary>
        void OnClickBoxbtn(BoxPosInfo box, GameObject tips)
        {
            PlayerPrefs.SetInt("box" + box.boxGuid, 1);
            tips.SetActive(false);
            switch (box.boxState)
            {
                case BoxState.NotOpen:
                case BoxState.Ready:
                    BoxConfimPanel boxConfimPanel = UIController.Instance.MainWindow.boxConfimPanel;
                    // The panel is activated before RefreshBoxConfimPanel because SetBoxConfimTime
                    // draws only while the panel is active.
                    boxConfimPanel.obj.SetActive(true);
                    boxConfimPanel.RefreshBoxConfimPanel(box);
                    break;
                case BoxState.CanOpen:
                    OpenBoxNetWork.Instance.CGOpenToolBox(box.guid, OpenBoxWay.open);
                    break;
               
            }
        }
  
    }
    #endregion

    #region  BoxConfimPanel 

    /// <summary>
    /// Confirm dialog for one box. RefreshBoxConfimPanel fills it and binds the buttons to that
    /// box. SetBoxConfimTime redraws the bottom bar on box events while the dialog stays open.
    /// </summary>
    public class BoxConfimPanel
    {
        public GameObject obj;
        public Text tittleName;
        public GridLayoutGroup canGetItemGrid;
        public GridLayoutGroup canGetRateItemGrid;
       
        public GameObject itemModel;
        public Text timeTxt;
        public Button openBoxBtn;
        public Button playAdsBtn;
        public Text playAdsLeftTimes;
        public Text playAdsTxt;
        public GameObject needMoneyObj;
        public Text needMoney;
        public Text openTxt;
        public Button closeBtn;

        /// <summary>
        /// Box the dialog currently shows. Event updates for any other box are ignored.
        /// </summary>
        BoxPosInfo curCheckedBox;
        public void init(UIWindow window)
        {
            var panel = window.GetElement("boxConfimPanel");
            obj = panel.gameObject;
            tittleName = window.GetElement<Text>(panel, "bg/tittlePanel/tittle");
            canGetItemGrid = window.GetElement<GridLayoutGroup>(panel, "bg/boxInfoPanel/content/tittle1/getItem");
            canGetRateItemGrid = window.GetElement<GridLayoutGroup>(panel, "bg/boxInfoPanel/content/tittle2/getItem");          
            itemModel = window.GetElement("model/boxGetItem").gameObject;
            timeTxt = window.GetElement<Text>(panel, "bg/boxInfoPanel/timeTxt");
            openBoxBtn = window.GetElement<Button>(panel, "bg/bottom/open/openBtn");
            needMoneyObj = window.GetElement(panel, "bg/bottom/open/diamond").gameObject;
            needMoney = window.GetElement<Text>(panel, "bg/bottom/open/diamond/num");
            playAdsBtn= window.GetElement<Button>(panel, "bg/bottom/Ads/playAdsBtn");
            playAdsLeftTimes= window.GetElement<Text>(panel, "bg/bottom/Ads/adsTimes");
            playAdsTxt = window.GetElement<Text>(panel, "bg/bottom/Ads/playAdsBtn/Text");
            openTxt = window.GetElement<Text>(panel, "bg/bottom/open/openBtn/Text");
            closeBtn = window.GetElement<Button>(panel, "bg/tittlePanel/closeBtn");
            closeBtn.onClick.AddListener(OnClickBoxConfimPanelCloseBtn);   

            // These events pass the box that changed, and SetBoxConfimTime filters them by guid.
            OpenBoxManager.Instance.OnBoxStateChanged += SetBoxConfimTime;
            OpenBoxManager.Instance.OnBoxLeftTimeChanged += SetBoxConfimTime;
            // Starts hidden. This also keeps SetBoxConfimTime from reading curCheckedBox before
            // any box has been chosen.
            obj.SetActive(false);
        }

        public void release()
        {
            OpenBoxManager.Instance.OnBoxStateChanged -= SetBoxConfimTime;
            OpenBoxManager.Instance.OnBoxLeftTimeChanged -= SetBoxConfimTime;
        }

        void OnClickBoxConfimPanelCloseBtn()
        {
            obj.SetActive(false);
        }
        /// <summary>
        /// Rebuilds both reward grids with one child per listed item, rebinds the open and ad
        /// buttons to this box, then draws the bottom bar.
        /// </summary>
        public void RefreshBoxConfimPanel(BoxPosInfo box)
        {
           
            curCheckedBox = box;
            tittleName.text = I18NManager.Instance.GetI18NStringById(box.boxModelInfo.name);

            canGetItemGrid.SetGridlayoutChildItem(itemModel, box.canGetItemList.Count, (obj, index) => { SetCanGetItem(obj, index, box); });
            canGetRateItemGrid.SetGridlayoutChildItem(itemModel, box.canGetRateItemList.Count, (obj, index) => { SetCanGetRateItem(obj, index, box); });             

            //boost btn
            openBoxBtn.onClick.RemoveAllListeners();
            openBoxBtn.onClick.AddListener(() => { OnClickOpenBoxBtn(box); });

            //ads btn
            playAdsBtn.onClick.RemoveAllListeners();
            playAdsBtn.onClick.AddListener(() => { OnClickPlayAdsBtn(box); });

            SetBoxConfimTime(box);
        }

        /// <summary>
        /// Hides the dialog before the ad plays; the result decides whether the server is told.
        /// </summary>
        void OnClickPlayAdsBtn(BoxPosInfo box)
        {
            obj.SetActive(false);
            AdsController.Instance.ShowRewardedAds((result) => {
                OnAdsResult(result, box);
            });
        }

        /// <summary>
        /// Only a finished ad sends CGWatchAdByBoxId and shows a tip. A failed or skipped ad is
        /// only logged.
        /// </summary>
        private void OnAdsResult(UnityEngine.Advertisements.ShowResult result, BoxPosInfo box)
        {
            switch (result)
            {
                case ShowResult.Failed:
                    Debug.LogError("播放广告失败");
                    break;
                case ShowResult.Skipped:
                    Debug.LogError("跳过广告");
                    break;
                case ShowResult.Finished:
                    //点击播放广告成功                  
                    OpenBoxNetWork.Instance.CGWatchAdByBoxId(box.guid);
                    TipsManager.Instance.ShowMessageTips(10027);
                    break;
            }
        }

        /// <summary>
        /// Maps box state to the open method. NotOpen uses unlock when GetIsCanOpen allows and pays
        /// otherwise, Ready pays, and CanOpen opens.
        /// </summary>
        void OnClickOpenBoxBtn(BoxPosInfo box)
        {
            obj.SetActive(false);
            switch (box.boxState)
            {
                case BoxState.NotOpen:
                    if (OpenBoxManager.Instance.GetIsCanOpen(box.guid))
                    {
                        OpenBoxNetWork.Instance.CGOpenToolBox(box.guid, PlayerMessage.OpenBoxWay.unlock);
                    }
                    else
                    {
                        OpenBoxNetWork.Instance.CGOpenToolBox(box.guid, PlayerMessage.OpenBoxWay.userMoney);
                    }
                    break;
                case BoxState.Ready:
                    OpenBoxNetWork.Instance.CGOpenToolBox(box.guid, PlayerMessage.OpenBoxWay.userMoney);
                    break;
                case BoxState.CanOpen:
                    OpenBoxNetWork.Instance.CGOpenToolBox(box.guid, PlayerMessage.OpenBoxWay.open);
                    break;
            }
        }

        /// <summary>
        /// Redraws only while the dialog is visible and showing this box. activeSelf is checked
        /// first, so the guid comparison runs only once a box has been chosen.
        /// </summary>
        void SetBoxConfimTime(BoxPosInfo box)
        {
            if (obj.activeSelf&&curCheckedBox.guid==box.guid)
            {
                int diamonds = HeroProperty.Instance.GetPropertyValue(PropertyType.diamond);
                switch (box.boxState)
                {                   
                    case BoxState.NotOpen:
                        // When GetIsCanOpen allows it, the price is hidden and the button stays
                        // enabled. Otherwise the price is shown and the button depends on the
                        // player's diamonds.
                        if (OpenBoxManager.Instance.GetIsCanOpen(box.guid))
                        {
                            needMoneyObj.SetActive(false);
                            openTxt.text = I18NManager.Instance.GetI18NStringById(10274);
                            openBoxBtn.SetButtonInteractable(true);
                        }
                        else
                        {
                            needMoneyObj.SetActive(true);
                            needMoney.text = box.openBoxNeedMoney.ToString();
                            openTxt.text = I18NManager.Instance.GetI18NStringById(10274);
                            // The open button is enabled when the player's diamonds cover the
                            // price. Example: a price of 60 with 59 diamonds disables it, and 60
                            // diamonds enables it.
                            if (diamonds >= box.openBoxNeedMoney)
                            {
                                openBoxBtn.SetButtonInteractable(true);
                            }
                            else
                            {
                                openBoxBtn.SetButtonInteractable(false);
                            }
                        }
                       
                        timeTxt.gameObject.SetActive(true);
                        timeTxt.text = box.leftTime.SecondsToString();

                        playAdsBtn.gameObject.SetActive(false);
                        playAdsLeftTimes.gameObject.SetActive(false);
                        break;
                    case BoxState.Ready:
                        needMoneyObj.SetActive(true);
                        needMoney.text = box.openBoxNeedMoney.ToString();
                        openTxt.text = I18NManager.Instance.GetI18NStringById(10274);
                        timeTxt.gameObject.SetActive(true);
                        timeTxt.text = box.leftTime.SecondsToString();

                        if (diamonds >= box.openBoxNeedMoney)
                        {
                            openBoxBtn.SetButtonInteractable(true);
                        }
                        else
                        {
                            openBoxBtn.SetButtonInteractable(false);
                        }

                        // The ad controls appear only when the AD feature is on. The button stays
                        // clickable while today's rewarded views are below the daily maximum.
                        if (GameFunOption.IsGameFunEnable(GameFunType.AD))
                        {
                            playAdsBtn.gameObject.SetActive(true);
                            playAdsLeftTimes.gameObject.SetActive(true);
                            // Views left today. Example: a maximum of 5 with 2 used shows 3.
                            int sub = OpenBoxManager.Instance.playAdsRewardMaxTimesByOneDay - OpenBoxManager.Instance.todayRewardTimesByPlayAds;

                            playAdsLeftTimes.text = I18NManager.Instance.GetI18NStringById(10370, sub.ToString());
                            if (OpenBoxManager.Instance.todayRewardTimesByPlayAds < OpenBoxManager.Instance.playAdsRewardMaxTimesByOneDay)
                            {
                                playAdsBtn.interactable = true;
                                // Compares the seconds left with one ad's reduction converted from
                                // minutes. With playOnceAdsSubCd 10 the threshold is 600 seconds,
                                // so 300 seconds left picks the first text, and 900 picks the text
                                // that carries the minutes value.
                                if (box.leftTime < OpenBoxManager.Instance.playOnceAdsSubCd * 60)
                                {
                                    playAdsTxt.text = I18NManager.Instance.GetI18NStringById(10374);
                                }
                                else
                                {
                                    playAdsTxt.text = I18NManager.Instance.GetI18NStringById(20734, OpenBoxManager.Instance.playOnceAdsSubCd.ToString());
                                }
                            }
                            else
                            {
                                playAdsBtn.interactable = false;
                            }
                        }
                        else
                        {
                            playAdsBtn.gameObject.SetActive(false);
                            playAdsLeftTimes.gameObject.SetActive(false);
                        }
                        break;
                    // A CanOpen box needs no price or timer, and the button switches to the open
                    // text.
                    case BoxState.CanOpen:
                        needMoneyObj.SetActive(false);
                        openTxt.text = I18NManager.Instance.GetI18NStringById(10275);
                        timeTxt.gameObject.SetActive(false);
                        openBoxBtn.SetButtonInteractable(true);

                        playAdsBtn.gameObject.SetActive(false);
                        playAdsLeftTimes.gameObject.SetActive(false);
                        break;
                }
            }       
        }
     

        /// <summary>
        /// Fills one guaranteed-reward child. The quality frame shows only for fashion rewards. The
        /// index check skips grid children beyond the item count.
        /// </summary>
        void SetCanGetItem(GameObject obj, int index, BoxPosInfo box)
        {
            if (index < box.canGetItemList.Count)
            {
                BoxGetItemInfo itemInfo = box.canGetItemList[index];              
                Text num = obj.transform.Find("num").GetComponent<Text>();
                Image icon = obj.transform.Find("icon").GetComponent<Image>();
                Image qualityImage = obj.transform.Find("quality").GetComponent<Image>();
                num.text = itemInfo.num;
                icon.SetSprite(itemInfo.iconPath);
                //装扮专属类型，显示装扮专属品质
                if (itemInfo.rewardType != OpenBoxRewardType.fashion)
                {
                    qualityImage.gameObject.SetActive(false);
                }
                else
                {
                    qualityImage.gameObject.SetActive(true);
                    qualityImage.SetSprite(ShopSystem.ShopManager.Instance.GetFashionQualityIconPath(itemInfo.quality));
                }
                
            }
        }
        /// <summary>
        /// Rate-based rewards always set the quality sprite but leave the frame's active state
        /// unchanged.
        /// </summary>
        void SetCanGetRateItem(GameObject obj, int index, BoxPosInfo box)
        {
            if (index < box.canGetRateItemList.Count)
            {
                BoxGetItemInfo itemInfo = box.canGetRateItemList[index];
                Text num = obj.transform.Find("num").GetComponent<Text>();
                num.text = itemInfo.num;
                Image icon = obj.transform.Find("icon").GetComponent<Image>();
                icon.SetSprite(itemInfo.iconPath);
                Image qualityImage = obj.transform.Find("quality").GetComponent<Image>();
                qualityImage.SetSprite(ShopSystem.ShopManager.Instance.GetFashionQualityIconPath(itemInfo.quality));
            }
        }
    }
    #endregion

    #region TeamPanel

    /// <summary>
    /// Three member slots taken from the first three children of teamPanel. The public methods take
    /// 1-based indexes, so index 1 is members[0]; 0 or any value above 3 throws
    /// IndexOutOfRangeException.
    /// </summary>
    public class TeamPanel
    {
        MemberPanel[] members;
        public void init(UIWindow wnd)
        {
            var trans = wnd.GetElement("teamPanel");

            members = new MemberPanel[3];

            for (int i = 0; i < members.Length; i++)
            {
                members[i] = new MemberPanel();
                members[i].init(trans.GetChild(i), i);
            }
        }

        public void release()
        {

        }
        /// <summary>
        /// Shows and positions the slot, then sets its buttons: kick only when IsMyTeam holds, and
        /// add only when the player is not already a friend.
        /// </summary>
        public void OnMemberIn(int index, long playerid, string playerName, Vector2 pos)
        {
            members[index - 1].localTrans.gameObject.SetActive(true);
            members[index - 1].localTrans.localPosition = pos;
            members[index - 1].FuncActive(Singleton<TeamManager>.Instance().IsMyTeam(), Singleton<FriendManager>.Instance().GetFriendInfoByPlayerId(playerid) != null);
            members[index - 1].SetName(playerName);
        }

        public void OnMemeberOut(int index)
        {
            members[index - 1].localTrans.gameObject.SetActive(false);
        }

        /// <summary>
        /// Hides all three slots, whatever their state.
        /// </summary>
        public void OnTeamDestory()
        {
            for (int i = 0; i < members.Length; i++)
            {
                members[i].localTrans.gameObject.SetActive(false);
            }
        }
        /// <summary>
        /// One member slot. A toggle opens an action list with add-friend, info and kick buttons,
        /// and each action looks up the player id through RoleModelPanel.
        /// </summary>
        class MemberPanel
        {
            Text nameTxt;
            Text stateTxt;

            Toggle listBtn;
            Transform list;
            Button btn;
            Button addBtn;
            Button infoBtn;
            Button kickBtn;

            Image sound;
            Image mute;

            public Transform localTrans;
            int index;            
            /// <summary>
            /// index is the 0-based slot. Player lookups use index + 1, which matches TeamPanel's
            /// 1-based indexes. The slot starts hidden, with the sound, mute and state elements
            /// off.
            /// </summary>
            public void init(Transform trans, int index)
            {
                this.localTrans = trans;
                nameTxt = trans.Find("name").GetComponent<Text>();
                stateTxt = trans.Find("state").GetComponent<Text>();
                listBtn = trans.Find("btn").GetComponent<Toggle>();
                list = trans.Find("list");
                btn = list.Find("btn").GetComponent<Button>();
                addBtn = list.Find("grid/addBtn").GetComponent<Button>();
                infoBtn = list.Find("grid/infoBtn").GetComponent<Button>();
                kickBtn = list.Find("grid/kickBtn").GetComponent<Button>();
                sound = trans.Find("sound").GetComponent<Image>();
                mute = sound.transform.Find("mute").GetComponent<Image>();

                this.index = index;

                sound.enabled = false;
                mute.enabled = false;
                stateTxt.enabled = false;

                listBtn.onValueChanged.AddListener(OnListBtnClicked);
                addBtn.onClick.AddListener(OnAddBtnClicked);
                infoBtn.onClick.AddListener(OnInfoBtnClicked);
                kickBtn.onClick.AddListener(OnKickBtnClicked);
                btn.onClick.AddListener(OnBtnClicked);

                trans.gameObject.SetActive(false);
            }
            private void OnListBtnClicked(bool on)
            {
                list.gameObject.SetActive(on);
            }
            /// <summary>
            /// Sends a friend application only when the player id is above 0 and the player is not
            /// already a friend.
            /// </summary>
            private void OnAddBtnClicked()
            {
                long player = RoleModelPanel.Instance().GetPlayerIdByIndex(index + 1);
                if (player > 0 && Singleton<FriendManager>.Instance().GetFriendInfoByPlayerId(player) == null)
                {
                    Singleton<FriendManager>.Instance().NetWork.SendCGFriendApply(player);
                }
            }
            /// <summary>
            /// Requests the detailed info only when the slot resolves to a player id above 0.
            /// </summary>
            private void OnInfoBtnClicked()
            {
                long player = RoleModelPanel.Instance().GetPlayerIdByIndex(index + 1);
                if (player > 0)
                {
                    Singleton<FriendManager>.Instance().NetWork.SendCGGetFriendDetailedInfo(player);
                }
            }
            /// <summary>
            /// Kick is sent only when IsMyTeam holds and a player id above 0 is known. It goes
            /// through TeamManager.RemoveFriend.
            /// </summary>
            private void OnKickBtnClicked()
            {
                long player = RoleModelPanel.Instance().GetPlayerIdByIndex(index + 1);
                if (player > 0 && Singleton<TeamManager>.Instance().IsMyTeam())
                {
                    Singleton<TeamManager>.Instance().RemoveFriend(player);                    
                }
            }
            private void OnBtnClicked()
            {
                // Closes the action list without changing the toggle's value.
                list.gameObject.SetActive(false);
            }

            /// <summary>
            /// Also closes the action list, so it starts closed after each member change.
            /// </summary>
            public void FuncActive(bool caption, bool friend)
            {
                kickBtn.gameObject.SetActive(caption);
                addBtn.gameObject.SetActive(!friend);
                list.gameObject.SetActive(false);
            }
            
            public void SetState(bool prepare)
            {
            }

            public void SetName(string name)
            {
                nameTxt.text = name;
            }

            public void SetSound(bool on)
            {
            }
        }

    }
    #endregion
}
