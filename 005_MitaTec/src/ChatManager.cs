using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// Keeps a chat history per friend and passes messages between the network layer and the chat
/// window.
/// </summary>
public class ChatManager : Singleton<ChatManager>
{
    public const int MAX_CHAT_ITEM = 50;
    public const float CHAT_CD_PVP = 0.5f;
    public const float CHAR_CD_PVE = 5.0f;

    private ChatNetwork chatNetwork = null;
    public long PlayerSelect { get; set; }


    public Dictionary<long, PlayerChatItem> playerChatItems = null;
    public System.Action<long, string> OnRecvChatMsg;

    private long _playerSelected;

    public ChatManager()
    {
        chatNetwork = new ChatNetwork();
        chatNetwork.init();

        playerChatItems = new Dictionary<long, PlayerChatItem>();
    }

    public ChatNetwork Network
    {
        get { return chatNetwork; }
    }

    /// <summary>
    /// Takes the full friend list: known ids are treated as updates and new ids as adds, and any
    /// stored id not in the list is removed.
    /// </summary>
    public void InitFreinds(InnerMessage.FriendInfo[] friendInfos)
    {
        for (int i = 0; i < friendInfos.Length; i++)
        {
            InnerMessage.FriendInfo info = friendInfos[i];
            if (playerChatItems.ContainsKey(info.playerId))
            {
                // 这里已经创建过的话 其实就是一个好友信息更新的回调
                OnFriendInfoUpdate(info);
            }
            else
            {
                OnFriendAdd(info);
            }
        }

        // 移除好友，用于好友删除的处理

        // 1 首先得到已知的好友ID 列表
        var keys = new List<long>(playerChatItems.Keys);
        // O(n*m) scan; it goes over a copy of the keys because OnFriendRemove changes the
        // dictionary.
        for (int i = 0; i < keys.Count; i++)
        {
            int j = 0;
            for (; j < friendInfos.Length; j++)
            {
                if (friendInfos[j].playerId == keys[i])
                    break;
            }

            if (j == friendInfos.Length)
            {
                // 如果这个ID 在好友列表里没有找到 那就是一个移除的好友
                OnFriendRemove(keys[i]);
            }
        }

    }

    /// <summary>
    /// Id 0 means no choice was made: pick the first online friend among the chat entries, or else
    /// the first entry.
    /// </summary>
    public void OpenChatWindow(long playerId)
    {
        if (playerId == 0 && Singleton<FriendManager>.Instance().friends.Count > 0)
        {
            var keys = new List<long>(Singleton<ChatManager>.Instance().playerChatItems.Keys);
            for (int i = 0; i< keys.Count; i++)
            {
                var info = Singleton<FriendManager>.Instance().GetFriendInfoByPlayerId(keys[i]);
                if (FriendManager.IsOnline(info.loginTime))
                {
                    playerId = info.playerId;
                    break;
                }
            }
            if (playerId == 0)
            {
                // keys is built from playerChatItems, not from friends, so it can be empty even
                // when friends is not.
                playerId = keys[0];
            }
        }
        Singleton<ChatManager>.Instance().PlayerSelect = playerId;
        UIController.Instance.chatWindow.Open();
    }

    /// <summary>
    /// Messages from players with no chat entry are dropped without raising OnRecvChatMsg.
    /// </summary>
    public void OnRecvMessage(long playerId, string content)
    {
        if (playerChatItems.ContainsKey(playerId))
        {
            playerChatItems[playerId].AddMsg(content, false);
            if (OnRecvChatMsg != null)
            {
                OnRecvChatMsg(playerId, content);
            }
        }
    }

    /// <summary>
    /// The message is added locally before the server confirms it; a failed send only shows a tip
    /// and leaves it in the history.
    /// </summary>
    public void SendMessage(long friendId, string content)
    {
        Network.SendCGSendPlayerMessage(friendId, content);
        if (playerChatItems.ContainsKey(friendId))
        {
            playerChatItems[friendId].AddMsg(content, true);
        }
    }

    public void OnSendMsgResult(long playerId, bool success)
    {
        if (success)
        {
        }
        else
        {
            TipsManager.Instance.ShowMessageTips("消息发送失败，您的好友可能已下线。");
        }

    }

    public void OnReadMsg(long playerId)
    {
        if (playerChatItems.ContainsKey(playerId))
        {
            playerChatItems[playerId].readed = true;
        }
    }

    public void OnFriendInfoUpdate(InnerMessage.FriendInfo info)
    {
        if (UIController.Instance.chatWindow.IsInited)
        {
            UIController.Instance.chatWindow.OnFriendInfoUpdate(info);
        }
    }

    public void OnFriendAdd(InnerMessage.FriendInfo info)
    {
        // 第一次接收到这个玩家的信息 创建一个聊天列表 
        if (!playerChatItems.ContainsKey(info.playerId))
        {
            playerChatItems.Add(info.playerId, new PlayerChatItem(info.playerId));
        }
        // The window is told only once it has been initialised; when it opens it is expected to
        // read the list from here.
        if (UIController.Instance.chatWindow.IsInited)
        {
            UIController.Instance.chatWindow.OnFriendAdd(info);
        }
    }

    public void OnFriendRemove(long playerid)
    {
        if (playerChatItems.ContainsKey(playerid))
        {
            playerChatItems.Remove(playerid);
        }

        if (UIController.Instance.chatWindow.IsInited)
        {
            UIController.Instance.chatWindow.OnFriendDelete(playerid);
        }
    }

    public List<ChatMessage> GetChatList()
    {
        return playerChatItems.ContainsKey(PlayerSelect) ? playerChatItems[PlayerSelect].chatMsg : null;
    }

    public bool HasUnreadMsg()
    {
        foreach (var kv in playerChatItems)
        {
            if (!kv.Value.readed)
            {
                return true;
            }
        }
        return false;
    }

    // 单独处理创建每一条聊天信息的对象
    public class ChatMessage
    {
        // 消息内容
        public string content;

        // 消息时间
        public DateTime time;

        // 是否是自己发送的
        public bool bSelf;

        public ChatMessage(string msg, bool self)
        {
            content = msg;
            time = System.DateTime.Now;
            bSelf = self;
        }
    }

    /// <summary>
    /// Chat history with one friend, capped at MAX_CHAT_ITEM entries.
    /// </summary>
    public class PlayerChatItem
    {
        // 已读标记
        public bool readed { get; set; }

        // 保存聊天记录
        public List<ChatMessage> chatMsg; 

        // 我们的playerId和他们的聊天 所以需要另外一个playerId
        private long playerId;

        // 用来处理收到一条记录之后做的处理
        public Action<int,string,ChatMessage> OnRecvMsg;

        public PlayerChatItem(long playerid)
        {
            this.playerId = playerid;
            chatMsg = new List<ChatMessage>();
            // A new entry starts as read, so an empty history never shows as unread.
            this.readed = true;
        }

        public void AddMsg(string msg, bool self)
        {
            ChatManager.ChatMessage message = new ChatMessage(msg, self);
            chatMsg.Add(message);
            // Past 50 entries the oldest is dropped, so the list holds at most MAX_CHAT_ITEM
            // items.
            if (chatMsg.Count > MAX_CHAT_ITEM)
            {
                chatMsg.RemoveAt(0);
            }
            // Any message, sent or received, marks the entry unread unless this friend is the one
            // selected.
            if (Singleton<ChatManager>.Instance().PlayerSelect != playerId)
            {
                readed = false;
            }

            if (OnRecvMsg != null)
            {
                var friendInfo = Singleton<FriendManager>.Instance().GetFriendInfoByPlayerId(playerId);
                OnRecvMsg(friendInfo.headPhoto,friendInfo.name,message);
            }
        }
    }
}
