using UnityEngine;

/// <summary>
/// One activity (OperationMessage.ActiveMessage) as the activity window shows it. Its dates are
/// server milliseconds; it is shown from its start until its rewards can no longer be claimed.
/// </summary>
public class OperationInfo
{
    public int id;
    public ActivityType type;
    /// <summary>
    /// Text id of the activity's tab.
    /// </summary>
    public int buttonName;
    public string picturePath;
    /// <summary>
    /// Text id of the picture's description.
    /// </summary>
    public int pictureDes;
    public OperationType operationType;
    public PayActivityInfo curActivityInfo;

    private long m_startDate;
    private long m_endDate;
    private long m_recieveEndDate;

    public OperationInfo(OperationMessage.ActiveMessage msg)
    {
        id = msg.activeId;
        type = (ActivityType)msg.activeType;
        buttonName = msg.buttonDescribe;
        picturePath = msg.icon;
        pictureDes = msg.iconDescrbe;
        m_startDate = msg.startDate;
        m_endDate = msg.endDate;
        m_recieveEndDate = msg.recieveEndDate;
        curActivityInfo = new PayActivityInfo(msg.recharge);
        foreach (config.OperationConfig cfg in Singleton<PBConfigReader>.Instance().GetOperationConfigDict().Values)
        {
            if (cfg.activeId == id)
            {
                operationType = (OperationType)cfg.operationType;
                break;
            }
        }
    }

    public T GetCurActivityInfo<T>() where T : class
    {
        return curActivityInfo as T;
    }

    public bool isShow
    {
        get
        {
            long now = Singleton<DataInstance>.Instance().serverTime;
            return now >= m_startDate && now <= System.Math.Max(m_endDate, m_recieveEndDate);
        }
    }

    /// <summary>
    /// Past its end an activity only gives out the rewards already reached.
    /// </summary>
    public OperationState opState
    {
        get { return Singleton<DataInstance>.Instance().serverTime > m_endDate ? OperationState.closeAndReward : OperationState.open; }
    }

    public bool isChecked
    {
        get { return OperationManager.Instance.curCheckedActivity == id; }
    }

    /// <summary>
    /// A time-limited activity counts as seen once its tab was opened (the window keeps a
    /// PlayerPrefs key of its type and id); other activities always do.
    /// </summary>
    public bool isShowedRedPoint
    {
        get { return operationType != OperationType.timeLimit || PlayerPrefs.HasKey(type.ToString() + id); }
    }

    public string showDateStr
    {
        get { return m_startDate.MillisecondsToDateTime().ToString("yyyy.MM.dd") + " - " + m_endDate.MillisecondsToDateTime().ToString("yyyy.MM.dd"); }
    }
}
