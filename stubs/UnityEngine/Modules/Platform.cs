// Stand-in of the Unity engine (not Unity): device and platform facts, the Android bridge (nothing to
// call off Android), Unity Ads (ready, but every ad fails), JsonUtility, the serialization attributes and enums.
using System;
using System.Text.Json;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXPlayer = 1,
        WindowsPlayer = 2,
        OSXDashboardPlayer = 4,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13,
    }

    public enum SystemLanguage
    {
        Chinese = 6,
        English = 10,
        French = 14,
        Japanese = 22,
        Russian = 30,
        Spanish = 34,
        ChineseSimplified = 40,
        ChineseTraditional = 41,
        Unknown = 42,
    }

    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

    public static class SystemInfo
    {
        public static string deviceModel
        {
            get { return string.IsNullOrEmpty(Environment.MachineName) ? "PC" : Environment.MachineName; }
        }
    }

    public struct Resolution
    {
        public int width { get; set; }
        public int height { get; set; }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    // Fills the public fields of a new T from JSON; members the JSON lacks keep their defaults.
    public static class JsonUtility
    {
        static readonly JsonSerializerOptions s_options = new JsonSerializerOptions
        {
            IncludeFields = true,
            NumberHandling = System.Text.Json.Serialization.JsonNumberHandling.AllowReadingFromString,
        };

        public static T FromJson<T>(string json)
        {
            if (string.IsNullOrWhiteSpace(json)) return default(T);
            try { return JsonSerializer.Deserialize<T>(json, s_options); }
            catch (JsonException e) { throw new ArgumentException("JSON parse error: " + e.Message, e); }
        }
    }

    // Off Android there is no Java class to reach: calls do nothing and answer the type's default.
    // There is no Java side: a call goes to the host's stand-in of the device, if it set one
    // (class name, method, arguments; the answer of a call that returns a value), else nowhere.
    public class AndroidJavaObject : IDisposable
    {
        public static Func<string, string, object[], object> device;
        internal string m_className;
        internal AndroidJavaObject() { }
        public void CallStatic(string methodName, params object[] args) { device?.Invoke(m_className, methodName, args); }
        public T CallStatic<T>(string methodName, params object[] args)
        {
            object answer = device?.Invoke(m_className, methodName, args);
            return answer is T t ? t : default(T);
        }
        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) { m_className = className; }
    }
}

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    // Ads are supported and always ready, but no ad service is here: each show reports at once that
    // the ad failed, unless a test's own call (FinishNext) reports the next one watched to its end.
    public static class Advertisement
    {
        static bool s_finishNext;
        public static bool isSupported { get { return true; } }
        public static bool debugMode { get; set; }
        public static void Initialize(string appId, bool testMode) { }
        public static bool IsReady(string placementId) { return true; }
        public static void FinishNext() { s_finishNext = true; }
        public static void Show(ShowOptions showOptions)
        {
            ShowResult result = s_finishNext ? ShowResult.Finished : ShowResult.Failed;
            s_finishNext = false;
            showOptions?.resultCallback?.Invoke(result);
        }
    }
}
