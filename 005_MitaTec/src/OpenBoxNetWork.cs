/// <summary>
/// Messages of the lobby boxes: the slot pushes go to OpenBoxManager; opening a box and the
/// rewarded ad that speeds one up are sent from here.
/// </summary>
public class OpenBoxNetWork
{
    private static OpenBoxNetWork s_instance;

    public static OpenBoxNetWork Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new OpenBoxNetWork();
            }
            return s_instance;
        }
    }

    /// <summary>
    /// Registers the box handlers; runs when the lobby scene starts.
    /// </summary>
    public void Init()
    {
        NetworkManager.RegisterProtoHandler<ShopMessage.GCPushToolBoxInfo>(MessageID.GCPushToolBoxInfo, GCPushToolBoxInfo);
    }

    /// <summary>
    /// Opens the box in a slot: when its time is up, unlocking it, or paying diamonds.
    /// </summary>
    public void CGOpenToolBox(long guid, PlayerMessage.OpenBoxWay way)
    {
        ShopMessage.CGOpenToolBox msg = new ShopMessage.CGOpenToolBox();
        msg.guid = guid;
        msg.way = (int)way;
        NetworkManager.Instance.Send(msg);
    }

    /// <summary>
    /// Reports a watched rewarded ad for the box in a slot.
    /// </summary>
    public void CGWatchAdByBoxId(long guid)
    {
        PlayerMessage.CGWatchAdByBoxId msg = new PlayerMessage.CGWatchAdByBoxId();
        msg.boxId = guid;
        NetworkManager.Instance.Send(msg);
    }

    private void GCPushToolBoxInfo(MessageID id, ShopMessage.GCPushToolBoxInfo msg)
    {
        OpenBoxManager.Instance.UpdateBoxList(msg.toolBoxInfo);
    }
}
