/*
 * Connects chat protocol messages to ChatManager: init registers handlers for the send result and
 * for pushed messages, each handler reduces its message to the values ChatManager needs, and
 * SendCGSendPlayerMessage builds and sends an outgoing message.
 */
using MultiplayerMessage;

public class ChatNetwork
{
    public ChatNetwork()
    { 
    
    }

    public void init()
    {
        // Until this runs, incoming chat messages reach neither handler.
        reigsterHandle();
    }

    private void reigsterHandle()
    {
        NetworkManager.RegisterProtoHandler<GCSendPlayerMessageResult>(MessageID.GCSendPlayerMessageResult, HandleGCSendPlayerMessageResult);
        NetworkManager.RegisterProtoHandler<GCPushPlayerMessage>(MessageID.GCPushPlayerMessage, HandleGCPushPlayerMessage);
    }

    public void HandleGCSendPlayerMessageResult(MessageID msgId, GCSendPlayerMessageResult msg)
    {
        // Only result 1 counts as success; any other value is reported as a failure for that
        // player.
        var success = msg.result == 1;

        Singleton<ChatManager>.Instance().OnSendMsgResult(msg.playerID, success);
    }

    public void HandleGCPushPlayerMessage(MessageID msgId, GCPushPlayerMessage msg)
    {
        Singleton<ChatManager>.Instance().OnRecvMessage(msg.friendInfo.playerId, msg.msg);
    }

    public void SendCGSendPlayerMessage(long playerId, string content)
    {
        var cgsendplayermessage = new CGSendPlayerMessage();
        cgsendplayermessage.playerID = playerId;
        cgsendplayermessage.msg = content;
        NetworkManager.Instance.Send(cgsendplayermessage);
    }
}
