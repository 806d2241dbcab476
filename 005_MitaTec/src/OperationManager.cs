using System;
using System.Collections.Generic;

/// <summary>
/// The activities the server pushes, which of them the activity window shows and has selected,
/// and the red points of the main window. OnActivityInfoChanged is raised when a push or a
/// claimed reward changed them.
/// </summary>
public class OperationManager
{
    private static OperationManager s_instance;

    public static OperationManager Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new OperationManager();
            }
            return s_instance;
        }
    }

    public Action OnActivityInfoChanged;

    private readonly List<OperationInfo> m_operationList = new List<OperationInfo>();
    private int m_curCheckedActivity;

    private OperationManager()
    {
    }

    /// <summary>
    /// The activities running now, in the order the server sent them.
    /// </summary>
    public List<OperationInfo> showOperationList
    {
        get { return m_operationList.FindAll(p => p.isShow); }
    }

    /// <summary>
    /// Id of the selected activity; while none of the shown ones is selected, the first shown one.
    /// </summary>
    public int curCheckedActivity
    {
        get
        {
            List<OperationInfo> shown = showOperationList;
            if (shown.Count > 0 && !shown.Exists(p => p.id == m_curCheckedActivity))
            {
                return shown[0].id;
            }
            return m_curCheckedActivity;
        }
        set { m_curCheckedActivity = value; }
    }

    public OperationInfo GetOperationInfoById(int id)
    {
        return m_operationList.Find(p => p.id == id);
    }

    public OperationInfo GetOperationInfoByType(ActivityType type)
    {
        return m_operationList.Find(p => p.type == type);
    }

    /// <summary>
    /// True while a shown activity has a reward waiting.
    /// </summary>
    public bool GetIsHaveShowRedPoint()
    {
        return showOperationList.Exists(p => p.curActivityInfo.GetActivityRedPointIsShow());
    }

    /// <summary>
    /// True while a shown time-limited activity has not been looked at.
    /// </summary>
    public bool GetIsHaveTimeLimitActivity()
    {
        return showOperationList.Exists(p => p.operationType == OperationType.timeLimit && !p.isShowedRedPoint);
    }

    /// <summary>
    /// Replaces every activity with the pushed list.
    /// </summary>
    public void SetOperationList(List<OperationMessage.ActiveMessage> list)
    {
        m_operationList.Clear();
        foreach (OperationMessage.ActiveMessage msg in list)
        {
            m_operationList.Add(new OperationInfo(msg));
        }
        RaiseChanged();
    }

    /// <summary>
    /// Replaces the activity with the pushed one's id, or adds it.
    /// </summary>
    public void UpdateOperation(OperationMessage.ActiveMessage msg)
    {
        OperationInfo info = new OperationInfo(msg);
        int index = m_operationList.FindIndex(p => p.id == info.id);
        if (index >= 0)
        {
            m_operationList[index] = info;
        }
        else
        {
            m_operationList.Add(info);
        }
        RaiseChanged();
    }

    /// <summary>
    /// Marks a claimed reward tier.
    /// </summary>
    public void SetTargetRewarded(int activityId, int targetIndex)
    {
        OperationInfo info = GetOperationInfoById(activityId);
        if (info == null || targetIndex < 0 || targetIndex >= info.curActivityInfo.targetList.Count)
        {
            return;
        }
        info.curActivityInfo.targetList[targetIndex].status = ActivityStatus.Rewarded;
        RaiseChanged();
    }

    private void RaiseChanged()
    {
        if (OnActivityInfoChanged != null)
        {
            OnActivityInfoChanged();
        }
    }
}
