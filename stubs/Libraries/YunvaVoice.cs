// Stand-in of the Yunva voice SDK (not the SDK): no voice service can be reached, so requests are never answered and no notification arrives; the calls hold only local state.
using System.Collections.Generic;
using LitJson;

namespace YunvaVideoTroops
{
    /// <summary>
    /// AddListener only stores listeners, which nothing here ever calls, whereas the SDK calls them
    /// when notifications arrive; the request methods ignore all their arguments, and the
    /// real-audio pause flag is the only state a call changes.
    /// </summary>
    public delegate void Callback<T>(T arg);

    public enum YvListenerEven
    {
        MicStateNotify,
        TroopsChangeNotify,
        AudioToolsRecorderMeteringPeakPowerNotify,
        MicModeChangeNotify,
        ReceiveRealTimeVoiceMessageNofify,
        ReceiveRichMessageNotify,
        ReceiveTextMessageNotify,
        ReceiveVoiceMessageNotify,
        SendRealTimeVoiceMessageErrorNotify,
    }

    public static class YvEventListenerManager
    {
        static readonly Dictionary<YvListenerEven, List<Callback<object>>> s_Listeners = new Dictionary<YvListenerEven, List<Callback<object>>>();

        public static void AddListener(YvListenerEven even, Callback<object> callback)
        {
            if (!s_Listeners.TryGetValue(even, out List<Callback<object>> list))
            {
                list = new List<Callback<object>>();
                s_Listeners.Add(even, list);
            }
            list.Add(callback);
        }
    }

    // Every request goes to a voice server that is not there: its callback is never called.
    public class VideoTroopsAPI
    {
        public static VideoTroopsAPI Instance { get; } = new VideoTroopsAPI();

        bool m_PausePlayRealAudio;

        public void YvChatSDKInit(int appType, string appId, System.Action<string> callback) { }
        public void LoginBindingWithTT(string tt, string troopsId, System.Action<string> callback) { }
        public void Logout(System.Action<string> callback) { }
        public void ChatMic(bool onOff, string expand, System.Action<string> callback) { }
        public void MicModeSettingReq(int modeType, System.Action<string> callback) { }
        public void ChatGetTroopsListReq(System.Action<string> callback) { }
        public void AudioToolsStartRecord(string filePath, int speech, int maxDuration, System.Action<string> callback) { }
        public void AudioToolsStopRecord() { }
        public void AudioToolsPlayOnlineAudio(string url, System.Action<string> callback) { }
        public void SendVoiceMessage(string filePath, int duration, string expand, System.Action<string> callback) { }
        public void SendTextMessage(string text, string expand, System.Action<string> callback) { }
        public void SendRichMessage(string text, string url, int duration, string expand, System.Action<string> callback) { }
        public void VoiceRecognizeReq(int inLanguage, int outLanguage, string filePath, int duration, string requestId, System.Action<string> callback) { }
        public void synthesizeSentence(string text, string toolModel, System.Action<string> callback) { }

        public void SetPausePlayRealAudio(bool isPause)
        {
            m_PausePlayRealAudio = isPause;
        }

        public bool IsPausePlayRealAudio()
        {
            return m_PausePlayRealAudio;
        }
    }

    // Reads a field of a parsed JSON object; a missing field gives "" or 0.
    public static class JsonHelp
    {
        public static string getStringValue(JsonData data, string key)
        {
            JsonData value = Field(data, key);
            return value == null ? string.Empty : value.ToString();
        }

        public static int getIntValue(JsonData data, string key)
        {
            JsonData value = Field(data, key);
            if (value == null)
            {
                return 0;
            }
            if (value.IsInt)
            {
                return (int)value;
            }
            if (value.IsLong)
            {
                return (int)(long)value;
            }
            if (value.IsDouble)
            {
                return (int)(double)value;
            }
            int.TryParse(value.ToString(), out int result);
            return result;
        }

        public static double getDoubleValue(JsonData data, string key)
        {
            JsonData value = Field(data, key);
            if (value == null)
            {
                return 0;
            }
            if (value.IsDouble)
            {
                return (double)value;
            }
            if (value.IsInt)
            {
                return (int)value;
            }
            if (value.IsLong)
            {
                return (long)value;
            }
            double.TryParse(value.ToString(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double result);
            return result;
        }

        static JsonData Field(JsonData data, string key)
        {
            if (data == null || !data.IsObject || !data.ContainsKey(key))
            {
                return null;
            }
            return data[key];
        }
    }
}
