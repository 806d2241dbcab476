/*
 * Runs an in-game minimap window that switches between a floor map and a list of floors.
 * OnInitMenu caches UI references from the prefab and registers FloorManager callbacks that
 * refresh the floor rows, gas bars, airdrop icons and banned-stair markers. OnOpened reads the map
 * rectangle size, which GetMiniMapPos uses to convert scene positions into map coordinates, so it
 * has to run before any marker is placed. After that, Update repositions the hero arrow, teammates
 * and airdrop countdowns. The isShowMap property chooses which panel is active, and the gasShow
 * and gasTwinkle flags make sure bar and animation changes happen only on transitions.
 */
using UnityEngine.UI;
using UnityEngine;
using MitaTec;
using System.Collections.Generic;
using System;
public class NewMiniMapWindow :UIWindow
{
    /// <summary>
    /// Holds one teammate marker on the map. The marker is a moving root with three mutually
    /// exclusive icons (direction arrow, aid, dead) and an index label.
    /// </summary>
    class MemPos
    {
        private Transform localTrans;
        private Image arrow;
        private Image dead;
        private Image aid;
        private Text txt;
        public MemPos()
        {
        }
        /// <summary>
        /// The transform must have children named pos, dead, aid and Text, or GetComponent on a
        /// missing child throws. The dead and aid icons start hidden, so the marker first shows
        /// only its arrow.
        /// </summary>
        public void init(Transform trans)
        {
            localTrans = trans;
            arrow = trans.Find("pos").GetComponent<Image>();
            dead = trans.Find("dead").GetComponent<Image>();
            aid = trans.Find("aid").GetComponent<Image>();
            txt = trans.Find("Text").GetComponent<Text>();
            dead.enabled = false;
            aid.enabled = false;
        }
        /// <summary>
        /// Each state shows exactly one of the three icons. Deading shows the aid icon, Dead shows
        /// the dead icon, and Normal or any other state falls through to the arrow.
        /// </summary>
        public void SetState(E_PlayerState state)
        {
            switch(state)
            {
                case E_PlayerState.Deading:
                    arrow.enabled = false;
                    aid.enabled = true;
                    dead.enabled = false;
                    break;
                case E_PlayerState.Dead:
                    dead.enabled = true;
                    arrow.enabled = false;
                    aid.enabled = false;
                    break;
                case E_PlayerState.Normal:
                default:
                    arrow.enabled = true;
                    dead.enabled = false;
                    aid.enabled = false;
                    break;
            }
        }
        /// <summary>
        /// Only the arrow is rotated, so the label and other icons move with the root but stay
        /// upright. The rotation matches the hero arrow: a heading of 0 becomes -90 degrees on z,
        /// and a heading of 90 becomes -180.
        /// </summary>
        public void SetTrans(Vector2 pos, float angle)
        {
            localTrans.localPosition = pos;
            arrow.rectTransform.localRotation = Quaternion.Euler(new Vector3(0, 0, -(angle + 90)));
        }

        public void SetIndex(int index)
        {
            txt.text = index.ToString();
        }
    }


    /// <summary>
    /// Groups the map panel's references. mapRectWidht and mapRectLong are filled in OnOpened and
    /// used as scale factors by GetMiniMapPos.
    /// </summary>
    private class MapPanel
    {
        /// <summary>
        /// banIcon is sized by this constant, and SetBanStairsIcon only marks stairs whose list
        /// index is below it.
        /// </summary>
        public const int MAX_STAIRS = 4;
        public GameObject obj;
        public Image mapIcon;
        public RectTransform mapRect;
        public RectTransform heroPos;
        public MemPos[] memberPos;
        /// <summary>
        /// Set to the map rectangle's sizeDelta truncated to int, for example 399.6 becomes 399.
        /// </summary>
        public int mapRectWidht;
        public int mapRectLong;
        public RectTransform lastGasImg;
        public Text curFloorNumTxt;

        public Transform airDropIconParent;
        public GameObject airDropIconModel;

        public RectTransform[] banIcon = new RectTransform[MAX_STAIRS];
    }
    /// <summary>
    /// Rows in floorInfoList match floors by position: row i shows floor i+1.
    /// </summary>
    private class FloorInfoPanel
    {
        public GameObject obj;
        public Button infoBtn;
        public List<FloorInfoItem> floorInfoList = new List<FloorInfoItem>();
    }
    private class FloorInfoItem
    {
        public GameObject obj;
        public Image gasBg;
        public QTweener gasIconAnim;
        public GameObject zombieBg;
        public GameObject zombieIcon;
        public Text floorNumTxt;
        public Text dropNum;
        public GameObject curFloorIcon;
    }
    private class FloorInfoSmallPanel
    {
        public List<FloorInfoSmallItem> floorInfoSmallItem = new List<FloorInfoSmallItem>();
    }
    /// <summary>
    /// Row i here is paired with row i of FloorInfoPanel.floorInfoList by the refresh loops, so
    /// this list needs at least as many rows.
    /// </summary>
    private class FloorInfoSmallItem
    {
        public GameObject obj;
        public Image gasBg;
        public QTweener gasReadyAnim;
        public FloorNumSallItem gasInfoObj = new FloorNumSallItem();
        public FloorNumSallItem heroPosInfoObj = new FloorNumSallItem();
        public FloorNumSallItem airDropInfoObj = new FloorNumSallItem();
    }
    private class FloorNumSallItem
    {
        public GameObject obj;
        public Text curFloorNumTxt;
    }
    /// <summary>
    /// The bar shown for the current floor's gas: a fill image, a countdown text and an Animation
    /// on the fill image used for blinking.
    /// </summary>
    private class GasSlider
    {
        public GameObject obj;
        public Image slider;
        public Text countDownTxt;
        public Animation gasAnim;
    }

    private MapPanel mapPanel = new MapPanel();
    private FloorInfoPanel floorInfoPanel = new FloorInfoPanel();
    private FloorInfoSmallPanel floorInfoSmallPanel = new FloorInfoSmallPanel();
    private GasSlider gasSlider = new GasSlider();


    public override string GetUIResourcePath()
    {
        return "NewMiniMapWindow";
    }

    private bool _isShowMap;
    /// <summary>
    /// The setter activates exactly one of the two panels. It activates the panel before refreshing
    /// because RefreshMapInfoPanel returns early while the map panel is inactive. Floor rows are
    /// refreshed on every switch, the map only when it becomes visible.
    /// </summary>
    private bool isShowMap
    {
        get { return _isShowMap; }
        set
        {
            _isShowMap = value;
            mapPanel.obj.SetActive(_isShowMap);
            floorInfoPanel.obj.SetActive(!_isShowMap);
            RefreshFloorInfoPanel();
            if (_isShowMap)
            {
                RefreshMapInfoPanel();
            }
        }
    }

    public override void OnInitMenu()
    {
        //初始化地图panel
        mapPanel.obj = TransUIContainer.Find("mapPanel").gameObject;
        // Every path below must exist in the prefab, because Find returns null for a missing child
        // and the following GetComponent call then throws.
        mapPanel.mapIcon = TransUIContainer.Find("mapPanel/map").GetComponent<Image>();
        mapPanel.mapRect = TransUIContainer.Find("mapPanel/map").GetComponent<RectTransform>();
        mapPanel.heroPos = TransUIContainer.Find("mapPanel/heroPos").GetComponent<RectTransform>();
        mapPanel.lastGasImg = TransUIContainer.Find("mapPanel/lastGas").GetComponent<RectTransform>();
        mapPanel.curFloorNumTxt = TransUIContainer.Find("mapPanel/curFloorNum").GetComponent<Text>();

        mapPanel.airDropIconParent = TransUIContainer.Find("mapPanel/airDropIconParent");
        mapPanel.airDropIconModel = TransUIContainer.Find("model/airDropPos").gameObject;
        // Three teammate slots: the prefab children memPos1 to memPos3 go into indices 0 to 2.
        mapPanel.memberPos = new MemPos[3];
        for (int i = 1; i <= 3; ++i)
        {
            mapPanel.memberPos[i - 1] = new MemPos();
            mapPanel.memberPos[i - 1].init(TransUIContainer.Find("mapPanel/memPos" + i));
        }

        // Prefab children ban0 to ban3 fill the MAX_STAIRS banned-stair markers.
        for (int i = 0; i < mapPanel.banIcon.Length; i++)
        {
            mapPanel.banIcon[i] = TransUIContainer.Find("mapPanel/ban" + i).GetComponent<RectTransform>();
        }

        //初始化信息按钮
        floorInfoPanel.obj = TransUIContainer.Find("infoPanel").gameObject;
        floorInfoPanel.infoBtn = TransUIContainer.Find("infoPanel/infoBg").GetComponent<Button>();
        floorInfoPanel.infoBtn.onClick.AddListener(new UnityEngine.Events.UnityAction(this.OnClickInfoBtn));
        var infoParent = TransUIContainer.Find("infoPanel/infoList");
        // One FloorInfoItem is built per child of infoList, in child order, so child order decides
        // which floor each row shows.
        for (int i = 0, count = infoParent.childCount; i < count; i++)
        {
            FloorInfoItem item = new FloorInfoItem();
            var temp = infoParent.GetChild(i).gameObject;
            item.obj = temp;
            item.gasBg = temp.transform.Find("gasBg").GetComponent<Image>();
            item.gasIconAnim = temp.transform.Find("gasIcon").GetComponent<QTweener>();
            item.zombieBg = temp.transform.Find("zombieBg").gameObject;
            item.zombieIcon = temp.transform.Find("zombieIcon").gameObject;
            item.dropNum = temp.transform.Find("dropNum").GetComponent<Text>();
            item.floorNumTxt = temp.transform.Find("floorNum").GetComponent<Text>();
            item.curFloorIcon = temp.transform.Find("curFloor").gameObject;
            floorInfoPanel.floorInfoList.Add(item);
        }

        //初始化小横幅
        var infoSmalllParent = TransUIContainer.Find("floorInfo/infoList");
        // Small banner rows are built the same way from floorInfo/infoList. The refresh loops
        // index them in parallel with the rows above.
        for (int i = 0, count = infoSmalllParent.childCount; i < count; i++)
        {
            FloorInfoSmallItem item = new FloorInfoSmallItem();
            var temp = infoSmalllParent.GetChild(i).gameObject;
            item.obj = temp;
            item.gasBg = temp.transform.Find("gasBg").GetComponent<Image>();
            item.gasReadyAnim = temp.transform.Find("gasReadyBg").GetComponent<QTweener>();
            item.heroPosInfoObj.obj = temp.transform.Find("curFloorInfo/hero").gameObject;
            item.heroPosInfoObj.curFloorNumTxt = temp.transform.Find("curFloorInfo/hero/curFloorNum").GetComponent<Text>();
            item.gasInfoObj.obj = temp.transform.Find("curFloorInfo/gas").gameObject;
            item.gasInfoObj.curFloorNumTxt = temp.transform.Find("curFloorInfo/gas/curFloorNum").GetComponent<Text>();
            item.airDropInfoObj.obj = temp.transform.Find("curFloorInfo/airDrop").gameObject;
            item.airDropInfoObj.curFloorNumTxt = temp.transform.Find("curFloorInfo/airDrop/curFloorNum").GetComponent<Text>();
            floorInfoSmallPanel.floorInfoSmallItem.Add(item);
        }

        //初始化毒气倒计时
        gasSlider.obj = TransUIContainer.Find("gasSlider").gameObject;
        gasSlider.slider = gasSlider.obj.transform.Find("sliderBg/slider").GetComponent<Image>();
        gasSlider.countDownTxt = gasSlider.obj.transform.Find("sliderBg/countDown").GetComponent<Text>();
        gasSlider.gasAnim = gasSlider.slider.gameObject.GetComponent<Animation>();
        // The gas bar starts hidden, which matches gasShow starting false, so the first ShowGasBar
        // really activates it.
        gasSlider.obj.SetActive(false);

        // These are plain assignments, so they replace any handler FloorManager already holds for
        // these callbacks. OnGasStateChanged, by contrast, is added and removed with the window's
        // open and close.
        FloorManager.Instance.OnGasInfoChanged = RefreshFloorInfoPanel;
        FloorManager.Instance.OnDropInfoChanged = RefreshFloorInfoPanel;
        FloorManager.Instance.OnGasRateChanged = RefreshGasUI;
        FloorManager.Instance.OnCurFloorAirDropChanged = CreateAirDropIcon;
        FloorManager.Instance.OnBanStairsChanged = SetBanStairsIcon;

        base.OnInitMenu();
    }

    private void OnClickMapBtn()
    {
        isShowMap = false;
    }
    /// <summary>
    /// The map can only be opened when the current floor differs from the birth floor. On the birth
    /// floor a tip message is shown instead and the list stays visible.
    /// </summary>
    private void OnClickInfoBtn()
    {
        if (FloorManager.Instance.curFloorNum != FloorManager.Instance.birthFloor)
        {
            isShowMap = true;
        }
        else
        {
            TipsManager.Instance.ShowMessageTips(10021);
        }
    }

    /// <summary>
    /// Positions the hero arrow, airdrop icons and teammate markers. It is called every Update and
    /// returns at once before initialisation or while the list panel is shown.
    /// </summary>
    private void RefreshMapInfoPanel()
    {
        if (!IsInited || !mapPanel.obj.activeSelf)
            return;

        UserInfo player = WorldSystem.Instance.GetPlayerSelf();
        FloorInfo curFloorInfo = FloorManager.Instance.curFloorInfo;
        if (player != null && curFloorInfo != null)
        {
            // The hero arrow uses the same mapping and rotation as the teammate markers: heading y
            // plus 90, negated, about z.
            Vector2 pos = GetMiniMapPos(player.m_Instance.transform.position);
            mapPanel.heroPos.localPosition = pos;
            mapPanel.heroPos.localRotation = Quaternion.Euler(new Vector3(0, 0, -(player.m_Instance.transform.rotation.eulerAngles.y + 90)));
        }
        if (curFloorInfo != null)
        {
            // Icons are matched to airdrops by AirDropModelId through airDropIconList, which
            // CreateAirDropIcon builds. An airdrop with no matching icon is skipped, and List.Find
            // returns the first icon when ids repeat.
            for (int i = 0; i < curFloorInfo.airDropList.Count; i++)
            {
                AirDropIconInfo nIconInfo = airDropIconList.Find(p => p.id == curFloorInfo.airDropList[i].AirDropModelId);
                if (nIconInfo != null)
                {
                    // An airdrop in state YiShiQu hides its icon. Any other state shows it at its
                    // mapped position.
                    if (curFloorInfo.airDropList[i].state != AirDropInfoState.YiShiQu)
                    {
                        nIconInfo.rect.gameObject.SetActive(true);
                        Vector2 pos = GetMiniMapPos(curFloorInfo.airDropList[i].airDropPos);
                        nIconInfo.rect.localPosition = pos;

                        // The countdown shows only while leftTimePoint is still ahead of server
                        // time. The seconds are truncated by the int cast: 12.7 seconds left is
                        // shown as 12s.
                        if (curFloorInfo.airDropList[i].leftTimePoint > Singleton<DataInstance>.Instance().serverTime.MillisecondsToDateTime())
                        {
                            nIconInfo.leftTime.gameObject.SetActive(true);
                            var spendTime = curFloorInfo.airDropList[i].leftTimePoint - Singleton<DataInstance>.Instance().serverTime.MillisecondsToDateTime();
                            nIconInfo.leftTime.text = ((int)(spendTime.TotalSeconds)).ToString() + 's';
                        }
                        else
                        {
                            nIconInfo.leftTime.gameObject.SetActive(false);
                        }
                    }
                    else
                    {
                        nIconInfo.rect.gameObject.SetActive(false);
                    }

                }
              

            }
        }

        // Team markers update only when a team exists; otherwise the slots keep their last
        // position.
        if (Singleton<TeamManager>.Instance().MyTeam != null)
        {
            int memIndex = 0;
            for (int i = 0; i < Singleton<TeamManager>.Instance().MyTeam.memberNum; ++i)
            {
                InnerMessage.PlayerInfo info = Singleton<TeamManager>.Instance().MyTeam.memberInfo[i];
                // Skips empty entries and the local hero, so at most the other members use the
                // three slots, filled in order of appearance.
                if (info != null && info.playerID != HeroProperty.Instance.id)
                {
                    CharacterInfo character = WorldSystem.Instance.GetCharacterById(info.playerID);
                    // Members whose character or scene instance isn't loaded get no slot, so later
                    // members move up into lower slot indices.
                    if (character != null
                        && character.m_Instance != null)
                    {
                        Vector2 pos = GetMiniMapPos(character.m_Instance.transform.position);
                        float angle = character.m_Instance.transform.rotation.eulerAngles.y;
                        mapPanel.memberPos[memIndex].SetTrans(pos, angle);
                        mapPanel.memberPos[memIndex].SetState(character.PlayerState);
                        // teamIndex is shown one-based: index 0 is labelled 1.
                        mapPanel.memberPos[memIndex].SetIndex(info.teamIndex + 1);
                        memIndex++;
                    }
                }
            }
            // Unused slots are parked at (-20, 20) with heading 0 instead of being hidden.
            for (int j = memIndex; j < 3; ++j)
            {
                mapPanel.memberPos[j].SetTrans(new Vector2(-20, 20), 0);
            }
        }
    }

    /// <summary>
    /// Links one airdrop model id to its map icon and countdown text.
    /// </summary>
    class AirDropIconInfo
    {
        public int id;
        public RectTransform rect;
        public Text leftTime;
    }
    List<AirDropIconInfo> airDropIconList = new List<AirDropIconInfo>();

    /// <summary>
    /// Rebuilds the icon list for the current floor's airdrops. The list is cleared first so ids
    /// from a previous floor cannot match. With no current floor, the list stays empty and no
    /// children are produced.
    /// </summary>
    private void CreateAirDropIcon()
    {
        airDropIconList.Clear();
        FloorInfo curFloorInfo = FloorManager.Instance.curFloorInfo;
        if (curFloorInfo != null)
            mapPanel.airDropIconParent.SetTransformChildItem(mapPanel.airDropIconModel, curFloorInfo.airDropList.Count, SetAirDropItem);
    }

    /// <summary>
    /// Records the given object as the icon for airdrop number index. The object needs a child
    /// named leftTime with a Text component.
    /// </summary>
    private void SetAirDropItem(GameObject obj, int index)
    {
        FloorInfo curFloorInfo = FloorManager.Instance.curFloorInfo;
        if (curFloorInfo != null)
        {
            AirDropIconInfo nIconInfo = new AirDropIconInfo();
            nIconInfo.id = curFloorInfo.airDropList[index].AirDropModelId;
            nIconInfo.rect = obj.GetComponent<RectTransform>();
            nIconInfo.leftTime = obj.transform.Find("leftTime").GetComponent<Text>();
            airDropIconList.Add(nIconInfo);
        }
    }


    /// <summary>
    /// Converts a scene position to map-panel coordinates. Scene z maps to map x and scene x maps
    /// to negated map y, each scaled by the map rectangle over the floor size. Example: map 400 by
    /// 300, floor 200 by 150, scene (x 25, z 50) gives (100, -50). With no current floor it returns
    /// (0, 0).
    /// </summary>
    private Vector2 GetMiniMapPos(Vector3 scenePos)
    {
        FloorInfo info = FloorManager.Instance.curFloorInfo;
        if (info != null)
        {
            var x = (scenePos.z * mapPanel.mapRectWidht) / info.floorWidth;
            var y = (scenePos.x * mapPanel.mapRectLong) / info.floorLong;
            return new Vector2(x, -y);
        }
        return Vector2.zero;
    }


    /// <summary>
    /// The last-gas overlay is visible only while FloorManager is refreshing the last gas and its
    /// centre floor is the floor the player is on. Every other case hides it.
    /// </summary>
    public void SetLastGasMapVisible()
    {
        if (FloorManager.Instance == null)
            return;

        if (FloorManager.Instance.isRefreshLastGas)
        {
            if (FloorManager.Instance.centerGasFloorNum == FloorManager.Instance.curFloorNum)
            {
                mapPanel.lastGasImg.gameObject.SetActive(true);
            }
            else
            {
                mapPanel.lastGasImg.gameObject.SetActive(false);
            }
        }
        else
        {
            mapPanel.lastGasImg.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Does nothing unless the overlay is visible, so SetLastGasMapVisible must have shown it
    /// first. The width scales the range by mapRectLong over floorLong, as GetMiniMapPos does for
    /// map y: range 50 on a 150-long floor with a 300-tall map gives 100. The height is fixed at
    /// 500.
    /// </summary>
    public void SetLastGasMapInfo(Vector3 point, float rangeValue)
    {
        if (!IsInited || !mapPanel.lastGasImg.gameObject.activeSelf)
            return;
        FloorInfo info = FloorManager.Instance.curFloorInfo;
        if (info != null)
        {
            Vector2 pos = GetMiniMapPos(point);
            float width = (rangeValue * mapPanel.mapRectLong) / info.floorLong;
            mapPanel.lastGasImg.localPosition = pos;
            mapPanel.lastGasImg.sizeDelta = new Vector2(width, 500);
        }
    }

    /// <summary>
    /// Refreshes both the large floor list and the small banners.
    /// </summary>
    private void RefreshFloorInfoPanel()
    {
        if (!IsInited)
            return;
        for (int i = 0; i < floorInfoPanel.floorInfoList.Count; i++)
        {
            var info = floorInfoPanel.floorInfoList[i];
            var info1 = floorInfoSmallPanel.floorInfoSmallItem[i];
            // Rows outside the range from MinFloorNum to MaxFloorNum are deactivated. With a
            // minimum of 2 and a maximum of 4, rows 1 to 3 are shown and rows 0 and 4 hidden.
            bool isHidden = (i > FloorManager.Instance.MaxFloorNum - 1) || (i < FloorManager.Instance.MinFloorNum - 1);
            info.obj.SetActive(!isHidden);
            FloorInfo floorInfo = null;
            if (!isHidden)
            {
                floorInfo = FloorManager.Instance.GetFloorInfo(i + 1);
                // A floor inside the range that FloorManager has no info for stays active but is
                // cleared as if hidden.
                if (floorInfo == null)
                    isHidden = true;
            }
            if (!isHidden)
            {
                // The lists label floors by floorName with an F suffix. The map panel's own label
                // uses floorNum.
                info.floorNumTxt.text = floorInfo.floorName + "F";
                if (floorInfo.isShowAirDrop)
                {
                    info1.airDropInfoObj.obj.SetActive(true);
                    info1.airDropInfoObj.curFloorNumTxt.text = floorInfo.floorName + "F";
                }
                else
                {
                    info1.airDropInfoObj.obj.SetActive(false);
                }


                if (floorInfo.isShowGasFloor)
                {
                    info1.gasInfoObj.obj.SetActive(true);
                    info1.gasInfoObj.curFloorNumTxt.text = floorInfo.floorName + "F";
                }
                else
                {
                    info1.gasInfoObj.obj.SetActive(false);
                }

                if (floorInfo.isZombie)
                {
                    info.zombieBg.SetActive(true);
                    info.zombieIcon.SetActive(true);
                }
                else
                {
                    info.zombieBg.SetActive(false);
                    info.zombieIcon.SetActive(false);
                }
                // The current-floor marker and the hero banner show only on the row whose floorNum
                // equals the current floor's. With no current floor, no row is marked.
                if (FloorManager.Instance.curFloorInfo != null)
                {
                    if (floorInfo.floorNum == FloorManager.Instance.curFloorInfo.floorNum)
                    {
                        info.curFloorIcon.SetActive(true);
                        info1.heroPosInfoObj.obj.SetActive(true);
                        info1.heroPosInfoObj.curFloorNumTxt.text = floorInfo.floorName + "F";
                    }
                    else
                    {
                        info.curFloorIcon.SetActive(false);
                        info1.heroPosInfoObj.obj.SetActive(false);
                    }
                }
                else
                {
                    info.curFloorIcon.SetActive(false);
                    info1.heroPosInfoObj.obj.SetActive(false);
                }
                // The drop count comes from floorInfo.dropNum. Hidden rows get an empty string
                // instead.
                info.dropNum.text = floorInfo.dropNum.ToString();
            }
            else
            {
                info.dropNum.text = string.Empty;
                info.curFloorIcon.SetActive(false);
                info.zombieBg.SetActive(false);
                info.zombieIcon.SetActive(false);

                info1.heroPosInfoObj.obj.SetActive(false);
                info1.gasInfoObj.obj.SetActive(false);
                info1.airDropInfoObj.obj.SetActive(false);
            }
        }
    }


    /// <summary>
    /// Applies each floor's gas state to both row lists, then drives the gas bar from the current
    /// floor's state. Rows are selected and hidden the same way as in RefreshFloorInfoPanel.
    /// </summary>
    private void RefreshGasUI()
    {
        if (!IsInited)
            return;
        for (int i = 0; i < floorInfoPanel.floorInfoList.Count; i++)
        {
            var info = floorInfoPanel.floorInfoList[i];
            var info1 = floorInfoSmallPanel.floorInfoSmallItem[i];
            bool show = (i > FloorManager.Instance.MaxFloorNum - 1) || (i < FloorManager.Instance.MinFloorNum - 1);
            info.obj.SetActive(!show);
            FloorInfo floorInfo = null;
            if (!show)
            {
                floorInfo = FloorManager.Instance.GetFloorInfo(i + 1);
                if (floorInfo == null)
                    show = true;
            }
            if (!show)
            {
                GasState state = floorInfo.curGasState;
                // A state not listed here leaves the row's fill and tweens as they were.
                switch (state)
                {
                    // No gas: both fills are empty and both tweens are stopped and hidden.
                    case GasState.empty:
                        info.gasBg.fillAmount = 0;
                        info1.gasBg.fillAmount = 0;
                        info1.gasReadyAnim.gameObject.SetActive(false);
                        info1.gasReadyAnim.enabled = false;
                        info.gasIconAnim.gameObject.SetActive(false);
                        info.gasIconAnim.enabled = false;
                        break;
                    // Gas announced: fills stay empty while both tweens play from the start.
                    case GasState.ready:
                        info.gasBg.fillAmount = 0;
                        info1.gasBg.fillAmount = 0;
                        info.gasIconAnim.gameObject.SetActive(true);
                        info.gasIconAnim.enabled = true;
                        info.gasIconAnim.Play(0);
                        info1.gasReadyAnim.gameObject.SetActive(true);
                        info1.gasReadyAnim.enabled = true;
                        info1.gasReadyAnim.Play(0);
                        break;
                    // Countdown running: fill follows gasReadyTimeRote. For the top floor the
                    // banner fills from origin 1, otherwise from origin 0.
                    case GasState.begin:
                        if (floorInfo.isTopFloor)
                            info1.gasBg.fillOrigin = 1;
                        else
                            info1.gasBg.fillOrigin = 0;
                        info.gasBg.fillAmount = floorInfo.gasReadyTimeRote;
                        info1.gasBg.fillAmount = floorInfo.gasReadyTimeRote;
                        info.gasIconAnim.gameObject.SetActive(true);
                        info.gasIconAnim.enabled = true;
                        info.gasIconAnim.Play(0);
                        info1.gasReadyAnim.gameObject.SetActive(true);
                        info1.gasReadyAnim.enabled = true;
                        info1.gasReadyAnim.Play(0);
                        break;
                    // Every fog level gives a full fill. The tweens are reset and disabled,
                    // leaving a static icon rather than an animated one.
                    case GasState.bio_fog_new_slight:
                    case GasState.bio_fog_new_low:
                    case GasState.bio_fog_new_mid:
                    case GasState.bio_fog_new_high:
                    case GasState.bio_fog_new_veryhigh:
                        info.gasBg.fillAmount = 1;
                        info1.gasBg.fillAmount = 1;
                        info.gasIconAnim.gameObject.SetActive(true);
                        info.gasIconAnim.Reset(0);
                        info.gasIconAnim.enabled = false;
                        info1.gasReadyAnim.gameObject.SetActive(true);
                        info1.gasReadyAnim.Reset(0);
                        info1.gasReadyAnim.enabled = false;
                        break;
                }
            }
            else
            {
                info.gasBg.fillAmount = 0;
                info1.gasBg.fillAmount = 0;
                info.gasIconAnim.gameObject.SetActive(false);
                info.gasIconAnim.enabled = false;
                info1.gasReadyAnim.gameObject.SetActive(false);
                info1.gasReadyAnim.enabled = false;
            }
            if (floorInfo != null)
            {
                // Only the current floor's row controls the gas bar.
                if (floorInfo.floorNum == FloorManager.Instance.curFloorNum)
                {
                    if (!show)
                    {
                        switch (floorInfo.curGasState)
                        {
                            case GasState.empty:
                            case GasState.ready:
                                HidenGasBar();
                                break;
                            // During the countdown, any blinking is stopped first, then the bar is
                            // shown with the remaining seconds. ToString("F0") rounds, so 12.7 is
                            // shown as 13s.
                            case GasState.begin:
                                EndGasTwinkle();
                                ShowGasBar();
                                gasSlider.slider.fillAmount = floorInfo.gasReadyTimeRote;
                                gasSlider.countDownTxt.text = floorInfo.gasReadyTime.ToString("F0") + 's';
                                break;
                            case GasState.bio_fog_new_slight:
                            case GasState.bio_fog_new_low:
                            case GasState.bio_fog_new_mid:
                            case GasState.bio_fog_new_high:
                            // Once fog is present, the countdown text is hidden, the bar is full
                            // and it blinks.
                            case GasState.bio_fog_new_veryhigh:
                                gasSlider.countDownTxt.gameObject.SetActive(false);
                                gasSlider.slider.fillAmount = 1;
                                SetGasTwinkle();
                                break;
                        }
                    }
                    else
                    {
                        HidenGasBar();
                    }
                }
            }
        }

    }

    /// <summary>
    /// Handler added in OnOpened. A gas state change on the current floor switches the bar to its
    /// full, blinking form. Changes on other floors are ignored.
    /// </summary>
    public void OnGasRefresh(int floorNum)
    {
        if (FloorManager.Instance.curFloorInfo != null &&
            FloorManager.Instance.curFloorInfo.floorNum == floorNum)
        {
            if (gasSlider != null)
            {
                gasSlider.countDownTxt.gameObject.SetActive(false);
                gasSlider.slider.fillAmount = 1;
                SetGasTwinkle();
            }
        }
    }

    /// <summary>
    /// gasShow and gasTwinkle record what the bar is doing, so the methods below act only on a real
    /// change. Repeated calls from every refresh therefore do not restart the Animation or toggle
    /// the object again.
    /// </summary>
    private bool gasShow;
    private bool gasTwinkle;
    private void HidenGasBar()
    {
        if (gasShow)
        {
            gasShow = false;
            gasSlider.obj.SetActive(false);
        }
    }

    private void ShowGasBar()
    {
        if (!gasShow)
        {
            gasShow = true;
            gasSlider.obj.SetActive(true);
        }
    }

    /// <summary>
    /// Starts the blink once and hides the countdown text. Later calls do nothing until
    /// EndGasTwinkle clears the flag.
    /// </summary>
    private void SetGasTwinkle()
    {
        if (!gasTwinkle)
        {
            gasTwinkle = true;
            gasSlider.gasAnim.enabled = true;
            gasSlider.gasAnim.Play();
            gasSlider.countDownTxt.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Stops and disables the blink animation, puts the slider colour back to white and shows the
    /// countdown text again. It does nothing if no blink is running.
    /// </summary>
    private void EndGasTwinkle()
    {
        if (gasTwinkle)
        {
            gasTwinkle = false;
            gasSlider.gasAnim.Stop();
            gasSlider.gasAnim.enabled = false;
            gasSlider.slider.color = Color.white;
            gasSlider.countDownTxt.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Refreshes the map each time it is called. RefreshMapInfoPanel's guard makes it do nothing
    /// while the list panel is open.
    /// </summary>
    private void Update()
    {
        RefreshMapInfoPanel();
    }

    /// <summary>
    /// Needs a current floor. Both this method and SetMapFloorNum are only called from OnOpened
    /// after that check.
    /// </summary>
    private void SetMapIcon()
    {
        mapPanel.mapIcon.SetIcon(FloorManager.Instance.curFloorInfo.mapIconPath, true);
    }
    private void SetMapFloorNum()
    {
        mapPanel.curFloorNumTxt.text = FloorManager.Instance.curFloorInfo.floorNum.ToString() + "F";
    }

    /// <summary>
    /// All four markers are hidden first, so stairs that became active lose their marker. Markers
    /// are tied to the stair's position in the transmit-point list, and stairs at index MAX_STAIRS
    /// or beyond get none.
    /// </summary>
    private void SetBanStairsIcon()
    {
        if (!IsInited)
            return;
        List<StairsSprite> stairsList = TransmitPointManager.Instance.GetAllTranspoint<StairsSprite>();
        for (int i = 0; i < MapPanel.MAX_STAIRS; i++)
        {
            mapPanel.banIcon[i].gameObject.SetActive(false);
        }
        for (int i = 0; i < stairsList.Count; i++)
        {
            var stairs = stairsList[i];
            if (stairs != null)
            {
                if (!stairs.IsActive && i < MapPanel.MAX_STAIRS)
                {
                    mapPanel.banIcon[i].gameObject.SetActive(true);
                    Vector2 pos = GetMiniMapPos(stairs.ShowMiniMapPos);
                    mapPanel.banIcon[i].localPosition = pos;
                }
            }
        }
    }

    /// <summary>
    /// The map size is read first because every later step that places a marker goes through
    /// GetMiniMapPos. Setting isShowMap last shows the map panel and triggers a full floor-list and
    /// map refresh.
    /// </summary>
    protected override void OnOpened()
    {
        mapPanel.mapRectWidht = (int) mapPanel.mapRect.sizeDelta.x;
        mapPanel.mapRectLong = (int) mapPanel.mapRect.sizeDelta.y;
        if (FloorManager.Instance.curFloorInfo != null)
        {
            SetMapIcon();
            SetMapFloorNum();
            CreateAirDropIcon();
            SetBanStairsIcon();
        }

        RefreshGasUI();
        SetLastGasMapVisible();
        base.OnOpened();
        this.isShowMap = true;
        // Added on every open and removed in OnClosed, so each open needs a matching close or
        // OnGasRefresh would be registered twice.
        FloorManager.Instance.OnGasStateChanged += OnGasRefresh;
    }

    /// <summary>
    /// Removes the handler added in OnOpened. The callbacks assigned in OnInitMenu stay in place
    /// after closing.
    /// </summary>
    protected override void OnClosed()
    {
        base.OnClosed();
        FloorManager.Instance.OnGasStateChanged -= OnGasRefresh;
    }
}
