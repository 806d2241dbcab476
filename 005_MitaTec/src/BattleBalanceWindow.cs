/*
 * Shows the end-of-battle result screen from a GCPushGameOver message. OpenBattleBalanceWindow
 * opens the window if needed and calls Refresh. Refresh picks the win or loss branch by rank and
 * fills both the result and reward panels with localized text, kill count, level, experience,
 * battle stats and the tool box state. It also starts a fade-in clip and a coroutine that waits
 * for that clip's length, then plays the matching stay clip and tweens the experience bar to its
 * post-battle fill. The exit button closes the window and leaves the battle scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System;
using MitaTec;
using BattleMessage;
using config;

public class BattleBalanceWindow : UIWindow {
    private ResultPanel resultPanel = new ResultPanel();
    private RewardPanel rewardPanel = new RewardPanel();

    /// <summary>
    /// Experience gained in the last Refresh, kept so the fade-in callback, which runs on a later
    /// frame, can compute the bar's target fill.
    /// </summary>
    private int addExp;

    public override string GetUIResourcePath() {
        return "BattleBalanceWindow";
    }

    public override UISortingLayer UILayer {
        get {
            return UISortingLayer.AlwaysFirst;
        }
    }

    public override bool IsDestroyOnChangeMap()
    {
        return false;
    }

    /// <summary>
    /// Finds every widget by its path under the loaded container; a missing path throws here,
    /// except for the Aow button, which is checked for null.
    /// </summary>
    public override void OnInitMenu() {
        resultPanel.obj = TransUIContainer.Find("Group/winOrLostObj").gameObject;
        resultPanel.winObj = TransUIContainer.Find("Group/winOrLostObj/winObj").gameObject;
        resultPanel.winTipTxt = TransUIContainer.Find("Group/winOrLostObj/winObj/Text").GetComponent<Text>();
        resultPanel.lostObj = TransUIContainer.Find("Group/winOrLostObj/lostObj").gameObject;
        resultPanel.lostTipsTxt = TransUIContainer.Find("Group/winOrLostObj/lostObj/lost_txt").GetComponent<Text>();
        resultPanel.balanceAnim = TransUIContainer.Find("Group").GetComponent<Animation>();


        rewardPanel.obj = TransUIContainer.Find("Group/rewardInfoObj").gameObject;
        rewardPanel.winObj = TransUIContainer.Find("Group/rewardInfoObj/winObj").gameObject;
        rewardPanel.winTipTxt = TransUIContainer.Find("Group/rewardInfoObj/winObj/Text").GetComponent<Text>();
        rewardPanel.lostObj = TransUIContainer.Find("Group/rewardInfoObj/lostObj").gameObject;
        rewardPanel.lostTipsTxt = TransUIContainer.Find("Group/rewardInfoObj/lostObj/lost_txt").GetComponent<Text>();
        rewardPanel.killNumTxt = TransUIContainer.Find("Group/rewardInfoObj/rewardPanel/killObj/killNum").GetComponent<Text>();
        rewardPanel.levelTxt = TransUIContainer.Find("Group/rewardInfoObj/rewardPanel/level/levelNum").GetComponent<Text>();
        rewardPanel.expTxt = TransUIContainer.Find("Group/rewardInfoObj/rewardPanel/level/exp/addNum").GetComponent<Text>();
        rewardPanel.gameMode = TransUIContainer.Find("Group/rewardInfoObj/rewardPanel/battleValue/gameMode").GetComponent<Text>();
        rewardPanel.allPeople = TransUIContainer.Find("Group/rewardInfoObj/rewardPanel/battleValue/allPeople").GetComponent<Text>();
        rewardPanel.cause = TransUIContainer.Find("Group/rewardInfoObj/rewardPanel/battleValue/cause").GetComponent<Text>();
        rewardPanel.survivalTime = TransUIContainer.Find("Group/rewardInfoObj/rewardPanel/battleValue/survivalTime").GetComponent<Text>();
        rewardPanel.boxObj = TransUIContainer.Find("Group/rewardInfoObj/rewardPanel/box").gameObject;
        rewardPanel.boxNameTxt = TransUIContainer.Find("Group/rewardInfoObj/rewardPanel/box/name").GetComponent<Text>();
        rewardPanel.expSlider = TransUIContainer.Find("Group/rewardInfoObj/rewardPanel/level/exp/slider").GetComponent<Image>();
        rewardPanel.boxIcon = TransUIContainer.Find("Group/rewardInfoObj/rewardPanel/box/icon").GetComponent<Image>();
        rewardPanel.warningIcon = TransUIContainer.Find("Group/rewardInfoObj/rewardPanel/box/warningIcon").gameObject;
        rewardPanel.exitBtn = TransUIContainer.Find("Group/rewardInfoObj/rewardPanel/exitBtn").GetComponent<Button>();
        rewardPanel.exitBtn.onClick.AddListener(OnClickExitBtn);

        // When the Aow button exists it gets a click handler only if the Aow flag and the game
        // feature switch are both on, otherwise it is hidden; when it is absent, aowBtn stays
        // null.
        var aow = TransUIContainer.Find("Group/rewardInfoObj/rewardPanel/AowBtn");
        if (aow != null)
        {
            rewardPanel.aowBtn = aow;
            if (AOWWindowController.isAowOPen && GameFunOption.IsGameFunEnable(GameFunType.Aow))
                aow.GetComponent<Button>().onClick.AddListener(() => { OnClickAow(); });
            else
                aow.gameObject.SetActive(false);
        }

        base.OnInitMenu();
    }

    private void OnClickAow()
    {
        AOWWindowController.Instance.ShowAowPage();
    }

    private void OnClickExitBtn() {
        Close();
        Singleton<DataInstance>.Instance().appManager.leaveBattleScene();
    }

    private void Refresh(GCPushGameOver gameOver)
    {
        // Rank 1 counts as a win and any other rank takes the loss branch; each branch writes the
        // same text into both the result and the reward panel.
        if (gameOver.rank == 1)
        {
            // The animation starts before addExp is stored below; this works because the callback
            // runs only after WaitForSeconds resumes on a later frame, by which time Refresh has
            // set the new value.
            PlayWinAnim();
            if (Singleton<DataInstance>.Instance().isZombieMode())
            {
                resultPanel.winTipTxt.SetText(I18NManager.Instance.GetI18NStringById(10322));
                rewardPanel.winTipTxt.SetText(I18NManager.Instance.GetI18NStringById(10322));
            }
            else
            {
                resultPanel.winTipTxt.SetText(I18NManager.Instance.GetI18NStringById(10322));
                rewardPanel.winTipTxt.SetText(I18NManager.Instance.GetI18NStringById(10322));
            }
        }
        else
        {
            PlayLostAnim();
            if (Singleton<DataInstance>.Instance().isZombieMode())
            {
                resultPanel.lostTipsTxt.SetText(I18NManager.Instance.GetI18NStringById(10321));
                rewardPanel.lostTipsTxt.SetText(I18NManager.Instance.GetI18NStringById(10321));
            }
            else
            {
                // Outside zombie mode a loss shows string 10001 formatted with the rank and the
                // killer's name.
                resultPanel.lostTipsTxt.SetText(I18NManager.Instance.GetI18NStringById(10001, new string[]{ gameOver.rank.ToString(), gameOver.killerName }));
                rewardPanel.lostTipsTxt.SetText(I18NManager.Instance.GetI18NStringById(10001, new string[] { gameOver.rank.ToString(), gameOver.killerName }));  
            }
        }

        rewardPanel.killNumTxt.text = gameOver.killNum.ToString();
        // The shown level is the current level plus the whole levels the gained experience
        // crosses, e.g. level 5 with 80 of 100 exp plus 150 gained gives a ratio of 2.3 and shows
        // level 7.
        rewardPanel.levelTxt.text = (HeroProperty.Instance.GetPropertyValue(PropertyType.level) + GetLevelUpForAddExp(gameOver.exp)).ToString();
        // The bar first shows the pre-battle fill, e.g. 80 / 100 = 0.8; the stay callback later
        // tweens it to the post-battle remainder.
        rewardPanel.expSlider.fillAmount = (float)HeroProperty.Instance.GetPropertyValue(PropertyType.exp) / (float)HeroProperty.Instance.levelUpNeedExp;
        rewardPanel.expTxt.text = "+" + gameOver.exp;
        addExp = gameOver.exp;
        // Zombie mode always shows string 10312 formatted with 10323; otherwise only SuperGhost
        // games show 10312 formatted with 10313, and other modes leave the text empty.
        if (Singleton<DataInstance>.Instance().isZombieMode())
        {
            rewardPanel.gameMode.text = I18NManager.Instance.GetI18NStringById(10312, new string[] { I18NManager.Instance.GetI18NStringById(10323) });
        }
        else
        {
            rewardPanel.gameMode.text = (gameOver.model == (byte)GameMode.SuperGhost ? I18NManager.Instance.GetI18NStringById(10312, new string[] { I18NManager.Instance.GetI18NStringById(10313) }) : string.Empty);
        }
        // The player count is hidden in zombie mode and shown with playerNum otherwise.
        if (Singleton<DataInstance>.Instance().isZombieMode())
        {
            rewardPanel.allPeople.gameObject.SetActive(false);
        }
        else
        {
            rewardPanel.allPeople.gameObject.SetActive(true);
            rewardPanel.allPeople.text = I18NManager.Instance.GetI18NStringById(10314, new string[] { gameOver.playerNum.ToString() });
        }
        rewardPanel.cause.text = I18NManager.Instance.GetI18NStringById(10315, new string[] { gameOver.makeHurt.ToString() });
        rewardPanel.survivalTime.text = I18NManager.Instance.GetI18NStringById(10316, new string[] { Extensions.SecondsToShortString(gameOver.survivalTime) });

        // The box is found by matching a config ID to toolBoxId, and no match hides the whole box
        // area. An opened box shows its normal icon and name; any other state grays the icon and
        // shows string 10331 and the warning icon.
        ToolBoxConfig box = Singleton<PBConfigReader>.Instance().DataMgr.toolBoxConfig.Find(p => p.ID == gameOver.toolBoxId);
        if (box != null)
        {
            rewardPanel.boxObj.SetActive(true);
            rewardPanel.boxIcon.SetIcon(box.icon);
            if (gameOver.boxStatus == (byte)BoxState.BoxState_HadOpen)
            {
                rewardPanel.boxIcon.ShaderToNormal();
                TutorialTextHelper.setLang(rewardPanel.boxNameTxt, box.name);
                rewardPanel.warningIcon.SetActive(false);
            }
            else
            {
                rewardPanel.boxIcon.ShaderToGray();
                TutorialTextHelper.setLang(rewardPanel.boxNameTxt, 10331);
                rewardPanel.warningIcon.SetActive(true);
            }
        }
        else
        {
            rewardPanel.boxObj.SetActive(false);
        }
    }

    /// <summary>
    /// Returns the fractional part of (current + gained) / needed, which is the bar fill after
    /// leveling up, e.g. (80 + 150) / 100 = 2.3 gives 0.3. Every level is measured against the
    /// current levelUpNeedExp.
    /// </summary>
    private float GetSliderValueForAddExp(int addExp)
    {
        int currentExp = HeroProperty.Instance.GetPropertyValue(PropertyType.exp);
        int needExp = HeroProperty.Instance.levelUpNeedExp;
        float currentRate = (float)(currentExp + addExp) / (float)needExp;
        var floor = Math.Floor(currentRate);
        return (float)(currentRate - floor);
    }

    /// <summary>
    /// Returns the integer part of the same ratio GetSliderValueForAddExp uses, which is the number
    /// of level-ups, e.g. (80 + 10) / 100 = 0.9 gives 0.
    /// </summary>
    private int GetLevelUpForAddExp(int addExp)
    {
        int currentExp = HeroProperty.Instance.GetPropertyValue(PropertyType.exp);
        int needExp = HeroProperty.Instance.levelUpNeedExp;
        float currentRate = (float)(currentExp + addExp) / (float)needExp;
        var floor = Math.Floor(currentRate);
        return (int)floor;
    }

    /// <summary>
    /// Stop comes first so a repeated Refresh restarts the fade-in from its beginning; waiting for
    /// the clip's length makes the stay clip and the bar tween begin when the fade-in ends.
    /// </summary>
    private void PlayWinAnim()
    {
        resultPanel.balanceAnim.Stop();
        resultPanel.balanceAnim.Play("BattleBalanceWindow_Win_FadeIn");
        float time = GetAnimationClipTime(resultPanel.balanceAnim, "BattleBalanceWindow_Win_FadeIn");
        StartCoroutine(Wait(time, OnPlayWindFadeInAnimFinished));
    }

    /// <summary>
    /// Runs when the win fade-in has finished: plays the stay clip and tweens the bar to its
    /// post-battle fill.
    /// </summary>
    private void OnPlayWindFadeInAnimFinished()
    {
        resultPanel.balanceAnim.Play("BattleBalanceWindow_Win_Stay");
        rewardPanel.expSlider.GetComponent<TweenImgFill>().PlayForward(GetSliderValueForAddExp(addExp));
    }

    /// <summary>
    /// Follows the same sequence as PlayWinAnim, using the loss clips.
    /// </summary>
    private void PlayLostAnim()
    {
        resultPanel.balanceAnim.Stop();
        resultPanel.balanceAnim.Play("BattleBalanceWindow_Lost_FadeIn");
        float time = GetAnimationClipTime(resultPanel.balanceAnim, "BattleBalanceWindow_Lost_FadeIn");
        StartCoroutine(Wait(time, OnPlayLostFadeInAnimFinished));
    }

    private void OnPlayLostFadeInAnimFinished()
    {
        resultPanel.balanceAnim.Play("BattleBalanceWindow_Lost_Stay");
        rewardPanel.expSlider.GetComponent<TweenImgFill>().PlayForward(GetSliderValueForAddExp(addExp));
    }

    /// <summary>
    /// Entry point for the game-over message. A second call on an open window skips Open but still
    /// refreshes and restarts the animation.
    /// </summary>
    public void OpenBattleBalanceWindow(GCPushGameOver gameOver)
    {
        if (!IsOpen)
            Open();
        Refresh(gameOver);
    }

    /// <summary>
    /// Scans the Animation's states by name and returns the clip length in seconds, or 0 when no
    /// state matches, so the callback follows after a zero-second wait.
    /// </summary>
    private float GetAnimationClipTime(Animation anim, string animName)
    {
        foreach (AnimationState state in anim)
            if (state.name == animName)
                return state.length;
        return 0.0f;
    }

    /// <summary>
    /// Coroutine that calls callBack after the given number of seconds; a null callback is skipped.
    /// </summary>
    private IEnumerator Wait(float time, Action callBack)
    {
        yield return new WaitForSeconds(time);
        if (callBack != null)
            callBack();
    }

    protected override void OnOpened()
    {
        base.OnOpened();
    }

    protected override void OnClosed()
    {
        base.OnClosed();
    }

    /// <summary>
    /// Widgets of the win and loss banner, plus the Animation that plays the result clips.
    /// </summary>
    private class ResultPanel
    {
        public GameObject obj;
        public GameObject winObj;
        public GameObject lostObj;
        public Text winTipTxt;
        public Text lostTipsTxt;
        public Animation balanceAnim;
    }

    /// <summary>
    /// Widgets of the reward summary; aowBtn is null when the Aow button is absent.
    /// </summary>
    private class RewardPanel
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
        public Button exitBtn;
        public Transform aowBtn;
    }
}
