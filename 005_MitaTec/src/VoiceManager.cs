/*
 * Wraps the VideoTroopsAPI voice SDK as a lazy singleton whose first access initialises the SDK
 * and registers two notify listeners. Mic-state and channel-change notifications, and the user
 * list from getTroopsList, are parsed from nested JSON strings into VoiceState objects. These go
 * to the onMicSwitch, onTroopsChange and onRequestChannelInfo callbacks when those are set.
 * joinChannel, switchMic and logOut forward to the SDK and only log its replies.
 */
using System;
using YunvaVideoTroops;
using LitJson;
using System.Collections.Generic;

public class VoiceManager {
    private static VoiceManager _instance;

    private static string GameID = "YOUR_VOICE_APP_ID";

    public Action<VoiceState> onTroopsChange;
    public Action<VoiceState> onMicSwitch;
    public Action<List<VoiceState>> onRequestChannelInfo;

    public static VoiceManager Instance {
        get {
            if (_instance == null) {
                _instance = new VoiceManager();
                _instance.init();
            }
            return _instance;
        }
    }


    public void init() {
        VideoTroopsAPI.Instance.YvChatSDKInit(3, GameID, (msg) => { GameLogger.ErrorLog("voice INIT ok " + msg); });

        initListener();
    }

    private void initListener() {
        YvEventListenerManager.AddListener(YvListenerEven.MicStateNotify, (obj) => {
            // The payload's "msg" field is itself a JSON string, and so is its "userInfo" field,
            // so each level is parsed again. The reported state is in-channel, with the mic on
            // only when actionType is 1.
            JsonData json = JsonMapper.ToObject(obj.ToString());
            JsonData msgObj = JsonMapper.ToObject(json.getStringValue("msg"));
            int actionType = msgObj.getStringValue("actionType").ToInt(0);
            var userInfo = JsonMapper.ToObject(msgObj.getStringValue("userInfo"));
            var uid = userInfo.getStringValue("uid");
            if (onMicSwitch != null) onMicSwitch(new VoiceState(uid, true, actionType == 1));
        });


        //用户频道变动通知（只有进入&离开频道）
        YvEventListenerManager.AddListener(YvListenerEven.TroopsChangeNotify, (obj) => {
            JsonData json = JsonMapper.ToObject(obj.ToString());
            JsonData msgObj = JsonMapper.ToObject(json.getStringValue("msg"));
            //频道状态，1：加入频道；2：离开频道
            int actionType = msgObj.getStringValue("actionType").ToInt(0);
            JsonData userInfo = JsonMapper.ToObject(msgObj.getStringValue("userInfo"));
            //用户id
            string uid = userInfo.getStringValue("uid");
            // Here actionType 1 gives channelState true, while the mic flag is always true.
            if (onTroopsChange != null) onTroopsChange(new VoiceState(uid, actionType == 1, true));
        });
    }

    public void joinChannel(string uid, string name, string groupId) {
        // Doubled braces are literal in string.Format, so name "Ann" and uid "7" give
        // {"nickname":"Ann","uid":"7"}.
        string userinfoFormat = "{{\"nickname\":\"{0}\",\"uid\":\"{1}\"}}";
        string userinfo = string.Format(userinfoFormat, name, uid);
        VideoTroopsAPI.Instance.LoginBindingWithTT(userinfo, groupId, (msg) => {
            //重置用户进入频道麦克风状态为默认策略:所有用户均关闭
            VideoTroopsAPI.Instance.MicModeSettingReq(0, null);
        });
    }

    public void getTroopsList() {
        VideoTroopsAPI.Instance.ChatGetTroopsListReq((resp) => {
            JsonData json = JsonMapper.ToObject(resp);
            int result = json.getIntValue("result");
            string msg = json.getStringValue("msg");
            //获取频道人员列表
            JsonData userListJson = null;
            userListJson = json["userList"];
            List<VoiceState> states = new List<VoiceState>();
            // If userList is not an array, an empty list is still passed on. Each entry marks the
            // user as in channel, with micState true only when its actionType is 1.
            if (userListJson != null && userListJson.IsArray) {
                for (int i = 0; i < userListJson.Count; i++) {
                    string user = userListJson[i].ToString();
                    JsonData userJson = JsonMapper.ToObject(user);
                    int actionType = userJson.getStringValue("actionType").ToInt(0);//频道状态，1：加入频道；2：离开频道
                    string uid = userJson.getStringValue("uid");
                    states.Add(new VoiceState(uid, true, actionType == 1));
                }
            }
            if (onRequestChannelInfo != null) onRequestChannelInfo(states);
        });
    }


    public void logOut() {
        VideoTroopsAPI.Instance.Logout((msg) => { GameLogger.ErrorLog("quit voice Channle " + msg); });
    }

    public  void switchMic(bool isOn,string uid) {
        VideoTroopsAPI.Instance.ChatMic(isOn, uid, (msg) => { GameLogger.ErrorLog("switch MIC " + msg); });
    }
}

/// <summary>
/// Plain holder for one user's voice status as built by the VoiceManager listeners and list
/// request.
/// </summary>
public class VoiceState {
    public string uid;
    public bool channelState;
    public bool micState;
    public VoiceState(string _uid,bool _channelState,bool _micState) {
        this.uid = _uid;
        this.channelState = _channelState;
        this.micState = _micState;
    }
}
