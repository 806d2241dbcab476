/*
 * Builds and drives the team panel: binding the mode, start and exit buttons, a scrolling friend
 * list and four member toggles. init must run first, because it looks up every UI element and
 * creates the friendItems list the other methods use. Button handlers read the team's state and
 * mode from the TeamManager singleton and either send network requests, show tips or confirm
 * dialogs, or call back into the owner. Server-driven events such as OnTeamStateChange,
 * OnPlayerEnterTeam and OnFriendInfoUpdate then redraw labels, colours, toggles and friend rows.
 * Friend rows are clones of one hidden template and are wrapped in FriendItem objects.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using InnerMessage;

public class TeamSubWindow
{
    // sub controll window
    public Button exitTeamModeBtn;
    public Text exitTeamModeBtnTxt;

    public Button startBattleBtn;
    public Text startBattleBtnTxt;

    public Button doubleModeBtn;
    public Image doubleModeBtnTxt;
    public Button multiModeBtn;
    public Image multiModeBtnTxt;

    /// <summary>
    /// Reset to true in the NONE state and reloaded from TeamManager's mode for a captain in
    /// Inviting; a non-captain keeps whatever value was stored last.
    /// </summary>
    public bool selectedDoubleMode = true; //true selected doubleMode,false selected multiMode

    public TweenRectPosition leftAnchor;
    public TweenRectPosition rightAnchor;


    private Transform friendList;
    private GameObject template;
    private List<FriendItem> friendItems;
    /// <summary>
    /// Filled in init from the first four children of the right anchor's "Image" node, so that node
    /// needs at least four children.
    /// </summary>
    private UnityEngine.UI.Toggle[] memberToggle = new UnityEngine.UI.Toggle[4];

    /// <summary>
    /// Count of rows at the top of friendList treated as online; it is the sibling index where the
    /// next online row is inserted.
    /// </summary>
    private int onlineNum;

    public delegate void ExitTeamBtnClicked();
    /// <summary>
    /// Owner callback given to init; OnClickExitBtn invokes it only when it is not null.
    /// </summary>
    private ExitTeamBtnClicked exitTeamBtnClicked;

    public void init(UIWindow window, ExitTeamBtnClicked OnClickExitTeamModeBtn)
    {
        doubleModeBtnTxt = window.GetElement<Image>("heroPanel/teamPanel/RightAnchor/doubleModeBtn/battleImg");
        doubleModeBtn = window.GetElement <Button>("heroPanel/teamPanel/RightAnchor/doubleModeBtn");
        doubleModeBtn.onClick.AddListener(OnClickDoubleModeBtn);

        multiModeBtnTxt = window.GetElement<Image>("heroPanel/teamPanel/RightAnchor/multiModeBtn/battleImg");
        multiModeBtn = window.GetElement<Button>("heroPanel/teamPanel/RightAnchor/multiModeBtn");
        multiModeBtn.onClick.AddListener(OnClickMultiModeBtn);

        exitTeamModeBtnTxt = window.GetElement<Text>("heroPanel/teamPanel/RightAnchor/exitBtn/Text");
        exitTeamModeBtn = window.GetElement<Button>("heroPanel/teamPanel/RightAnchor/exitBtn");
        exitTeamModeBtn.onClick.AddListener(OnClickExitBtn);
        

        startBattleBtnTxt = window.GetElement<Text>("heroPanel/teamPanel/RightAnchor/startBtn/Text");

        startBattleBtn = window.GetElement<Button>("heroPanel/teamPanel/RightAnchor/startBtn");

        startBattleBtn.onClick.AddListener(OnClickStartTeamBattleBtn);

        leftAnchor = window.GetElement<TweenRectPosition>("heroPanel/teamPanel/LeftAnchor");
        rightAnchor = window.GetElement<TweenRectPosition>("heroPanel/teamPanel/RightAnchor");

        // The template row is moved out of the list content and hidden, so Reset's
        // DestoryAllChildren on friendList leaves it intact for later Instantiate calls.
        friendList = window.GetElement(leftAnchor.transform, "friendList/Viewport/Content");
        template = friendList.Find("template").gameObject;
        template.transform.SetParent(leftAnchor.transform);
        template.gameObject.SetActive(false);

        // Child order under this node fixes which toggle is member 0 to 3.
        Transform toggleParent = window.GetElement(rightAnchor.transform, "Image");
        for (int i = 0; i < 4; ++i)
        {
            memberToggle[i] = toggleParent.GetChild(i).GetComponent<Toggle>();
        }
        exitTeamBtnClicked = OnClickExitTeamModeBtn;
        friendItems = new List<FriendItem>();
    }

    /// <summary>
    /// Returns the list to empty. Rows, FriendItem wrappers and the online count are dropped
    /// together so they stay in step, and SetMemberNum(0) switches every toggle off.
    /// </summary>
    public void Reset()
    {
        onlineNum = 0;
        friendItems.Clear();
        friendList.DestoryAllChildren();
        SetMemberNum(0);
    }


    /// <summary>
    /// Clones the template into the list and wraps it. Rows with loginTime of 0 or 1 are pulled to
    /// the front block. For example, an online friend added first lands at index 0 and onlineNum
    /// becomes 1, while a later offline friend stays appended at the end. Buttons start hidden
    /// through SetState(false, false).
    /// </summary>
    public FriendItem AddFriend(int index, FriendInfo friendInfo)
    {
        GameObject obj = GameObject.Instantiate(template, friendList) as GameObject;
        obj.SetActive(true);

        if (friendInfo.loginTime <= 1)
        {
            obj.transform.SetSiblingIndex(onlineNum++);
        }

        FriendItem item = new FriendItem();
        item.init(obj);
        item.SetInfo(friendInfo.playerId,friendInfo.headPhoto,friendInfo.sex,friendInfo.name,friendInfo.level,friendInfo.loginTime<1);

        item.SetState(false,false);

        item.SetEventTriggerListener(friendInfo.playerId, OnFriendListRemoveBtnClicked, OnFriendListInviteBtnClicked);
        friendItems.Add(item);
        return item;
    }

    /// <summary>
    /// param is the playerId bound in FriendItem.SetEventTriggerListener, unboxed here as a long.
    /// </summary>
    public void OnFriendListRemoveBtnClicked(GameObject obj, object param)
    {
        long playerid = (long)param;
        Singleton<TeamManager>.Instance().RemoveFriend(playerid);
    }

    public void OnFriendListInviteBtnClicked(GameObject obj, object param)
    {
        long playerid = (long)param;
        Singleton<TeamManager>.Instance().InviteFriend(playerid);
    }

    /// <summary>
    /// Clears every row's invited mark; the remove and invite buttons show only when bCaptain is
    /// true.
    /// </summary>
    public void ResetFriendListState(bool bCaptain)
    {
        for(int i = 0; i < friendItems.Count; ++i)
        {
            friendItems[i].SetState(bCaptain,false);
        }
    }

    /// <summary>
    /// index is a position in friendItems, which follows the order of OnInitFriendList's input, not
    /// the on-screen sibling order; out-of-range values are ignored.
    /// </summary>
    public void OnInviteFriend(int index)
    {
        if(index >= 0 && index < friendItems.Count)
        {
            FriendItem item = friendItems[index];
            item.SetState(true,true);
        }
    }

    /// <summary>
    /// Every row with a matching playerId returns to the uninvited captain state, so an online row
    /// shows its invite button again.
    /// </summary>
    public void OnRemoveFriend(long playerid)
    {
        for(int i = 0; i < friendItems.Count; ++i)
        {
            if(friendItems[i].playerId == playerid)
            {
                friendItems[i].SetState(true,false);
            }
        }
    }

    /// <summary>
    /// Rebuilds the list from scratch, so calling it twice does not duplicate rows.
    /// </summary>
    public void OnInitFriendList(List<FriendInfo> friends)
    {
        Reset();

        for (int i = 0; i < friends.Count; ++i)
        {
            FriendInfo friendInfo = friends[i];

            AddFriend(i,friendInfo);
        }
    }

    /// <summary>
    /// Sets button labels, interactability and mode colours for one team state. A black mode image
    /// marks the mode that is not in use, matching OnTeamModeChange.
    /// </summary>
    public void SetTeamPanelState(bool bCaptain, E_TeamState state)
    {
        switch(state)
        {
            case E_TeamState.NONE:

                startBattleBtn.interactable = true;
                exitTeamModeBtn.interactable = true;

                startBattleBtnTxt.text = "创建队伍";
                exitTeamModeBtnTxt.text = "返回";


                doubleModeBtn.interactable = true;
                doubleModeBtnTxt.color = Color.white;
                multiModeBtn.interactable = true;
                multiModeBtnTxt.color = Color.white;
                selectedDoubleMode = true;
            break;
            // A captain's mode colour comes from TeamManager; a non-captain's comes from the
            // stored selectedDoubleMode.
            case E_TeamState.Inviting:
            if (bCaptain)
            {
                startBattleBtn.interactable = true;
                exitTeamModeBtn.interactable = true;

                startBattleBtnTxt.text = "开始匹配";
                exitTeamModeBtnTxt.text = "退出";


                    selectedDoubleMode = Singleton<TeamManager>.Instance().mTeamMode ==  E_TeamMode.Twosome;

                if (selectedDoubleMode)
                {
                    multiModeBtnTxt.color = Color.black;
                }
                else
                {
                    doubleModeBtnTxt.color = Color.black;
                }
            }
            else
            {
                if (selectedDoubleMode)
                {
                    multiModeBtnTxt.color = Color.black;
                }
                else
                {
                    doubleModeBtnTxt.color = Color.black;
                }

                startBattleBtn.interactable = true;
                exitTeamModeBtn.interactable = true;

                startBattleBtnTxt.text = "准备";
                exitTeamModeBtnTxt.text = "退出";
            }

            break;
            case E_TeamState.Preparing:
            if (bCaptain)
            {

            }
            else
            {
                startBattleBtn.interactable = true;
                exitTeamModeBtn.interactable = true;

                startBattleBtnTxt.text = "取消准备";
                exitTeamModeBtnTxt.text = "退出";
            }
            break;
            // Matching locks both start and exit; Fighting changes nothing here.
            case E_TeamState.Matching:

                startBattleBtn.interactable = false;
                exitTeamModeBtn.interactable = false;
            break;
            case E_TeamState.Fighting:
            break;
        }
    }

    void SetBackBtnState()
    {

    }

    /// <summary>
    /// Showing plays both anchor tweens in reverse and hiding plays them forward. The two mode
    /// buttons' scale tweens run opposite ways on show.
    /// </summary>
    public void OnMainWindowShowTeamPanel(bool bShow)
    {
        if (bShow)
        {
            leftAnchor.PlayReverse();
            rightAnchor.PlayReverse();
            doubleModeBtn.GetComponent<TweenScale>().PlayForward();
            multiModeBtn.GetComponent<TweenScale>().PlayReverse();
        }
        else
        {
            leftAnchor.PlayForward();
            rightAnchor.PlayForward();
        }
    }
	
	/// <summary>
	/// From Single this asks the server to create a battle of type 1 on the Twosome scene. From
	/// Quaternity it offers a switch only when hallMemberNum is below 3, so the team fits in two.
	/// </summary>
	void OnClickDoubleModeBtn()
	{
        if (Singleton<TeamManager>.Instance().mTeamMode == E_TeamMode.Single)
		{
            Singleton<TeamManager>.Instance().Network.SendCGCreateMultiplayerBattle(1,Singleton<TeamManager>.Instance().GetBattleSceneID(E_TeamMode.Twosome));
		}
        else if (Singleton<TeamManager>.Instance().mTeamMode == E_TeamMode.Twosome)
		{
			TipsManager.Instance.ShowMessageTips("您已经在双人组了。");
		}
        else if (Singleton<TeamManager>.Instance().mTeamMode == E_TeamMode.Quaternity)
		{
            if (Singleton<TeamManager>.Instance().hallMemberNum < 3)
			{
				// The lambda sends the type change and then closes the confirm window itself.
				UIController.Instance.ConfirmWindow.ShowSureCancelPanel("切换组队","你确定要切换到两人组吗？",null,()=>
                {
                    Singleton<TeamManager>.Instance().Network.SendCGChangeTeamType(1);
					UIController.Instance.ConfirmWindow.Close();
				},"cancel","sure");
			}
			else
			{
                TipsManager.Instance.ShowMessageTips("您的队伍人数已经超过了2人，不能切换组队。");
			}		
		}
	}
	
    /// <summary>
    /// Mirrors OnClickDoubleModeBtn with type 2 and the Quaternity scene. From Twosome, the confirm
    /// dialog appears only when hallMemberNum is below 3.
    /// </summary>
    void OnClickMultiModeBtn()
	{
        if (Singleton<TeamManager>.Instance().mTeamMode == E_TeamMode.Single)
		{
            Singleton<TeamManager>.Instance().Network.SendCGCreateMultiplayerBattle(2, Singleton<TeamManager>.Instance().GetBattleSceneID(E_TeamMode.Quaternity));
		}
        else if (Singleton<TeamManager>.Instance().mTeamMode == E_TeamMode.Twosome)
		{
            if (Singleton<TeamManager>.Instance().hallMemberNum < 3)
			{
				UIController.Instance.ConfirmWindow.ShowSureCancelPanel("切换组队","你确定要切换到四人组吗？",null,()=>
				{
                    Singleton<TeamManager>.Instance().Network.SendCGChangeTeamType(2);
					UIController.Instance.ConfirmWindow.Close();
				},"cancel","sure");
			}
			else
			{
                TipsManager.Instance.ShowMessageTips("您的队伍人数已经超过了2人，不能切换组队。");
			}		
		}
        else if (Singleton<TeamManager>.Instance().mTeamMode == E_TeamMode.Quaternity)
		{
            TipsManager.Instance.ShowMessageTips("您已经在四人组了。");
		}
	}

    /// <summary>
    /// A captain can only start matching, and only from Inviting. A non-captain toggles readiness:
    /// 1 from Inviting and 0 from Preparing, matching the button labels set in SetTeamPanelState.
    /// </summary>
    void OnClickStartTeamBattleBtn()
    {
        bool bCaptain = false;

        // MyTeam is checked for null, as in OnTeamStateChange.
        if (Singleton<TeamManager>.Instance().MyTeam != null && Singleton<TeamManager>.Instance().MyTeam.captionId == HeroProperty.Instance.id)
        {
            bCaptain = true;
        }

        if (bCaptain)
        {
            switch(Singleton<TeamManager>.Instance().mTeamState)
            {
                case E_TeamState.NONE:
                break;
                case E_TeamState.Inviting:
                Singleton<TeamManager>.Instance().StartMatch();
                break;
                case E_TeamState.Matching:
                break;
                case E_TeamState.Fighting:
                break;
            }
        }
        else
        {
            switch(Singleton<TeamManager>.Instance().mTeamState)
            {
                case E_TeamState.Inviting:
                Singleton<TeamManager>.Instance().Network.SendCGMultiBattleReady(Singleton<TeamManager>.Instance().MyTeam.captionId,1);
                break;
                case E_TeamState.Preparing:
                Singleton<TeamManager>.Instance().Network.SendCGMultiBattleReady(Singleton<TeamManager>.Instance().MyTeam.captionId,0);
                break;
            }
        }
    }

    /// <summary>
    /// Leaving is blocked while matching or fighting. In Inviting and Preparing the player quits the
    /// team before the panel closes.
    /// </summary>
    public void OnClickExitBtn()
    {
        switch(Singleton<TeamManager>.Instance().mTeamState)
        {
            // With no team, no QuitTeam call is made and only the owner callback runs.
            case E_TeamState.NONE:
            if (exitTeamBtnClicked != null)
            {
                exitTeamBtnClicked();
            }
            break;
            case E_TeamState.Preparing:
            case E_TeamState.Inviting:
            Singleton<TeamManager>.Instance().QuitTeam();
            if (exitTeamBtnClicked != null)
            {
                exitTeamBtnClicked();
            }
            break;
            case E_TeamState.Matching:
            break;
            case E_TeamState.Fighting:
            break;
        }
    }

    /// <summary>
    /// A player counts as captain only when a team exists and its captionId equals the local hero's
    /// id; with no team, the non-captain layout is used.
    /// </summary>
    public void OnTeamStateChange(E_TeamState state)
    {
        if (Singleton<TeamManager>.Instance().MyTeam != null && Singleton<TeamManager>.Instance().MyTeam.captionId == HeroProperty.Instance.id)
        {
            SetTeamPanelState(true,state);
        }
        else
        {
            SetTeamPanelState(false,state);
        }
    }

    /// <summary>
    /// Only the image colours change here; the member toggles follow the mode through SetMemberNum.
    /// </summary>
    public void OnTeamModeChange(E_TeamMode mode)
    {
        switch(mode)
        {
            case E_TeamMode.Single:
                multiModeBtnTxt.color = Color.white;
                doubleModeBtnTxt.color = Color.white;
                break;
            case E_TeamMode.Twosome:
                multiModeBtnTxt.color = Color.black;
                doubleModeBtnTxt.color = Color.white;
                break;
            case E_TeamMode.Quaternity:
                multiModeBtnTxt.color = Color.white;
                doubleModeBtnTxt.color = Color.black;
                break;
            default:
                multiModeBtnTxt.color = Color.white;
                doubleModeBtnTxt.color = Color.white;
                break;
        }
    }

    /// <summary>
    /// Marks the joining friend's row as invited, shows the remove button only to a captain, then
    /// refreshes the toggles from TeamManager's hallMemberNum.
    /// </summary>
    public void OnPlayerEnterTeam(long playerid, string name, int sex, int headphoto)
    {
        for (int i = 0; i < friendItems.Count; ++i)
        {
            if (friendItems[i].playerId == playerid)
            {
                if (Singleton<TeamManager>.Instance().MyTeam != null && Singleton<TeamManager>.Instance().MyTeam.captionId == HeroProperty.Instance.id)
                {
                    friendItems[i].SetState(true, true);
                }
                else
                {
                     friendItems[i].SetState(false, true);
                }
            }
        }

        SetMemberNum(Singleton<TeamManager>.Instance().hallMemberNum);
    }

    /// <summary>
    /// Reverses OnPlayerEnterTeam: the matching row goes back to uninvited, and the toggles are
    /// redrawn from hallMemberNum.
    /// </summary>
    public void OnPlayerLeaveTeam(long playerId)
    {
        for (int i = 0; i < friendItems.Count; ++i)
        {
            if (friendItems[i].playerId == playerId)
            {
                 if (Singleton<TeamManager>.Instance().MyTeam != null && Singleton<TeamManager>.Instance().MyTeam.captionId == HeroProperty.Instance.id)
                {
                    friendItems[i].SetState(true, false);
                }
                else
                {
                     friendItems[i].SetState(false, false);
                }
            }
        }

        SetMemberNum(Singleton<TeamManager>.Instance().hallMemberNum);
    }

    /// <summary>
    /// Mode decides which toggles are visible: two for Twosome, four for Quaternity, none
    /// otherwise. The loops then overwrite every isOn, so the first num toggles end up on. For
    /// example, Quaternity with num 2 leaves 0 and 1 on and 2 and 3 off. num must lie between 0 and
    /// 4, since both loops index memberToggle directly.
    /// </summary>
    public void SetMemberNum(int num)
    {
        if (Singleton<TeamManager>.Instance().mTeamMode == E_TeamMode.Twosome)
        {
            memberToggle[0].gameObject.SetActive(true);
            memberToggle[1].gameObject.SetActive(true);
            memberToggle[2].gameObject.SetActive(false);
            memberToggle[3].gameObject.SetActive(false);
            memberToggle[0].isOn = true;
            memberToggle[1].isOn = false;
        }
        else if (Singleton<TeamManager>.Instance().mTeamMode == E_TeamMode.Quaternity)
        {
            memberToggle[0].gameObject.SetActive(true);
            memberToggle[1].gameObject.SetActive(true);
            memberToggle[2].gameObject.SetActive(true);
            memberToggle[3].gameObject.SetActive(true);
            memberToggle[0].isOn = true;
            memberToggle[1].isOn = false;
            memberToggle[2].isOn = false;
            memberToggle[3].isOn = false;
        }
        else
        {
            memberToggle[0].gameObject.SetActive(false);
            memberToggle[1].gameObject.SetActive(false);
            memberToggle[2].gameObject.SetActive(false);
            memberToggle[3].gameObject.SetActive(false);
        }

        for(int i  = 0; i < num ; ++i)
        {
            memberToggle[i].isOn = true;
        }

        for(int i = num; i < 4; ++i)
        {
            memberToggle[i].isOn = false;
        }
    }

    /// <summary>
    /// Updates every row with this playerId. loginTime 0 counts as online, as the loginTime &lt; 1
    /// test passed to SetInfo shows.
    /// </summary>
    public void OnFriendInfoUpdate(InnerMessage.FriendInfo info)
    {
        for (int i = 0; i < friendItems.Count; ++i)
        {
            if (friendItems[i].playerId == info.playerId)
            {
                friendItems[i].SetInfo(info.playerId, info.headPhoto, info.sex, info.name, info.level, info.loginTime < 1);
                if (info.loginTime == 0)
                {
                    // Only rows outside the online block are moved in, so a repeated online update
                    // does not grow onlineNum again.
                    if (friendItems[i].localTrans.GetSiblingIndex() >= onlineNum)
                    {
                        friendItems[i].localTrans.SetSiblingIndex(onlineNum++);
                    }

                    // Only a captain regains the invite button; a non-captain's buttons are left
                    // as they were.
                    if (Singleton<TeamManager>.Instance().MyTeam != null && Singleton<TeamManager>.Instance().MyTeam.captionId == HeroProperty.Instance.id)
                    {
                        friendItems[i].SetState(true, false);
                    }

                }
                else if (info.loginTime == 1)
                {
                    friendItems[i].SetState(false, false);
                    if (onlineNum > 1)
                    {
                        // The post-decrement places the row at the old count before reducing it.
                        // With onlineNum 3, the row moves to sibling index 3 and onlineNum becomes
                        // 2.
                        friendItems[i].localTrans.SetSiblingIndex(onlineNum--);
                    }
                    else
                    {
                        onlineNum = 0;
                    }
                }
                else if (info.loginTime == 2)
                {
                    friendItems[i].SetState(false, false);

                    if (onlineNum > 1)
                    {
                        friendItems[i].localTrans.SetSiblingIndex(onlineNum--);
                    }
                    else
                    {
                        onlineNum = 0;
                    }
                }
                else
                {
                    friendItems[i].SetState(false, false);

                    if (onlineNum > 1)
                    {
                        friendItems[i].localTrans.SetSiblingIndex(onlineNum--);
                    }
                    else
                    {
                        onlineNum = 0;
                    }
                }


            }
        }
    }

    

    /// <summary>
    /// Wraps one cloned friend row, holding its child widgets and the player it shows.
    /// </summary>
    public class FriendItem
    {
        public Transform localTrans;
        Image icon;
        Image sex;
        Text name;
        Text level;
        Button removeBtn;
        Button inviteBtn;

        public long playerId;
        bool online;
		
		/// <summary>
		/// Expects children named icon, sex, name, lv, removeBtn and inviteBtn under the row.
		/// </summary>
		public void init(GameObject obj)
        {
            localTrans = obj.transform;
            icon = localTrans.Find("icon").GetComponent<Image>();
            sex = localTrans.Find("sex").GetComponent<Image>();
            name = localTrans.Find("name").GetComponent<Text>();
            level = localTrans.Find("lv").GetComponent<Text>();
            removeBtn = localTrans.Find("removeBtn").GetComponent<Button>();
            inviteBtn = localTrans.Find("inviteBtn").GetComponent<Button>();
        }

        /// <summary>
        /// The icon changes only when the head-photo id is found in config; otherwise the previous
        /// sprite stays.
        /// </summary>
        public void SetInfo(long playerId,int headPhoto, int sex, string name, int level,bool online)
        {
            this.playerId = playerId;
            this.online = online;

            config.Headphoto data = Singleton<PBConfigReader>.Instance().GetHeadphotoDataById(headPhoto);

            if(data != null)
            {
                this.icon.SetIcon(data.photo, false);
            }

            this.name.text = name;
            UIUtility.SelectSexImage(this.sex,sex);

            this.level.text = string.Format("Lv. {0}", level);
        }

        /// <summary>
        /// Buttons appear only for a captain viewing an online friend; then invited shows remove
        /// and hides invite, and the reverse when not invited.
        /// </summary>
        public void SetState(bool iscaptian, bool invited)
        {
            if(!iscaptian)
            {
                removeBtn.gameObject.SetActive(false);
                inviteBtn.gameObject.SetActive(false);
            }
            else
            {
                if(online)
                {
                    removeBtn.gameObject.SetActive(invited);
                    inviteBtn.gameObject.SetActive(!invited);
                }
                else
                {
                    removeBtn.gameObject.SetActive(false);
                    inviteBtn.gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// playerId is bound as the listener's parameter, which the handlers cast back to long.
        /// Each call adds handlers with +=, so one call per row avoids double firing.
        /// </summary>
        public void SetEventTriggerListener(long playerId,EventTriggerListener.VoidDelegate onRemoveBtnClicked, EventTriggerListener.VoidDelegate onInviteBtnClicked)
        {
            EventTriggerListener.Get(removeBtn.gameObject,playerId).onClick += onRemoveBtnClicked;
            EventTriggerListener.Get(inviteBtn.gameObject,playerId).onClick += onInviteBtnClicked;
        }
    }
}
