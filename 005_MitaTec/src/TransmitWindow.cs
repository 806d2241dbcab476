/*
 * Floor-travel menu with two panels: an elevator grid listing every floor, and a stairs panel with
 * up and down buttons. Choosing a floor sends FloorNetWork.CGEnterFloor with the target floor and
 * an entry number, then closes the window. Guide mode swaps the elevator grid for a two-item
 * tutorial layout, where clicks post a notification instead of a request. Panel widgets are looked
 * up once in OnInitMenu. Button listeners are rebound on each open, because the lambdas capture
 * the elevator or stairs number.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 传送楼层窗口.
/// </summary>
public class TransmitWindow : UIWindow
{
    /// <summary>
    /// References for the elevator panel: card counter, floor grid and the template item the grid
    /// is filled from.
    /// </summary>
    private class FloorPanel
    {
        public GameObject obj;
        public GameObject eleCardObj;
        public Text eleCardNumTxt;
        public GridLayoutGroup gird;
        public GameObject model;
    }

    /// <summary>
    /// References for the stairs panel's up and down buttons and their labels.
    /// </summary>
    private class StairsPanel
    {
        public GameObject obj;
        public Button upStairsBtn;
        public Text upStairsTxt;
        public Button DownStairsBtn;
        public Text downStairsTxt;
    }

    FloorPanel eleFloorPanel = new FloorPanel();
    StairsPanel stairsFloorPanel = new StairsPanel();

    /// <summary>
    /// Set by callers before opening. It changes how RefreshElevatorPanel, SetEleFloorItem and
    /// OnClickEleFloorBtn behave.
    /// </summary>
    bool _guideMode = false;
    public bool GuideMode
    {
        set { _guideMode = value; }
        get { return _guideMode; }
    }

    public override string GetUIResourcePath()
    {
        return "TransmitWindow";
    }

    /// <summary>
    /// Looks up every panel widget by hierarchy path once, so the later refresh methods can use the
    /// cached references.
    /// </summary>
    public override void OnInitMenu()
    {
        eleFloorPanel.obj = TransUIContainer.Find("eleFloorPanel").gameObject;
        eleFloorPanel.eleCardObj = TransUIContainer.Find("eleFloorPanel/eleCardNum").gameObject;
        eleFloorPanel.eleCardNumTxt = TransUIContainer.Find("eleFloorPanel/eleCardNum/eleCardNum").GetComponent<Text>();
        eleFloorPanel.gird = TransUIContainer.Find("eleFloorPanel/floorList").GetComponent<GridLayoutGroup>();

        eleFloorPanel.model = TransUIContainer.Find("model/eleFloorModel").gameObject;

        stairsFloorPanel.obj = TransUIContainer.Find("stairsFloorPanel").gameObject;
        stairsFloorPanel.upStairsBtn = TransUIContainer.Find("stairsFloorPanel/floorList/stairsFloorUp/bg").GetComponent<Button>();
        stairsFloorPanel.upStairsTxt = TransUIContainer.Find("stairsFloorPanel/floorList/stairsFloorUp/bg/floorNum").GetComponent<Text>();
        stairsFloorPanel.DownStairsBtn = TransUIContainer.Find("stairsFloorPanel/floorList/stairsFloorDown/bg").GetComponent<Button>();
        stairsFloorPanel.downStairsTxt = TransUIContainer.Find("stairsFloorPanel/floorList/stairsFloorDown/bg/floorNum").GetComponent<Text>();

        base.OnInitMenu();
    }

    /// <summary>
    /// Asks for the floor above the player's, passing the stairs number through; with no player or
    /// a player not in normal state it returns and the window stays open.
    /// </summary>
    void OnClickUpStairsBtn(int stairsNum)
    {
        MitaTec.UserInfo userInfo = MitaTec.WorldSystem.Instance.GetPlayerSelf();
        if (userInfo == null || !userInfo.IsNormal())
        {
            return;
        }
        FloorNetWork.Instance.CGEnterFloor(userInfo.GetId(), userInfo.Floor + 1, stairsNum);
        Close();
    }

    /// <summary>
    /// Same as the up handler, but asks for the floor below.
    /// </summary>
    void OnClickDownStairsBtn(int stairsNum)
    {
        MitaTec.UserInfo userInfo = MitaTec.WorldSystem.Instance.GetPlayerSelf();
        if (userInfo == null || !userInfo.IsNormal())
        {
            return;
        }
        FloorNetWork.Instance.CGEnterFloor(userInfo.GetId(), userInfo.Floor - 1, stairsNum);
        Close();
    }

    /// <summary>
    /// Shows only the elevator panel and rebuilds its grid for this elevator.
    /// </summary>
    public void OpenElevatorFloor(int elevatorNum)
    {
        Open();
        stairsFloorPanel.obj.SetActive(false);
        eleFloorPanel.obj.SetActive(true);
        RefreshElevatorPanel(elevatorNum);
    }

    /// <summary>
    /// Guide mode hides the card count and fills just two items. Otherwise the grid gets one item
    /// per floor up to MaxFloorNum, and each item is set up through SetEleFloorItem with its index.
    /// </summary>
    void RefreshElevatorPanel(int elevatorNum)
    {
        if (GuideMode)
        {
            eleFloorPanel.eleCardObj.SetActive(false);
            eleFloorPanel.gird.SetGridlayoutChildItem(eleFloorPanel.model, 2, (GameObject a, int b) =>
            {
                SetEleFloorItem(a, b, elevatorNum);
            });
        }
        else
        {
            eleFloorPanel.eleCardObj.SetActive(true);
            eleFloorPanel.eleCardNumTxt.text = BagManager.Instance.eleCardNum.ToString();

			eleFloorPanel.gird.SetGridlayoutChildItem(eleFloorPanel.model, FloorManager.Instance.MaxFloorNum, (GameObject a, int b) =>
			{
				SetEleFloorItem(a, b, elevatorNum);
			});
        }
    }

    /// <summary>
    /// Labels item index as floor index + 1, binds its click and decides whether it is clickable.
    /// </summary>
    void SetEleFloorItem(GameObject obj, int index, int elevatorNum)
    {
        Text floorNum = obj.transform.Find("floorNum").GetComponent<Text>();

        if (GuideMode)
        {
            floorNum.text = GetFloorName(index + 1);
        }
        else
        {
            floorNum.text = (index + 1).ToString();
        }
        Button bg = obj.transform.Find("bg").GetComponent<Button>();
        // Items are rebound on every refresh. Clearing old listeners first keeps one click from
        // firing once per earlier refresh.
        bg.onClick.RemoveAllListeners();
        bg.onClick.AddListener(() => { 
            OnClickEleFloorBtn(elevatorNum, index + 1);
        });

        MitaTec.UserInfo userInfo = MitaTec.WorldSystem.Instance.GetPlayerSelf();

        #region Guide Elevator

        if (GuideMode)
        {
            bg.interactable = index == 1;//1表示楼层B1
            if (bg.interactable)
            {
                // Adds the tutorial highlight as a child of the one clickable button, at 0.6
                // scale.
                GameObject refGo = LoadManager.Instance.LoadWindow("Tutorial_RemindLight");
                GameObject go1 = GameObject.Instantiate(refGo) as GameObject;
                go1.name = refGo.name;
                go1.transform.SetParent(bg.transform, false);
                go1.transform.localScale = Vector3.one * 0.6f;
            }
            return;
        }

        #endregion Guide

        // Outside guide mode only the player's current floor is disabled.
        if (userInfo.Floor == (index + 1))
        {
            bg.interactable = false;
        }
        else
        {
            bg.interactable = true;
        }
    }

    void OnClickEleFloorBtn( int elevatorNum, int floorNum)
    {
        // Guide clicks report the floor through a notification and leave the window open.
        if (GuideMode)
        {
            NotificationCenter.Instance.postNotification("GUIDE_CLICK_ELEVATOR_NUM", floorNum);
            return;
        }
        if (BagManager.Instance.eleCardNum > 0)
        {
            MitaTec.UserInfo userInfo = MitaTec.WorldSystem.Instance.GetPlayerSelf();
            if (userInfo == null || !userInfo.IsNormal())
            {
                return;
            }
            // The request uses the elevator number plus 4 as the entry number.
            FloorNetWork.Instance.CGEnterFloor(userInfo.GetId(), floorNum, elevatorNum + 4);
        }
        else
        {
            // Close still runs after this tip, so the window closes even when there is no elevator
            // card.
            TipsManager.Instance.ShowMessageTips(10012);
        }
        Close();
    }

    /// <summary>
    /// Maps tutorial floor numbers to labels: 1 is B2, 2 is B1, and higher values drop by two, so 3
    /// gives "1" and 5 gives "3".
    /// </summary>
    private string GetFloorName(int index)
    {
        string floorInfo = string.Empty;

        switch (index)
        {
            case 1:
                {
                    floorInfo = "B2";
                    break;
                }
            case 2:
                {
                    floorInfo = "B1";
                    break;
                }
            default:
                {
                    floorInfo = (index - 2).ToString();
                    break;
                }
        }

        return floorInfo;
    }

    /// <summary>
    /// Shows only the stairs panel and sets its buttons for this stairs number.
    /// </summary>
    public void OpenStairsFloor(int stairsNum)
    {
        Open();
        stairsFloorPanel.obj.SetActive(true);
        eleFloorPanel.obj.SetActive(false);
        RefreshStairsPanel(stairsNum);
    }

    void RefreshStairsPanel(int stairsNum)
    {
        MitaTec.UserInfo userInfo = MitaTec.WorldSystem.Instance.GetPlayerSelf();
        // In zombie mode only the down button shows. Its text depends on whether the player is at
        // or below MinFloorNum.
        if (Singleton<DataInstance>.Instance().isZombieMode())
        {
            stairsFloorPanel.upStairsBtn.gameObject.SetActive(false);
            stairsFloorPanel.DownStairsBtn.gameObject.SetActive(true);
            if (userInfo.Floor <= FloorManager.Instance.MinFloorNum)
            {
                stairsFloorPanel.downStairsTxt.text = I18NManager.Instance.GetI18NStringById(10052);
            }
            else
            {
                stairsFloorPanel.downStairsTxt.text = I18NManager.Instance.GetI18NStringById(10178);
            }
        }
        else
        {
            // Otherwise a player at the lowest floor only gets up and one at the top only gets
            // down. For example, with floors 1 to 5, a player on 3 sees both buttons.
            if (userInfo.Floor <= FloorManager.Instance.MinFloorNum)
            {
                stairsFloorPanel.upStairsBtn.gameObject.SetActive(true);
                stairsFloorPanel.DownStairsBtn.gameObject.SetActive(false);
                stairsFloorPanel.upStairsTxt.text = I18NManager.Instance.GetI18NStringById(10177);
            }
            else if (userInfo.Floor >= FloorManager.Instance.MaxFloorNum)
            {
                stairsFloorPanel.upStairsBtn.gameObject.SetActive(false);
                stairsFloorPanel.DownStairsBtn.gameObject.SetActive(true);
                stairsFloorPanel.downStairsTxt.text = I18NManager.Instance.GetI18NStringById(10178);
            }
            else
            {
                stairsFloorPanel.upStairsBtn.gameObject.SetActive(true);
                stairsFloorPanel.DownStairsBtn.gameObject.SetActive(true);
                stairsFloorPanel.upStairsTxt.text = I18NManager.Instance.GetI18NStringById(10177);
                stairsFloorPanel.downStairsTxt.text = I18NManager.Instance.GetI18NStringById(10178);
            }
        }
        // Listeners are rebound on every open so the captured stairs number matches the current
        // one.
        stairsFloorPanel.upStairsBtn.onClick.RemoveAllListeners();
        stairsFloorPanel.upStairsBtn.onClick.AddListener(() => { OnClickUpStairsBtn(stairsNum); });

        stairsFloorPanel.DownStairsBtn.onClick.RemoveAllListeners();
        stairsFloorPanel.DownStairsBtn.onClick.AddListener(() => { OnClickDownStairsBtn(stairsNum); });
    }

    protected override void OnOpened()
    {

        base.OnOpened();
    }

    protected override void OnClosed()
    {

        base.OnClosed();
    }
}
