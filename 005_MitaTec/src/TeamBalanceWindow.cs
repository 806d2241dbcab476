/*
 * Shows the end-of-match result for a team game. OnInitMenu binds the nested panel helpers to
 * their UI children and wires the exit buttons. It must run before SetInfo, which reads those
 * bound fields. SetInfo picks the lose panel or the group panel from the game-over message. It
 * starts a fade-in clip whose length times a coroutine that then plays a stay clip, and it fills
 * the reward texts, the tool box and the team member rows. Closing the window with either exit
 * button also leaves the battle scene.
 */
using System;
using System.Collections.Generic;

using UnityEngine.UI;

using MultiplayerMessage;
using System.Collections;
using UnityEngine;
using InnerMessage;
using UnityEngine.Events;
using config;

public class TeamBalanceWindow : UIWindow
{
	/// <summary>
	/// Holds the panel shown when the game-over message sends no reward; its exit button closes the
	/// window.
	/// </summary>
	class LosePanel
	{
		public Transform localTrans;
		Button exitBtn;

		public LosePanel()
		{
		}

		public void init(UIWindow window)
		{
			localTrans = window.GetElement("losePanel");
			exitBtn = window.GetElement<Button>(localTrans, "exitBtn");
		}

        public void SetEventTrigger(UnityAction onCloseBtnClicked)
        {
            exitBtn.onClick.AddListener(onCloseBtnClicked);
        }
	}

	/// <summary>
	/// Wraps the reward view. Both sub-panels find their children under the same Group transform,
	/// so init must run before either one is used.
	/// </summary>
	class GroupPanel
	{
		public Transform localTrans;
		public ResultPanel resultPanel = new ResultPanel();
		public RewardPanel rewardPanel = new RewardPanel();

		public void init(UIWindow window)
		{
			localTrans = window.GetElement("Group");
			resultPanel.init(localTrans);
			rewardPanel.init(localTrans);
		}

		public class ResultPanel
		{
			public GameObject obj;
			public GameObject winObj;
			public GameObject lostObj;
			public Text winTipTxt;
			public Text lostTipsTxt;
            public Animation balanceAnim;

			public ResultPanel()
			{

			}

			/// <summary>
			/// Paths are relative to the Group transform. The Animation comes from the Group
			/// itself, not from winOrLostObj, and the window plays its win and lost clips on it.
			/// </summary>
			public void init(Transform parent)
			{
				obj = parent.Find("winOrLostObj").gameObject;
                winObj = parent.Find("winOrLostObj/winObj").gameObject;
                winTipTxt = parent.Find("winOrLostObj/winObj/Text").GetComponent<Text>();
                lostObj = parent.Find("winOrLostObj/lostObj").gameObject;
                lostTipsTxt = parent.Find("winOrLostObj/lostObj/lost_txt").GetComponent<Text>();
                balanceAnim = parent.GetComponent<Animation>();
			}
		}

		public class RewardPanel
		{
			public GameObject obj;
			public GameObject winObj;
			public GameObject lostObj;
			public Text lostTipsTxt;
			public Text winTipTxt;
			public Text killNumTxt;
			public Text levelTxt;
			public Text expTxt;
            public Text gameMode;
            public Text allPeople;
            public Text cause;
            public Text survivalTime;
			public Image expSlider;
			public GameObject boxObj;
			public Image boxIcon;
            public Text boxNameTxt;
            public GameObject warningIcon;
			private MemberScore[] memberScore;
            public Button exitBtn;
            public Button aowBtn;

			public RewardPanel()
			{

			}

			/// <summary>
			/// Each path is relative to the Group transform. When a path is missing from the
			/// prefab, Find returns null and the next gameObject or GetComponent call throws, so
			/// these paths must match the prefab.
			/// </summary>
			public void init(Transform parent)
			{
				obj = parent.gameObject;
				winObj = parent.Find("rewardInfoObj/winObj").gameObject;
				winTipTxt = parent.Find("rewardInfoObj/winObj/Text").GetComponent<Text>();
				lostObj = parent.Find("rewardInfoObj/lostObj").gameObject;
				lostTipsTxt = parent.Find("rewardInfoObj/lostObj/lost_txt").GetComponent<Text>();
				killNumTxt = parent.Find("rewardInfoObj/rewardPanel/killObj/killNum").GetComponent<Text>();
                levelTxt = parent.Find("rewardInfoObj/rewardPanel/level/levelNum").GetComponent<Text>();
                expTxt = parent.Find("rewardInfoObj/rewardPanel/level/exp/addNum").GetComponent<Text>();
                gameMode = parent.Find("rewardInfoObj/rewardPanel/battleValue/gameMode").GetComponent<Text>();
                allPeople = parent.Find("rewardInfoObj/rewardPanel/battleValue/allPeople").GetComponent<Text>();
                cause = parent.Find("rewardInfoObj/rewardPanel/battleValue/cause").GetComponent<Text>();
                survivalTime = parent.Find("rewardInfoObj/rewardPanel/battleValue/survivalTime").GetComponent<Text>();
                boxObj = parent.Find("rewardInfoObj/rewardPanel/box").gameObject;
                boxNameTxt = parent.Find("rewardInfoObj/rewardPanel/box/name").GetComponent<Text>();
				expSlider = parent.Find("rewardInfoObj/rewardPanel/level/exp/slider").GetComponent<Image>();
                boxIcon = parent.Find("rewardInfoObj/rewardPanel/box/icon").GetComponent<Image>();
                warningIcon = parent.Find("rewardInfoObj/rewardPanel/box/warningIcon").gameObject;
                exitBtn = parent.Find("rewardInfoObj/rewardPanel/exitBtn").GetComponent<Button>();
                aowBtn = parent.Find("rewardInfoObj/rewardPanel/AowBtn").GetComponent<Button>();

				memberScore = new MemberScore[4];
				Transform scoreTrans = parent.Find("rewardInfoObj/rewardPanel/memberScore");
				// The first three children of the memberScore container become rows, in child
				// order; SetMemberInfo fills and hides the same three slots by index.
				for (int i = 0; i < 3; ++i)
				{
					Transform trans = scoreTrans.GetChild(i);
					memberScore[i] = new MemberScore(trans);
				}
			}

            public void SetEeventTrigger(UnityAction onCloseBtnClicked, UnityAction onAOWBtnClicked)
            {
                exitBtn.onClick.AddListener(onCloseBtnClicked);
                aowBtn.onClick.AddListener(onAOWBtnClicked);
            }

			/// <summary>
			/// Fills rows by list index. With two members, rows 0 and 1 show a name and a kill
			/// count and row 2 is hidden; a null list hides all three rows. Names come from
			/// TeamManager by player id, not from the message.
			/// </summary>
			public void SetMemberInfo(List<TeamMemberInfo> infos)
			{
				if (infos != null)
				{
					for (int i = 0; i < 3; ++i)
					{
						if (i < infos.Count)
						{
							memberScore[i].localTrans.gameObject.SetActive(true);
							PlayerInfo player = Singleton<TeamManager>.Instance().GetMemeberInfo(infos[i].playerId);
							memberScore[i].SetInfo(player.name, infos[i].killNum.ToString());
						}
						else
							memberScore[i].localTrans.gameObject.SetActive(false);
					}
				}
				else
                {
                    for (int i = 0; i < 3; ++ i)
						memberScore[i].localTrans.gameObject.SetActive(false);
                }
			}

			/// <summary>
			/// One score row: its transform is kept so the row can be shown or hidden, and its two
			/// texts take the name and the kill count.
			/// </summary>
			private class MemberScore
			{
				public Transform localTrans;
				Text name;
				Text num;

				public MemberScore(Transform local)
				{
					localTrans = local;
					name = local.Find("name").GetComponent<Text>();
					num = local.Find("num").GetComponent<Text>();
				}

				public void SetInfo(string name, string num)
				{
					this.name.text = name;
					this.num.text = num;
				}
			}
		}
	}

	/// <summary>
	/// Both helpers are created with the window, but their UI fields stay null until OnInitMenu
	/// calls init.
	/// </summary>
	private LosePanel losePanel = new LosePanel();
	private GroupPanel groupPanel = new GroupPanel();

	public TeamBalanceWindow()
    {
    }

    public override string GetUIResourcePath()
    {
        return "TeamBalanceWindow";
    }

	public override UISortingLayer UILayer
	{
		get
		{
			return UISortingLayer.AlwaysFirst;
		}
	}

	public override bool IsDestroyOnChangeMap()
	{
		return false;
	}

	/// <summary>
	/// Panels are bound before listeners are added because SetEventTrigger reads the button fields
	/// that init assigns; in the reverse order it would dereference null buttons.
	/// </summary>
	public override void OnInitMenu()
	{
		base.OnInitMenu();

		groupPanel.init(this);
		losePanel.init(this);

        losePanel.SetEventTrigger(OnClickCloseBtn);
        groupPanel.rewardPanel.SetEeventTrigger(OnClickCloseBtn,OnClickAow);
	}

    private void OnClickCloseBtn()
    {
        Close();
    }

	public override void OnDestroyUIContainer()
	{
		base.OnDestroyUIContainer();
	}

	protected override void OnOpened()
	{
		base.OnOpened();
	}

	/// <summary>
	/// Leaves the battle scene before the base close logic runs, so closing through either exit
	/// button also ends the battle.
	/// </summary>
	protected override void OnClosed()
	{
        Singleton<DataInstance>.Instance().appManager.leaveBattleScene();
		base.OnClosed();
	}

  

    private void OnClickAow()
    {
        AOWWindowController.Instance.ShowAowPage();
    }

    /// <summary>
    /// Looks up the clip by name among the Animation's states and returns its length in seconds. An
    /// unknown name gives 0, so the follow-up clip is scheduled with no added delay.
    /// </summary>
    private float GetAnimationClipTime(string animName)
    {
        foreach(AnimationState item in groupPanel.resultPanel.balanceAnim)
        {
            if (item.name == animName)
                return item.length;
        }

        return 0f;
    }

    /// <summary>
    /// Runs the callback after the given number of seconds of scaled time; a null callback just
    /// ends the coroutine.
    /// </summary>
    IEnumerator Wait(float time,Action callBack)
    {
        yield return new WaitForSeconds(time);
        if (callBack != null)
            callBack();
    }

    /// <summary>
    /// Stops any clip already playing, then waits the fade-in's length before switching to the stay
    /// clip. For example, a 1.5 s fade-in schedules the stay clip 1.5 s later.
    /// </summary>
    private void PlayWinAnim()
    {
        groupPanel.resultPanel.balanceAnim.Stop();
        groupPanel.resultPanel.balanceAnim.Play("BattleBalanceWindow_Win_FadeIn");

        float animTime = GetAnimationClipTime("BattleBalanceWindow_Win_FadeIn");
        StartCoroutine(Wait(animTime, OnPlayWindFadeInAnimFinished));
    }

    private void OnPlayWindFadeInAnimFinished()
    {
        groupPanel.resultPanel.balanceAnim.Play("BattleBalanceWindow_Win_Stay");
    }

    /// <summary>
    /// Follows the same sequence as PlayWinAnim, using the lost clips.
    /// </summary>
    private void PlayLostAnim()
    {
        groupPanel.resultPanel.balanceAnim.Stop();
        groupPanel.resultPanel.balanceAnim.Play("BattleBalanceWindow_Lost_FadeIn");

        float animTime = GetAnimationClipTime("BattleBalanceWindow_Lost_FadeIn");
        StartCoroutine(Wait(animTime, OnPlayLostFadeInAnimFinished));
    }

    private void OnPlayLostFadeInAnimFinished()
    {
        groupPanel.resultPanel.balanceAnim.Play("BattleBalanceWindow_Lost_Stay");
    }

	/// <summary>
	/// Requires OnInitMenu to have run. When sendReward is false, only the lose panel shows and
	/// nothing else is filled. Otherwise rank 1 plays the win clips and any other rank plays the
	/// lost clips. For example, rank 3 outside zombie mode formats text 10001 with "3" and the
	/// killer's name into both lost texts.
	/// </summary>
	public void SetInfo(GCTeamPushGameOver gameOver)
	{
        if (!gameOver.sendReward)
		{
			//输了
			losePanel.localTrans.gameObject.SetActive(true);
			groupPanel.localTrans.gameObject.SetActive(false);
        }
        else
        {
            losePanel.localTrans.gameObject.SetActive(false);
            groupPanel.localTrans.gameObject.SetActive(true);

            if (gameOver.rank == 1)//第一名
            {
                PlayWinAnim();

                if (Singleton<DataInstance>.Instance().isZombieMode())
                {
                    groupPanel.resultPanel.winTipTxt.SetText(I18NManager.Instance.GetI18NStringById(10322));
                    groupPanel.rewardPanel.winTipTxt.SetText(I18NManager.Instance.GetI18NStringById(10322));
                }
                else
                {
                    groupPanel.resultPanel.winTipTxt.SetText(I18NManager.Instance.GetI18NStringById(10322));
                    groupPanel.rewardPanel.winTipTxt.SetText(I18NManager.Instance.GetI18NStringById(10322));
                }
            }
            else
            {
                PlayLostAnim();

                if (Singleton<DataInstance>.Instance().isZombieMode())
                {
                    groupPanel.resultPanel.lostTipsTxt.SetText(I18NManager.Instance.GetI18NStringById(10321));
                    groupPanel.rewardPanel.lostTipsTxt.SetText(I18NManager.Instance.GetI18NStringById(10321));
                }
                else
                {
                    groupPanel.resultPanel.lostTipsTxt.SetText(I18NManager.Instance.GetI18NStringById(10001, gameOver.rank.ToString(), gameOver.killerName));
                    groupPanel.rewardPanel.lostTipsTxt.SetText(I18NManager.Instance.GetI18NStringById(10001, gameOver.rank.ToString(), gameOver.killerName));
                }
            }

            groupPanel.rewardPanel.killNumTxt.text = gameOver.killNum.ToString();
            groupPanel.rewardPanel.levelTxt.text = HeroProperty.Instance.GetPropertyValue(PropertyType.level).ToString();
            // Multiplying by 1.0f forces float division: 30 exp of 120 needed gives a fill of 0.25
            // instead of the integer result 0.
            groupPanel.rewardPanel.expSlider.fillAmount = 1.0f * HeroProperty.Instance.GetPropertyValue(PropertyType.exp)/HeroProperty.Instance.levelUpNeedExp;
            groupPanel.rewardPanel.expTxt.text = "+"+gameOver.exp;

            if (Singleton<DataInstance>.Instance().isZombieMode())
            {
                groupPanel.rewardPanel.gameMode.text = I18NManager.Instance.GetI18NStringById(10312, I18NManager.Instance.GetI18NStringById(10323));
            }
            else
            {
                // Outside zombie mode, the mode label is filled only when model is 0, using the
                // current team mode's name; any other model leaves the label empty.
                groupPanel.rewardPanel.gameMode.text = gameOver.model == 0 ? I18NManager.Instance.GetI18NStringById(10312, Singleton<TeamManager>.Instance().GetModeName(Singleton<TeamManager>.Instance().mTeamMode)) : string.Empty;
            }

            if (Singleton<DataInstance>.Instance().isZombieMode())
            {
                groupPanel.rewardPanel.allPeople.gameObject.SetActive(false);
            }
            else
            {
                groupPanel.rewardPanel.allPeople.gameObject.SetActive(true);
                groupPanel.rewardPanel.allPeople.text = I18NManager.Instance.GetI18NStringById(10314, gameOver.playerNum.ToString());
            }
            
            groupPanel.rewardPanel.cause.text = I18NManager.Instance.GetI18NStringById(10315, gameOver.makeHurt.ToString());
            groupPanel.rewardPanel.survivalTime.text = I18NManager.Instance.GetI18NStringById(10316, gameOver.survivalTime.SecondsToShortString());
            // The reward box is looked up by id in the tool box config, and no match hides the box
            // view. When a match is found, boxStatus 0 shows the normal icon; any other status
            // grays the icon and shows the warning icon.
            ToolBoxConfig toolBoxItem = Singleton<PBConfigReader>.Instance().DataMgr.toolBoxConfig.Find(p => p.ID == gameOver.toolBoxId);
            if (toolBoxItem != null)
            {
                groupPanel.rewardPanel.boxObj.SetActive(true);
                groupPanel.rewardPanel.boxIcon.SetIcon(toolBoxItem.icon);
                TutorialTextHelper.setLang(groupPanel.rewardPanel.boxNameTxt, toolBoxItem.name);
                if (gameOver.boxStatus == 0)
                {
                    groupPanel.rewardPanel.boxIcon.ShaderToNormal();
                    groupPanel.rewardPanel.warningIcon.SetActive(false);
                }
                else
                {
                    groupPanel.rewardPanel.boxIcon.ShaderToGray();
                    groupPanel.rewardPanel.warningIcon.SetActive(true);
                }
            }
            else
            {
                groupPanel.rewardPanel.boxObj.SetActive(false);
            }
            // Team rows are filled last, from the message's member list, which SetMemberInfo also
            // accepts as null.
            groupPanel.rewardPanel.SetMemberInfo(gameOver.teamMember);
        }
	}
}
