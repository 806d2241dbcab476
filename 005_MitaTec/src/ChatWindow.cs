/*
 * Drives the chat screen: a list of players that have chat entries in ChatManager, with online
 * players kept as a block at the top, and the message history with the player held in
 * ChatManager.PlayerSelect. Turning on a row's toggle stores that selection and rebuilds the
 * history. Incoming messages from ChatManager either extend the open conversation and mark it
 * read, or light the unread tip on that player's row. OnInitMenu has to run first, since it looks
 * up the elements, hides the templates and creates the row list. While the window is open, a
 * coroutine refreshes every row's status each minute and keeps onlineNum matching the sibling
 * order.
 */
using System.Collections;
using InnerMessage;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using System.Collections.Generic;
using config;

public class ChatWindow : UIWindow
{
	/// <summary>
	/// Inactive prototypes, cloned for each player row and each chat bubble. OnInitMenu moves them
	/// out of the list containers.
	/// </summary>
	GameObject playerTemplate;
	GameObject chatOtherTemplate;
	GameObject charSelfTemplate;
	Transform playerList;
	ScrollRect chatScroll;
	private Transform chatList;
	Button recordBtn;
	Transform recordingImage;
	Image recordingAnim;
	InputField input;
	Button sendBtn;
	Text numTxt;
	public override string GetUIResourcePath()
	{
		return "ChatWindow";
	}

	public override void OnInitMenu()
	{
		playerList = GetElement("friendList/Viewport/Content");
		chatList = GetElement("chatList/Viewport/Content");
		chatScroll = GetElement<ScrollRect>("chatList");
		recordBtn = GetElement<Button>("input/recordBtn");
		recordingImage = GetElement("record");
		recordingAnim = GetElement<Image>(recordingImage, "recording");
		input = GetElement<InputField>("input/inputField");
		sendBtn = GetElement<Button>("input/sendBtn");
		playerTemplate = GetElement(playerList, "template").gameObject;
		chatOtherTemplate = GetElement(chatList, "templateOther").gameObject;
		charSelfTemplate = GetElement(chatList, "templateMyself").gameObject;
		numTxt = GetElement<Text>("num");

		// Moving the templates out of the two Content transforms keeps them alive when
		// InitPlayerList and InitChatList destroy every child of those lists. They stay inactive,
		// so only the clones show.
		playerTemplate.transform.parent = TransUIContainer;
		playerTemplate.SetActive(false);
		chatOtherTemplate.transform.parent = TransUIContainer;
		chatOtherTemplate.SetActive(false);
		charSelfTemplate.transform.parent = TransUIContainer;
		charSelfTemplate.SetActive(false);
		// The voice recording controls start hidden, and text input is shown instead.
		recordBtn.gameObject.SetActive(false);
		recordingImage.gameObject.SetActive(false);
		recordingAnim.gameObject.SetActive(false);
		input.gameObject.SetActive(true);
		sendBtn.gameObject.SetActive(true);
		input.onValueChanged.AddListener(OnInputValueChanged);
		sendBtn.onClick.AddListener(OnSendBtnClicked);
		GetElement<Button>("Top/backBtn").onClick.AddListener(OnClickCloseBtn);
		GetElement<Button>("chatList/closeBtn").onClick.AddListener(OnClickCloseBtn);
		// OnDestroyUIContainer removes this handler, so the manager stops calling into a destroyed
		// window. friendItems is created here, so OnOpened and the friend callbacks rely on
		// OnInitMenu having run.
		ChatManager.Instance().OnRecvChatMsg += OnRecvChatMsg;
		friendItems = new List<FriendItem>();
		base.OnInitMenu();
	}

	public override void OnDestroyUIContainer()
	{	
		ChatManager.Instance().OnRecvChatMsg -= OnRecvChatMsg;
		base.OnDestroyUIContainer();
	}

	protected override void OnOpened()
	{
		base.OnOpened();
		InitPlayerList();
		InitChatList();
		// The coroutine is started by name so that the StopCoroutine call in OnClosed can stop it
		// by the same name.
		StartCoroutine("OnTick_Min");
	}

	protected override void OnClosed()
	{
		StopCoroutine("OnTick_Min");
		base.OnClosed();
	}

	void OnClickCloseBtn()
	{
		// Closing returns to the main window rather than to a previous screen: every window is
		// closed first, then the main window is reopened.
		UIController.Instance.CloseAll();
		UIController.Instance.MainWindow.Open();
	}

	void InitPlayerList()
	{
		// onlineNum and friendItems are reset together with the row objects, because AddPlayer
		// uses onlineNum as the insertion point for online rows. Only players that have a chat
		// entry in ChatManager get a row.
		onlineNum = 0;
		friendItems.Clear();
		playerList.DestoryAllChildren();
		List<long> keys = new List<long>(ChatManager.Instance().playerChatItems.Keys);
		for (int i = 0; i < keys.Count; i++)
		{
			FriendInfo friendInfo = FriendManager.Instance().GetFriendInfoByPlayerId(keys[i]);
			FriendItem friendItem = AddPlayer(friendInfo);
			// Turning on the selected player's toggle fires its listener, which calls
			// OnPlayerItemBtnClicked; that rebuilds the chat list and marks the conversation read.
			if (ChatManager.Instance().PlayerSelect == friendInfo.playerId)
			{
				friendItem.SetDefaultToggle();
            }
        }
    }

    FriendItem AddPlayer(FriendInfo friendInfo)
	{
		// Each clone is appended as the last child. An online player is then moved to index
		// onlineNum, which keeps the online rows together at the top. For example, with 2 online
		// rows a third online player goes to index 2 and onlineNum becomes 3, while an offline
		// player stays at the end.
		GameObject go = Instantiate(playerTemplate, playerList) as GameObject;
		go.SetActive(true);
		if (FriendManager.IsOnline(friendInfo.loginTime))
		{
			go.transform.SetSiblingIndex(onlineNum++);
		}

		FriendItem item = new FriendItem();
		item.init(go);
		item.SetInfo(friendInfo.headPhoto, friendInfo.name, friendInfo.loginTime, friendInfo.playerId);
		friendItems.Add(item);
		// A player with no chat entry has nothing unread. OnFriendAdd can reach this line for
		// any new friend.
		if (ChatManager.Instance().playerChatItems.ContainsKey(friendInfo.playerId) && !ChatManager.Instance().playerChatItems[friendInfo.playerId].readed)
		{
			item.SetTipState(true);
		}
		else
		{
			item.SetTipState(false);
		}
		// The counter shows online rows over all rows, for example 3 / 5.
		numTxt.text = string.Format("{0} / {1}", onlineNum, friendItems.Count);
		return item;
	}

	void InitChatList()
	{
		// This shows the history for ChatManager.PlayerSelect, and a null list leaves the view
		// empty. A normalized position of 0 scrolls to the bottom, where the newest message is.
		chatList.DestoryAllChildren();
		List<ChatManager.ChatMessage> list = ChatManager.Instance().GetChatList();
		if (list != null)
		{
			for (int i = 0; i < list.Count; i++)
			{
				ChatItem item = AddChatItem(ChatManager.Instance().PlayerSelect, list[i].content, list[i].bSelf);
			}
		}
		chatScroll.verticalNormalizedPosition = 0;
	}

	/// <summary>
	/// Own messages use the hero's head and name. Other messages use the FriendInfo for friendId;
	/// if that player is not in the friends list, no bubble is made and null is returned.
	/// </summary>
	ChatItem AddChatItem(long friendId, string content, bool self)
	{
		if (self)
		{
			GameObject go = Instantiate(charSelfTemplate, chatList) as GameObject;
			go.SetActive(true);
			ChatItem item = new ChatItem();
			item.init(go);
			item.SetInfo(0, HeroProperty.Instance.GetPropertyValue(PropertyType.headId), HeroProperty.Instance.name, content,0);
			// The view scrolls down only when it is already within the bottom tenth, so a reader
			// who has scrolled up to older messages is not pulled down. SetScrollBottom waits a
			// frame so the new bubble is laid out first.
			if (chatScroll.verticalNormalizedPosition < 0.1f)
			{
				StartCoroutine(SetScrollBottom(chatScroll));
			}
            return item;
		}
		else
		{
			FriendInfo info = FriendManager.Instance().GetFriendInfoByPlayerId(friendId);
			if(info != null)
			{
				GameObject go = Instantiate(chatOtherTemplate, chatList) as GameObject;
				go.SetActive(true);
				ChatItem item = new ChatItem();
				item.init(go);
				item.SetInfo(0, info.headPhoto, info.name, content, 0);
				if (chatScroll.verticalNormalizedPosition < 0.1f)
				{
					StartCoroutine(SetScrollBottom(chatScroll));
				}
                return item;
			}
		}
		return null;
	}
	
	public void OnRecvChatMsg(long friendId, string content)
	{
		// A message for a conversation that is not open only lights the unread tip on that
		// player's row. A message for the open conversation is appended and reported read at once.
		if (friendId != ChatManager.Instance().PlayerSelect)
		{
			for (int i = 0; i < friendItems.Count; i++)
			{
				if (friendItems[i].playerId == friendId)
				{
					friendItems[i].SetTipState(true);
				}
			}
		}
		else
		{
			AddChatItem(friendId, content, false);
			ChatManager.Instance().OnReadMsg(friendId);
		}
	}

	public void OnPlayerItemBtnClicked(long playerId)
	{
		// The selection is stored in ChatManager, where InitChatList, OnRecvChatMsg and
		// OnSendBtnClicked all read it.
		ChatManager.Instance().PlayerSelect = playerId;
		InitChatList();
		ChatManager.Instance().OnReadMsg(playerId);
	}

	public void OnInputValueChanged(string content)
	{
		input.placeholder.enabled = false;
	}

	public void OnSendBtnClicked()
	{
		// The checks run in order. Empty text shows one tip and leaves the field as it is; 100
		// characters or more shows a second tip; a backslash or a pipe shows a third. Any
		// non-empty text is cleared from the field, whether or not it was sent. A sent message is
		// echoed locally as a self bubble, and the partner's row moves to the top of the list.
		string str = input.text;
		if (str.Length > 0)
		{
			if (str.Length < 100)
			{
				if (!str.Contains("\\") && !str.Contains("|"))
				{
					ChatManager.Instance().SendMessage(ChatManager.Instance().PlayerSelect, str);
					AddChatItem(ChatManager.Instance().PlayerSelect, str, true);
					for (int i = 0; i < friendItems.Count; i++)
					{
						if (friendItems[i].playerId == ChatManager.Instance().PlayerSelect)
						{
							friendItems[i].localTrans.SetAsFirstSibling();
							break;
						}
					}
				}
				else
				{
					TipsManager.Instance.ShowMessageTips(I18NManager.Instance.GetI18NStringById(20657));
				}
			}
			else 
			{
				TipsManager.Instance.ShowMessageTips(I18NManager.Instance.GetI18NStringById(20658));
			}
			input.text = string.Empty;
		}
		else
		{
			TipsManager.Instance.ShowMessageTips(I18NManager.Instance.GetI18NStringById(20659));
		}
	}

	public void OnFriendInfoUpdate(FriendInfo info)
	{
		for (int i = 0; i < friendItems.Count; i++)
		{
			FriendItem item = friendItems[i];
			if (item.playerId == info.playerId)
			{
				item.SetInfo(info.headPhoto, info.name, info.loginTime, info.playerId);
				// This keeps the online block intact when a status changes. With onlineNum 3, a
				// row at index 0 that goes offline makes onlineNum 2 and moves to index 2, just
				// past the shrunken block. An offline row that comes online moves to index
				// onlineNum, and then the block grows by one.
				if (item.localTrans.GetSiblingIndex() < onlineNum && !FriendManager.IsOnline(info.loginTime))
				{
					onlineNum--;
					item.localTrans.SetSiblingIndex(onlineNum);
					numTxt.text = string.Format("{0} / {1}", onlineNum, friendItems.Count);
				}
				else if(item.localTrans.GetSiblingIndex() >= onlineNum && FriendManager.IsOnline(info.loginTime))
				{
					item.localTrans.SetSiblingIndex(onlineNum);
					onlineNum++;
					numTxt.text = string.Format("{0} / {1}", onlineNum, friendItems.Count);
				}
			}
		}
	}

	public void OnFriendAdd(FriendInfo info)
	{
		// Players who already have a row are ignored, so repeated add events do not create
		// duplicate rows.
		for (int i = 0; i < friendItems.Count; i++)
		{
			if (friendItems[i].playerId == info.playerId)
			{
				return;
			}
		}
		AddPlayer(info);
	}

	public void OnFriendDelete(long playerid)
	{
		ChatManager.Instance().OpenChatWindow(ChatManager.Instance().PlayerSelect);
	}

    class FriendItem
    {
        /// <summary>
        /// Root of the cloned row; ChatWindow moves this transform to reorder the list.
        /// </summary>
        public Transform localTrans;
        Button btn;
        Toggle toggle;
        Image icon;
        Text name;
        Image tip;
        Image state;
        Text time;
        public long playerId;

        /// <summary>
        /// The cloned row must have children named toggle, icon, name, tip, state and time. If one
        /// is missing, Find returns null and the GetComponent call throws.
        /// </summary>
        public void init(GameObject obj)
        {
            localTrans = obj.transform;
            btn = localTrans.GetComponent<Button>();
            toggle = localTrans.Find("toggle").GetComponent<Toggle>();
            icon = localTrans.Find("icon").GetComponent<Image>();
            name = localTrans.Find("name").GetComponent<Text>();
            tip = localTrans.Find("tip").GetComponent<Image>();
            state = localTrans.Find("state").GetComponent<Image>();
            time = localTrans.Find("time").GetComponent<Text>();
            toggle.isOn = false;
            tip.enabled = false;
        }

        public void SetInfo(int headPhoto, string name, long loginTime, long playerid)
        {
            playerId = playerid;
            Headphoto headphoto = PBConfigReader.Instance().GetHeadphotoDataById(headPhoto);
            if (headphoto != null)
            {
                icon.SetIcon(headphoto.photo);
            }
            this.name.text = name;
            // Color and text both come from the login time value. The chat rows use the two-color
            // and two-text helpers, so values 0 to 2 show green, and other values show grey with
            // an elapsed-time text.
            state.color = FriendManager.CalcOnlineTipColor2(loginTime);
            time.text = FriendManager.GetOfflineTime2(loginTime);
            time.color = state.color;
            // SetInfo runs again on every status tick, so the old listeners are removed first to
            // keep one handler per toggle. The handler reads playerId when it fires and acts only
            // when the toggle turns on.
            toggle.onValueChanged.RemoveAllListeners();
            toggle.onValueChanged.AddListener(delegate (bool on)
            {
                if (on)
                {
                    UIController.Instance.chatWindow.OnPlayerItemBtnClicked(playerId);
                    tip.enabled = false;
                }
            });
        }

        public void OnClickFriendItem(GameObject btn, object param)
        {
            long id = (long)param;
            tip.enabled = false;
        }

        public void SetTipState(bool active)
        {
            tip.enabled = active;
        }

        public void SetOnlineState(long loginTime)
        {
            if (loginTime == 0)
            {
                time.text = I18NManager.Instance.GetI18NStringById(20561);
            }
            else
            {
                time.text = I18NManager.Instance.GetI18NStringById(20562);
            }
        }
        /// <summary>
        /// Setting isOn to true fires onValueChanged when the toggle was off, which selects this
        /// player through the listener added in SetInfo.
        /// </summary>
        public void SetDefaultToggle()
        {
            toggle.isOn = true;
        }
    }
    class ChatItem
    {
        Transform localTrans;
        Image icon;
        Text name;
        Text content;
        Button recordBtn;
        int recordId;
        public void init(GameObject obj)
        {
            localTrans = obj.transform;
            icon = localTrans.Find("icon").GetComponent<Image>();
            name = localTrans.Find("name").GetComponent<Text>();
            content = localTrans.Find("content").GetComponent<Text>();
        }

        public void SetInfo(int index, int headPhoto, string name, string content, int recordId)
        {
            Headphoto headphoto = PBConfigReader.Instance().GetHeadphotoDataById(headPhoto);
            if (headphoto != null)
            {
                icon.SetIcon(headphoto.photo);
            }
            this.name.text = name;
            this.content.text = content;
        }

        public void OnRecordBtnClicked(GameObject obj, object param)
        {
        }
    }

    IEnumerator SetScrollBottom(ScrollRect scroll)
    {
        // Waiting for the end of the frame lets the layout include the newly added bubble before
        // the view jumps to the bottom.
        yield return new WaitForEndOfFrame();
        scroll.verticalNormalizedPosition = 0;
    }

    /// <summary>
    /// One entry for each row in playerList, kept in the order the rows were added rather than in
    /// sibling order.
    /// </summary>
    List<FriendItem> friendItems;

    /// <summary>
    /// The number of online rows; the first onlineNum children of playerList are exactly those
    /// rows.
    /// </summary>
    int onlineNum;

    IEnumerator OnTick_Min()
    {
        // Runs until OnClosed stops it. Each pass sends every friend in FriendManager to
        // OnFriendInfoUpdate, which only touches players that have a row, and then waits 60
        // seconds.
        while (true)
        {
            for (int i = 0; i < FriendManager.Instance().friends.Count; i++)
            {
                OnFriendInfoUpdate(FriendManager.Instance().friends[i]);
            }
            yield return new WaitForSeconds(60);
        }
    }
}
