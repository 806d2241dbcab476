/*
 * Leaderboard window where three left toggles choose what is ranked (match count, survival time,
 * kills) and three top toggles choose the period (day, week, season). Each choice is folded into
 * one integer rank type and sent as a request through the RankingListQuery singleton, which raises
 * onReceiveRankInfo once a reply is complete. The reply handler drops any reply whose type no
 * longer matches the current toggles, keeps the latest one in tempRankInfo, and rebuilds the grid
 * rows and the player's own row from it. The subscription made in OnInitMenu is removed in
 * OnDestroyUIContainer.
 */
using System;
using PlayerMessage;
using UnityEngine;
using UnityEngine.UI;

public class RankingListWindow : UIWindow
{
    /// <summary>
    /// Declaration order matters because these values are multiplied into the rank type sent with
    /// each request, so reordering or inserting members changes every request.
    /// </summary>
    enum ContentType
    {
        GameCount,  //对战场数
        Survive,  //生存时间
        Kill  //杀敌数
    }

    /// <summary>
    /// Also order-sensitive, since each value is added as the column within its content row of rank
    /// types.
    /// </summary>
    enum RangeType
    {
        day,  //日
        week,  //周
        Season  //赛季
    }

    class LeftRankTgl
    {
        public Toggle gameCountTgl;  //对战场数
        public Toggle surviveTgl;  //生存时间
        public Toggle killTgl;  //杀敌数
    }

    class TopRangeTgl
    {
        public Toggle dayTgl;  //日
        public Toggle weekTgl;  //周
        public Toggle seasonTgl;  //赛季
    }

    class RankListPanel
    {
        //右半边

        public GridLayoutGroup rankGrid;  //排行列表
        public GameObject rankModel;  //模型

        //底部自己的排名情况

        public GameObject selfObj;
        public Text selfRankTxt;
        public Text selfNameTxt;
        public Text selfValueTxt;
    }

    private ContentType _mCurContentType;  //当前显示的页签类型
    /// <summary>
    /// The setter queries only when the value actually changes, so assigning the current type again
    /// sends no request from here.
    /// </summary>
    private ContentType mCurContentType
    {
        get { return _mCurContentType; }
        set
        {
            ContentType temp = _mCurContentType;
            _mCurContentType = value;
            if (temp != value)
            {
                QueryRankInfo();
            }
        }
    }

    /// <summary>
    /// Because this starts at Season, switching the day toggle on during init counts as a change,
    /// and the setter queries.
    /// </summary>
    private RangeType _mCurRangeType = RangeType.Season;  //当前显示的范围类型 默认赛季
    private RangeType mCurRangeType
    {
        get
        {
            return _mCurRangeType;
        }
        set
        {
            RangeType temp = _mCurRangeType;
            _mCurRangeType = value;
            if (temp != value)
            {
                QueryRankInfo();
            }
        }
    }

    private Button closeBtn;

    LeftRankTgl leftRankTgl = new LeftRankTgl();
    TopRangeTgl topRangeTgl = new TopRangeTgl();
    RankListPanel rankListPanel = new RankListPanel();

    public override string GetUIResourcePath()
    {
        return "RankingListWindow";
    }

    public override void OnInitMenu()
    {
        // All lookups use fixed child paths of the window prefab; a renamed node makes Find return
        // null and the chained GetComponent call throw.
        closeBtn = TransUIContainer.Find("tittle/returnBtn").GetComponent<Button>();
        closeBtn.onClick.AddListener(OnClickCloseBtn);

        //左半边页签

        leftRankTgl.gameCountTgl = TransUIContainer.Find("left/tglListPanel/Viewport/Content/GameCount").GetComponent<Toggle>();
        leftRankTgl.gameCountTgl.onValueChanged.AddListener(OnValueChangedGameCountTgl);

        leftRankTgl.surviveTgl = TransUIContainer.Find("left/tglListPanel/Viewport/Content/Survive").GetComponent<Toggle>();
        leftRankTgl.surviveTgl.onValueChanged.AddListener(OnValueChangedSurviveTgl);

        leftRankTgl.killTgl = TransUIContainer.Find("left/tglListPanel/Viewport/Content/Kill").GetComponent<Toggle>();
        leftRankTgl.killTgl.onValueChanged.AddListener(OnValueChangedKillTgl);

        topRangeTgl.dayTgl = TransUIContainer.Find("tittle/rangeList/day").GetComponent<Toggle>();
        topRangeTgl.dayTgl.onValueChanged.AddListener(OnValueChangedDayTgl);

        topRangeTgl.weekTgl = TransUIContainer.Find("tittle/rangeList/week").GetComponent<Toggle>();
        topRangeTgl.weekTgl.onValueChanged.AddListener(OnValueChangedWeekTgl);

        topRangeTgl.seasonTgl = TransUIContainer.Find("tittle/rangeList/Season").GetComponent<Toggle>();
        topRangeTgl.seasonTgl.onValueChanged.AddListener(OnValueChangedSeasonTgl);


        rankListPanel.rankGrid = TransUIContainer.Find("Center/rankList/Viewport/Content").GetComponent<GridLayoutGroup>();
        rankListPanel.rankModel = TransUIContainer.Find("model/rankModel").gameObject;

        rankListPanel.selfObj = TransUIContainer.Find("Center/self").gameObject;

        rankListPanel.selfRankTxt = TransUIContainer.Find("Center/self/rank").GetComponent<Text>();
        rankListPanel.selfNameTxt = TransUIContainer.Find("Center/self/name").GetComponent<Text>();
        rankListPanel.selfValueTxt = TransUIContainer.Find("Center/self/Value").GetComponent<Text>();


        //由于排行榜数据过大 消息会分成多条发过来 统一合并到RankingListQuery里 等全部消息接收完后 回调给ui
        RankingListQuery.GetInstance().onReceiveRankInfo += OnReceiveRankInfo;


        // Setting isOn raises onValueChanged only if the toggle was off, so these lines may not
        // reach the handlers; the explicit query below ensures a first request either way.
        leftRankTgl.gameCountTgl.isOn = true;
        topRangeTgl.dayTgl.isOn = true;

        //进来默认打开的会触发
        QueryRankInfo();


        base.OnInitMenu();
    }

    private void OnClickCloseBtn()
    {
        Close();
    }

    private void OnValueChangedGameCountTgl(bool ison)
    {
        if (ison)
        {
            // This queries even when the setter did not, for example on init, when GameCount is
            // already the stored default.
            mCurContentType = ContentType.GameCount;
            QueryRankInfo();
        }
    }

    private void OnValueChangedSurviveTgl(bool ison)
    {
        if (ison)
        {
            mCurContentType = ContentType.Survive;
            QueryRankInfo();
        }
    }

    private void OnValueChangedKillTgl(bool ison)
    {
        if (ison)
        {
            mCurContentType = ContentType.Kill;
            QueryRankInfo();
        }
    }

    private void OnValueChangedDayTgl(bool ison)
    {
        if (ison)
        {
            mCurRangeType = RangeType.day;
            QueryRankInfo();
        }
    }

    private void OnValueChangedWeekTgl(bool ison)
    {
        if (ison)
        {
            mCurRangeType = RangeType.week;
            QueryRankInfo();
        }
    }

    private void OnValueChangedSeasonTgl(bool ison)
    {
        if (ison)
        {
            mCurRangeType = RangeType.Season;
            QueryRankInfo();
        }
    }


    public void QueryRankInfo()
    {
        //runtime生成排行榜类型
        RankingListQuery.GetInstance().QueryRankInfo(GetCurrentRankType());
    }

    /// <summary>
    /// Maps the two choices to 1..9 as content*3 + range + 1; for example Survive (1) with week (1)
    /// gives 1*3+1+1 = 5, and Kill with Season gives 2*3+2+1 = 9.
    /// </summary>
    private int GetCurrentRankType()
    {
        return (int)mCurContentType * 3 + (int)mCurRangeType + 1;
    }



    /// <summary>
    /// Stays null until a matching reply arrives, and while it is null both refresh methods draw
    /// nothing.
    /// </summary>
    private PlayerMessage.GCPushRankInfo tempRankInfo;  //临时数据 用于页签切换能快速刷新

    private void OnReceiveRankInfo(PlayerMessage.GCPushRankInfo info)
    {
        // A reply for an earlier choice can arrive after the user has switched tabs; a GameCount
        // day reply of type 1 is ignored once week (type 2) is selected.
        if (info.rankType != GetCurrentRankType())  //排行类型不一致
            return;

        tempRankInfo = info;
        RefreshRankListPanel();
    }

    private const int onePageMaxCount = 8;  //一页至少8条item

    private void RefreshRankListPanel()
    {
        if (tempRankInfo != null)
        {
            // The grid always gets at least eight rows: 3 entries still produce 8 rows, whose last
            // five SetRankItemInfo fills with dashes, while 12 entries produce 12 rows.
            if (tempRankInfo.rankInfo.Count >= onePageMaxCount)
            {
                rankListPanel.rankGrid.SetGridlayoutChildItem(rankListPanel.rankModel, tempRankInfo.rankInfo.Count, SetRankItemInfo);
            }
            else
            {
                rankListPanel.rankGrid.SetGridlayoutChildItem(rankListPanel.rankModel, onePageMaxCount, SetRankItemInfo);
            }

            SetSelfItem();
        }
    }

    void SetSelfItem()
    {
        if (tempRankInfo != null)
        {
            rankListPanel.selfObj.SetActive(true);
            // A rank of zero or less is treated as unranked, so a localized label replaces the
            // number while the player's name and score are still shown.
            if (tempRankInfo.myRank > 0)
            {
                rankListPanel.selfRankTxt.text = tempRankInfo.myRank.ToString();
                rankListPanel.selfNameTxt.text = HeroProperty.Instance.name;
                rankListPanel.selfValueTxt.text = tempRankInfo.myScore.ToString();
            }
            else
            {
                rankListPanel.selfRankTxt.text = I18NManager.Instance.GetI18NStringById(10376);  //未上榜
                rankListPanel.selfNameTxt.text = HeroProperty.Instance.name;
                rankListPanel.selfValueTxt.text = tempRankInfo.myScore.ToString();
            }
        }
    }

    /// <summary>
    /// SetGridlayoutChildItem calls this for each grid child with its row index; indices past the
    /// received list are padding rows.
    /// </summary>
    private void SetRankItemInfo(GameObject obj, int index)
    {
        Text rank = obj.transform.Find("rank").GetComponent<Text>();
        Text name = obj.transform.Find("name").GetComponent<Text>();
        // Child names are case-sensitive, and the score text is found under "Value".
        Text value = obj.transform.Find("Value").GetComponent<Text>();

        if (tempRankInfo.rankInfo.Count > index)
        {
            InnerMessage.RankInfo singleRankInfo = tempRankInfo.rankInfo[index];

            rank.text = singleRankInfo.rank.ToString();
            name.text = singleRankInfo.playerName;
            value.text = singleRankInfo.score.ToString();
        }
        else
        {
            rank.text = "--";
            name.text = "--";
            value.text = "--";
        }
    }

    protected override void OnOpened()
    {
        base.OnOpened();
    }

    public override void OnDestroyUIContainer()
    {
        // Removes the handler added in OnInitMenu so the RankingListQuery event no longer holds or
        // calls this window once its UI is destroyed.
        RankingListQuery.GetInstance().onReceiveRankInfo -= OnReceiveRankInfo;
        base.OnDestroyUIContainer();
    }
}
