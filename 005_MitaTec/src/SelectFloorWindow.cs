/*
 * Plays the elevator-style floor selection. On open, it fills the LED list with floors from the
 * highest down, plays a fade-in and shows the top floor. Each time curFloorNum is set to a
 * positive floor, a stay animation runs backwards; then the LED for that floor is highlighted and
 * scrolled into view, and a stop animation plays. Setting floor 0, reaching the random floor or
 * pressing exit plays the fade-out, after which the floor captured at that moment is sent through
 * FloorNetWork.CGEnterFloor. isPlayingOutAnim keeps later floor updates from changing the display
 * once the fade-out has begun.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using System.Collections;
using System;

public class SelectFloorWindow : UIWindow
{
    private class FloorLEDItem
    {
        public Transform obj;
        public Text floorNumTxt;
        public Text dropNumTxt;
        public Image dropImg;
        public Image floorImg;
    }

    private int _curFloorNum = 0;//当前楼层
    /// <summary>
    /// Snapshot of curFloorNum taken when the fade-out starts; this is the value sent to the
    /// server, even if curFloorNum changes during the fade.
    /// </summary>
    private int curCheckedFloor;//用于服务器校验
    private int _randomFloor;//随机楼层

    private Animation eleAnim;
    private Text floorNumTxt;
    private Text curPropleNum;
    private Button exitBtn;
    private Text remindTxt;
    private Text randomFloorTips;

    private Transform floorLEDItemParent;
    private Transform floorLEDItemRoot;
    private List<FloorLEDItem> floorLEDItemList = new List<FloorLEDItem>();

    private const float speedValue = 0.02f;
    private bool isPlayingOutAnim = false;

    private const string eleFadeInAnimName = "Effect_FloorInside_FadeIn";
    private const string eleStayAnimName = "Effect_FloorInside_Stay";
    private const string eleStopAnimName = "Effect_FloorInside_Stop";
    private const string eleFadeOutAnimName = "Effect_FloorInside_FadeOut";

    private Material highLightMaterial;

    private bool isPlayingStopAnim = false;

    public SelectFloorWindow()
    {

    }

    public override string GetUIResourcePath()
    {
        return "SelectFloorWindow";
    }

    public override UISortingLayer UILayer
    {
        get { return UISortingLayer.AlwaysFirst; }
    }

    public int curFloorNum
    {
        set
        {
            _curFloorNum = value;
            // Negative values are only stored and change nothing on screen.
            if (value > 0)
            {
                if (!isPlayingOutAnim)
                {
                    floorNumTxt.text = value.ToString();
                    PlayerEleStayAnim();
                }
            }
            else if (value == 0)
            {
                // Floor 0 shows "1" and fades out, which ends with entering floor 1 through
                // OnAnimFinished.
                floorNumTxt.text = "1";
                PlayEleFadeOutAnim();
            }
        }

        get { return _curFloorNum; }
    }

    public int randomFloor
    {
        set
        {
            _randomFloor = value;
        }

        get { return _randomFloor; }
    }

    public override void OnInitMenu()
    {
        eleAnim = TransUIContainer.Find("FloorInside").GetComponent<Animation>();
        floorNumTxt = TransUIContainer.Find("FloorInside/FloorNum/Text_FloorNum").GetComponent<Text>();
        curPropleNum = TransUIContainer.Find("FloorInside/SoldierNum/Text_SoldierNum1").GetComponent<Text>();
        exitBtn = TransUIContainer.Find("FloorInside/Btn_EXIT").GetComponent<Button>();
        exitBtn.onClick.AddListener(OnClickExitBtn);

        floorLEDItemParent = TransUIContainer.Find("FloorInside/LED/LED_Mask/Content");
        floorLEDItemRoot = TransUIContainer.Find("FloorInside/LED");

        for (int i = 0; i < floorLEDItemParent.childCount; i++)
        {
            FloorLEDItem item = new FloorLEDItem();
            Transform t = floorLEDItemParent.GetChild(i);
            item.obj = t;
            item.floorNumTxt = t.Find("Text_Floor").GetComponent<Text>();
            item.dropNumTxt = t.Find("DropNumTxt").GetComponent<Text>();
            item.dropImg = t.Find("DianTi_Floor/DropNumImg").GetComponent<Image>();
            item.floorImg = t.Find("DianTi_Floor").GetComponent<Image>();
            floorLEDItemList.Add(item);
        }

        remindTxt = TransUIContainer.Find("FloorInside/LED_Remind/TextMask/Text_Remind2").GetComponent<Text>();
        randomFloorTips = TransUIContainer.Find("FloorInside/randomFloorTips").GetComponent<Text>();
        highLightMaterial = LoadManager.Instance.LoadMaterial("UI_Add");

        // Plain assignment replaces any handler set before, so player count changes refresh this
        // window's text.
        FloorManager.Instance.OnFloorPlayerNumChanged = SetPropleNumTxt;
        base.OnInitMenu();
    }

    protected override void OnOpened()
    {
        base.OnOpened();
        SetfloorLEDItem();
        SetFloorMapHighLight(0);
        PlayEleAnim();
        SetPropleNumTxt();
        // The display starts at the top floor, which matches the highlight on LED index 0.
        floorNumTxt.text = FloorManager.Instance.MaxFloorNum.ToString();
        isPlayingOutAnim = false;
        UIController.Instance.AOWWindow.Close();

        //显示随机楼层tips
        if (GameFunOption.IsGameFunEnable(GameFunType.Random_Floor))
        {
            // With random floors on, both texts show the same string with the random floor number.
            remindTxt.text = I18NManager.Instance.GetI18NStringById(10378, _randomFloor.ToString());
            randomFloorTips.gameObject.SetActive(true);
            randomFloorTips.text = I18NManager.Instance.GetI18NStringById(10378, _randomFloor.ToString());
        }
        else
        {
            randomFloorTips.gameObject.SetActive(false);
            remindTxt.text = I18NManager.Instance.GetI18NStringById(10175);
        }
    }

    //设置电梯显示(以最高层为基准进行显示，模拟电梯效果)
    private void SetfloorLEDItem()
    {
        int minFloorItemId = FloorManager.Instance.MinFloorNum - 1;
        int maxFloorItemId = FloorManager.Instance.MaxFloorNum - 1;

        for (int i = 0; i < floorLEDItemList.Count; i++)
        {
            floorLEDItemList[i].obj.gameObject.SetActive(true);
            if (i < minFloorItemId || i > maxFloorItemId)
            {
                floorLEDItemList[i].obj.gameObject.SetActive(false);
            }
            else
            {
                // Items run from the highest floor down: item i shows floor Max - i, so with Max =
                // 5, item 0 is floor 5 and item 4 is floor 1. Items outside [Min - 1, Max - 1] are
                // hidden.
                FloorInfo info = FloorManager.Instance.GetFloorInfo(maxFloorItemId - i + 1);
                floorLEDItemList[i].floorNumTxt.text = info.floorName + "F";
                floorLEDItemList[i].floorImg.SetIcon(info.mapArIconPath, true);
                floorLEDItemList[i].dropNumTxt.text = info.dropNumShowStr;
                floorLEDItemList[i].dropImg.SetIcon(info.dropNumShowIconPath, true);
            }
        }
    }

    private void SetPropleNumTxt()
    {
        curPropleNum.text = FloorManager.Instance.curFloorPlayerNum + "/" + FloorManager.Instance.allPlayerNum;
    }

    private void OnClickExitBtn()
    {
        isPlayingStopAnim = false;
        PlayEleFadeOutAnim();
    }

    private void PlayEleAnim()
    {
        isPlayingStopAnim = true;
        exitBtn.gameObject.SetActive(false);
        eleAnim.Play(eleFadeInAnimName);
    }

    private void PlayerEleStayAnim()
    {
        exitBtn.gameObject.SetActive(false);

        //当开启随机楼层功能时，停止步骤应调换
        if (GameFunOption.IsGameFunEnable(GameFunType.Random_Floor) && curFloorNum == _randomFloor)
        {
            isPlayingStopAnim = false;
            PlayEleFadeOutAnim();
            return;
        }

        eleAnim.Stop();
        float playTime = GetAnimationClipTime(eleStayAnimName);
        // Starting at the clip's end with speed -1 plays the stay clip backwards over its full
        // length before OnStayAnimPlayFinished runs.
        eleAnim[eleStayAnimName].time = playTime;
        eleAnim[eleStayAnimName].speed = -1;
        eleAnim.Play(eleStayAnimName);
        StartCoroutine(Wait(playTime, OnStayAnimPlayFinished));
    }


    private void OnStayAnimPlayFinished()
    {
        // Max - curFloorNum is the LED index of the current floor; with Max = 5 and floor 3, that
        // is index 2.
        SetFloorMapHighLight(FloorManager.Instance.MaxFloorNum - curFloorNum);

        if(curFloorNum > 2)
        floorLEDItemParent.rectTransform().anchoredPosition3D = new Vector3(0, (FloorManager.Instance.MaxFloorNum - curFloorNum) * 142);

        eleAnim.Play(eleStopAnimName);

        //没开启随机楼层功能时，楼层光效出来后直接停止播放
        if (!GameFunOption.IsGameFunEnable(GameFunType.Random_Floor))
        {
            if(curFloorNum == _randomFloor)
            {
                isPlayingStopAnim = false;
                PlayEleFadeOutAnim();
            }

            exitBtn.gameObject.SetActive(true);
        }
    }

    private void PlayEleFadeOutAnim()
    {
        isPlayingOutAnim = true;
        // Captured here because the server request goes out only after a wait of the fade-out
        // clip's length.
        curCheckedFloor = curFloorNum;
        exitBtn.gameObject.SetActive(false);
        eleAnim.Play(eleFadeOutAnimName);
        float playTime = GetAnimationClipTime(eleFadeOutAnimName);
        StartCoroutine(Wait(playTime, OnAnimFinished));
    }

    private void OnAnimFinished()
    {
        if (curCheckedFloor != 0)
        {
            FloorNetWork.Instance.CGEnterFloor(HeroProperty.Instance.id, curCheckedFloor, -1);
        }
        else
        {
            // A captured 0 is sent as floor 1, which matches the "1" the setter shows for 0.
            FloorNetWork.Instance.CGEnterFloor(HeroProperty.Instance.id, 1, -1);
        }
    }

    //楼层动画滚动
    private void PlayTweenScrollPos(float value)
    {
        float from = floorLEDItemParent.rectTransform().anchoredPosition3D.y;
        CallBack(from, value);
    }

    private void CallBack(float from, float value)
    {
        // Moves the list up by a hundredth of the total distance every 0.02 s until y reaches
        // value, about 2 s in all; from 0 to 284, each step is 2.84. Nothing moves if y is already
        // at or above value.
        if (floorLEDItemParent.rectTransform().anchoredPosition3D.y < value)
        {
            floorLEDItemParent.rectTransform().anchoredPosition3D += new Vector3(0, (value - from) / 100, 0);
            StartCoroutine(Wait(speedValue, () => { CallBack(from, value); }));
        }
    }

    private void SetFloorMapHighLight(int floorNum)
    {
        for (int i = 0; i < floorLEDItemList.Count; i++)
        {
            // Only the matching LED gets the highlight material; setting null returns the others
            // to the default UI material.
            if (floorNum == i)
                floorLEDItemList[i].floorImg.material = highLightMaterial;
            else
                floorLEDItemList[i].floorImg.material = null;
        }
    }

    private float GetAnimationClipTime(string animName)
    {
        foreach (AnimationState state in eleAnim)
        {
            if (state.name == animName)
                return state.length;
        }
        // Returns 0 when no state has that name, so callers waiting on it run their callback after
        // a zero-length wait.
        return 0;
    }

    /// <summary>
    /// Shared timer for the animation steps and the scroll; each call starts its own coroutine.
    /// </summary>
    private IEnumerator Wait(float time, Action callBack)
    {
        yield return new WaitForSeconds(time);
        if (callBack != null)
        {
            callBack();
        }
    }
}
