/// <summary>
/// Messages of the activities: the pushes go to OperationManager (ScRegister binds the handlers),
/// and a reached recharge tier is claimed from here.
/// </summary>
public class OperationNetWork
{
    private static OperationNetWork s_instance;

    public static OperationNetWork Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new OperationNetWork();
            }
            return s_instance;
        }
    }

    /// <summary>
    /// Claims the reward of a tier (index into the activity's targetList).
    /// </summary>
    public void CGRequestActiveReward(int activityId, int activityIndex)
    {
        OperationMessage.CGRequestRechargeActiveReward msg = new OperationMessage.CGRequestRechargeActiveReward();
        msg.activeId = activityId;
        msg.activeTargetIndex = activityIndex;
        NetworkManager.Instance.Send(msg);
    }

    public void GCPushOperationInfo(MessageID id, OperationMessage.GCPushOperationInfo msg)
    {
        OperationManager.Instance.SetOperationList(msg.activeList);
    }

    public void GCPushActiveInfo(MessageID id, OperationMessage.GCPushActiveInfo msg)
    {
        if (msg.active != null)
        {
            OperationManager.Instance.UpdateOperation(msg.active);
        }
    }

    /// <summary>
    /// A positive result marks the tier claimed; otherwise the error's tip is shown.
    /// </summary>
    public void GCRequestRechargeActiveRewardResult(MessageID id, OperationMessage.GCRequestRechargeActiveRewardResult msg)
    {
        if (msg.result > 0)
        {
            OperationManager.Instance.SetTargetRewarded(msg.activeId, msg.activeTargetIndex);
        }
        else if (msg.errorCode != 0)
        {
            TipsManager.Instance.ShowMessageTips(msg.errorCode);
        }
    }
}
