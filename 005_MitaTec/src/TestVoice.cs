/*
 * A Unity test panel drives a voice-chat SDK through the VideoTroopsAPI singleton: OnGUI draws
 * buttons for init, room login and logout, mic on and off, pausing live audio, recording, user
 * list, text-to-speech and mic-mode selection, and each one starts an asynchronous call. Awake
 * registers notification listeners before any of these run. Callbacks and listeners report only by
 * rewriting the sTest and sjson strings, which OnGUI shows as labels on the next repaint. Replies
 * arrive as JSON strings and are parsed with LitJson and JsonHelp.
 */
using System;
using UnityEngine;
using YunvaVideoTroops;
using LitJson;

public class TestVoice : MonoBehaviour {
	public GUISkin guiSkin;
	public GameObject cube;
	/// <summary>
	/// Besides its starting text, this is the text field's editable content, and both "send text"
	/// and text-to-speech send whatever the user has typed here.
	/// </summary>
	string sModeType = "置麦模式:0自由模式，1抢麦模式，2指挥模式";
	private int modeType = 0;
	private bool mode1;
	private bool mode2;
	private bool mode3 = false;
	private bool mode4 = false;
	private bool mode5 = false;

	static Callback<object> tx;
	static Callback<object> ty;
	static Callback<object> tz;
	static Action<string> ua;
	static Action<string> ub;
	static Action<string> uc;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	string sTest = "初始化";
	string sjson = "显示json";
	string voiceUrl = string.Empty;
	bool mic = true;
	bool isPause = true;

	void OnGUI()
	{
		if (guiSkin != null)
		{
			GUI.skin = guiSkin;
		}	

		sModeType = GUI.TextField(new Rect(20, 0, 400, 100), sModeType);
		
		// 初始化 
		if (GUI.Button(new Rect(20, 200, 200, 100), "初始化"))
		{
			VideoTroopsAPI.Instance.YvChatSDKInit(0,"YOUR_APP_ID", msg =>
			{
				sTest = "初始化完成";

			});
		} 

		if (GUI.Button(new Rect(230, 200, 200, 100), "登录房间"))
		{
			string json = "{{\"nickname\":\"{0}\",\"uid\":\"{1}\"}}";
			// The doubled braces escape the literal JSON braces in string.Format. A file time of
			// 1234 gives {"nickname":"TestUser","uid":"1234"}, so each press logs in under a new
			// uid.
			string j = string.Format(json, "TestUser",DateTime.Now.ToFileTime());
			string troopNumber = "room123";
				VideoTroopsAPI.Instance.LoginBindingWithTT(j, troopNumber, msg =>
				{
					sjson = "登录队伍" + msg;

					// Once login succeeds, the mic mode is reset to 0 with no callback, whatever
					// mode the toggles show.
					VideoTroopsAPI.Instance.MicModeSettingReq(0, null);
				});

		}
		if (GUI.Button(new Rect(440, 200, 200, 100), "登出房间"))
		{
			VideoTroopsAPI.Instance.Logout(msg =>
			{
				sjson = "登出队伍" + msg;
			});
		}

		if (GUI.Button(new Rect(20, 310, 200, 100), "上麦"))
		{
			mic = true;
			VideoTroopsAPI.Instance.ChatMic(mic,"ext", msg =>
			{
				sjson = "上麦" + msg;
			});
		}
		if (GUI.Button(new Rect(230, 310, 200, 100), "下麦"))
		{
			mic = false;
			VideoTroopsAPI.Instance.ChatMic(mic,"ext", msg =>
			{
				sjson = "下麦" + msg;
			});
		}

		if (GUI.Button(new Rect(20, 420, 200, 100), "暂停实时播放"))
		{
			isPause = true;
			VideoTroopsAPI.Instance.SetPausePlayRealAudio(isPause);
		}
		if (GUI.Button(new Rect(230, 420, 200, 100), "恢复实时播放"))
		{
			isPause = false;
			VideoTroopsAPI.Instance.SetPausePlayRealAudio(isPause);
		}
		if (GUI.Button(new Rect(440, 420, 200, 100), "查询是否暂停播放实时语音"))
		{
			// The two ifs below cover both values of state, so sjson is always overwritten.
			bool state = VideoTroopsAPI.Instance.IsPausePlayRealAudio();
			if (state)
			{
				sjson = "==暂停播放实时语音";
			}
			if (!state)
			{
				sjson = "==恢复播放实时语音";
			}
		}

		// 开始录音 
		if (GUI.Button(new Rect(20, 530, 100, 100), "开始录音"))
		{
			string path = Application.persistentDataPath + "/";
			
			// The two numeric arguments are 1000 and 60000. The cast binds to 1000 before the
			// multiplication, which does not change the result.
			VideoTroopsAPI.Instance.AudioToolsStartRecord(path, (int)1000,(int)1000*60, msg =>
			{
				Debug.Log("录音完成:{1}" + msg);
				sjson = "录音完成:" + msg;

				// The completion reply carries the recorded file path and duration. The same pair
				// is then sent as a voice message and submitted for recognition.
				JsonData js = LitJson.JsonMapper.ToObject(msg);
				string path2 = JsonHelp.getStringValue(js, "filePath");
				int duration = JsonHelp.getIntValue(js, "voiceDuration");
				
				VideoTroopsAPI.Instance.SendVoiceMessage(path2, duration,"ext", msgs =>
				{
					sjson = "发送声音：" + msgs;
				});

				// The current file time serves as the request id, so presses in different clock
				// ticks get different ids.
				string requestId = DateTime.Now.ToFileTime().ToString();
				VideoTroopsAPI.Instance.VoiceRecognizeReq(0, 0, path2,  duration, requestId, msg2 => 
				{
					JsonData jd = LitJson.JsonMapper.ToObject(msg2);
					string text = JsonHelp.getStringValue(jd, "text");
					// This local hides the voiceUrl field, so the field changes only in the
					// voice-message notification handler.
					string voiceUrl = JsonHelp.getStringValue(jd, "voiceUrl");
					string ext = JsonHelp.getStringValue(jd, "expand");
					sTest = "识别完成:" + text;
					VideoTroopsAPI.Instance.AudioToolsPlayOnlineAudio(voiceUrl, msgs =>
					{
						UnityEngine.Debug.Log("通过URL播放完成的回调：" + msgs);
					});

					// The recognized text, the uploaded voiceUrl and the recording duration go out
					// together as one rich message, and the same URL is also played locally.
					VideoTroopsAPI.Instance.SendRichMessage(text, voiceUrl, duration, string.Empty, msg3 => {

						sjson = "发送富消息：" + msg3;
					});
					
				});
				
			});
		}

		// 结束录音 
		if (GUI.Button(new Rect(130, 530, 100, 100), "停止录音"))
		{
			VideoTroopsAPI.Instance.AudioToolsStopRecord();
		}

		if (GUI.Button(new Rect(20, 640, 100, 100), "用户列表"))
		{
			VideoTroopsAPI.Instance.ChatGetTroopsListReq( resp=>
			{
				sjson = "获取房间用户列表:" + resp;

				JsonData jd = LitJson.JsonMapper.ToObject(resp);

				int result = JsonHelp.getIntValue(jd, "result");
				string msg = JsonHelp.getStringValue(jd, "msg");

				Debug.Log("UserInfoResp==" + string.Format("result:{0},msg:{1}", result, msg));

				JsonData userArray = null;
				userArray = jd["userList"];

				if (userArray != null && userArray.IsArray)
				{
					for (int i = 0; i < userArray.Count; i++)
					{

						// Each array element is serialized and parsed again, so the JsonHelp
						// getters read a standalone object.
						string val = userArray[i].ToJson();
						JsonData nbjd = LitJson.JsonMapper.ToObject(val);

						string ActionType = JsonHelp.getStringValue(nbjd, "actionType");
						string uid = JsonHelp.getStringValue(nbjd, "uid");
						string nickname = JsonHelp.getStringValue(nbjd, "nickname");
						int yunvaId = JsonHelp.getIntValue(nbjd, "yunvaId");

						Debug.Log("UserInfoResp==" + string.Format("uid:{0},nickname:{1},yunvaId:{2},actionType:{3}", uid, nickname, yunvaId, ActionType));
					}

				}

			});
		}

		// 文字转语音 
		if (GUI.Button(new Rect(130, 640, 100, 100), "文字转语音"))
		{
			// The initial "0" is always replaced: a checked voice toggle gives "4" and an
			// unchecked one gives "3".
			string toolModel = "0";  
			if (mode4)
			{
				toolModel = "4"; //女声
			}
			if (!mode4)
			{
				toolModel = "3"; //男声

			}
			VideoTroopsAPI.Instance.synthesizeSentence(sModeType, toolModel, msg =>
			{
				sjson = "文字转语音:" + msg;

				JsonData DATA = LitJson.JsonMapper.ToObject(msg);
				int result = JsonHelp.getIntValue(DATA, "result");
				string msgint = JsonHelp.getStringValue(DATA, "msg");
				string voiceUrle = JsonHelp.getStringValue(DATA, "voiceUrl");

				// Playback starts only when the synthesis reply reports result 0.
				if (result == 0){
					VideoTroopsAPI.Instance.AudioToolsPlayOnlineAudio(voiceUrle, msgs =>{
						UnityEngine.Debug.Log("通过URL播放完成的回调：" + msgs);
					});

				}
				
			});
		}

		if (GUI.Button(new Rect(430, 0, 100, 100), "发送文本"))
		{
			VideoTroopsAPI.Instance.SendTextMessage(sModeType,"ext", msg =>
			{
				sjson = "发送文本" + msg;
			});
		}
		// The three toggles act like radio buttons because each one, once read, clears the other
		// two. If mode1 is on and mode2 is clicked, mode1 first clears mode2 and then the click
		// sets mode2 back to true, which clears mode1. Clicking the checked toggle leaves none of
		// them checked.
		mode1 = GUI.Toggle(new Rect(250, 540, 100, 100), mode1, "自由模式");
		if (mode1)
		{
			mode2 = false;
			mode3 = false;
		}
		mode2 = GUI.Toggle(new Rect(350, 540, 100, 100), mode2, "抢麦模式");
		if (mode2)
		{
			mode1 = false;
			mode3 = false;

		}
		mode3 = GUI.Toggle(new Rect(450, 540, 100, 100), mode3, "指挥模式");
		if (mode3)
		{
			mode1 = false;
			mode2 = false;
		} 
		mode4 = GUI.Toggle(new Rect(550, 540, 100, 100), mode4, "女声/男声");
		if(GUI.Button(new Rect(440, 310, 200, 100), "设置麦模式")){
			// When no toggle is checked, mtest stays at 0, the same value that mode1 selects.
			int mtest = 0;
			if (mode1)
			{
				mtest = 0;
			}
			else if (mode2)
			{
				mtest = 1;
			}
			else if (mode3)
			{
				mtest = 2;
			}
			UnityEngine.Debug.Log(mtest.ToString());

			VideoTroopsAPI.Instance.MicModeSettingReq(mtest,null);
		}

		GUI.Label(new Rect(100, 120, 800, 60), sTest);
		GUI.Label(new Rect(100, 150, 800, 60), sjson);
	}

	void Awake()
	{
		// Awake runs before Start and before any OnGUI call, so the listeners exist before login.
		YvEventListenerManager.AddListener(YvListenerEven.ReceiveRealTimeVoiceMessageNofify, obj =>
		{
		});

		//收到文本消息通知
		YvEventListenerManager.AddListener(YvListenerEven.ReceiveTextMessageNotify, obj =>
		{
			sjson = "收到文本:" + obj.ToString();
			JsonData jd = LitJson.JsonMapper.ToObject(obj.ToString());

			string text = JsonHelp.getStringValue(jd, "text");

			// The voice choice is read when each message arrives, so a change to the voice toggle
			// affects later incoming texts.
			string toolModel = "0";
			if (mode4)
			{
				toolModel = "4"; //女声
			}
			if (!mode4)
			{
				toolModel = "3"; //男声

			}

			// Every incoming text message is synthesized to speech and played back once synthesis
			// reports result 0.
			VideoTroopsAPI.Instance.synthesizeSentence(text, toolModel, msg => {
				sjson = "文字转语音:" + msg;

				JsonData DATA = LitJson.JsonMapper.ToObject(msg);
				int result = JsonHelp.getIntValue(DATA, "result");
				string msgint = JsonHelp.getStringValue(DATA, "msg");
				string voiceUrle = JsonHelp.getStringValue(DATA, "voiceUrl");

				if (result == 0)
				{
					VideoTroopsAPI.Instance.AudioToolsPlayOnlineAudio(voiceUrle, msgs =>{
						UnityEngine.Debug.Log("通过URL播放完成的回调：" + msgs);
					});

				}
			});

		});
		//收到语音消息通知
		YvEventListenerManager.AddListener(YvListenerEven.ReceiveVoiceMessageNotify, obj => {
			string json = obj.ToString();    //消息触发回调
			sjson = "收到语音:" + json;
			JsonData jd = LitJson.JsonMapper.ToObject(json);
			// The URL of the latest received voice message is kept in the field, and the next
			// message replaces it.
			voiceUrl = JsonHelp.getStringValue(jd, "voiceUrl");
		});

		//麦模式变更通知
		YvEventListenerManager.AddListener(YvListenerEven.MicModeChangeNotify, obj => { sTest = "麦模式变更通知："+obj.ToString(); });
		YvEventListenerManager.AddListener(YvListenerEven.SendRealTimeVoiceMessageErrorNotify, obj => { });
		YvEventListenerManager.AddListener(YvListenerEven.ReceiveRichMessageNotify, obj =>
		{
			Debug.Log("收到富消息：" + obj.ToString());
			sjson = "收到富消息：" + obj.ToString();
			// A rich message's voiceUrl is played as soon as it is received.
			JsonData jd = LitJson.JsonMapper.ToObject(obj.ToString());
			string text = JsonHelp.getStringValue(jd, "text");
			string s = JsonHelp.getStringValue(jd, "voiceUrl");

			VideoTroopsAPI.Instance.AudioToolsPlayOnlineAudio(s, msgs =>
			{
			});

		});

		YvEventListenerManager.AddListener(YvListenerEven.MicStateNotify, obj => {
			sTest = "MicStateNotify" + obj.ToString();
		});

		YvEventListenerManager.AddListener(YvListenerEven.TroopsChangeNotify, obj => {
			sTest = "ChangeNotify" + obj.ToString();
		});

		//录音音量响度上报
		YvEventListenerManager.AddListener(YvListenerEven.AudioToolsRecorderMeteringPeakPowerNotify, msg => {
			// The peak and average levels are read from each metering notification into locals
			// only.
			JsonData js = LitJson.JsonMapper.ToObject(msg.ToString());
			double peakPower = JsonHelp.getDoubleValue(js, "peakPower");
			double avgPower = JsonHelp.getDoubleValue(js, "avgPower");
		});
	}

}
