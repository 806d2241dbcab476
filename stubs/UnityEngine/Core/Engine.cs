// Stand-in of the Unity engine (not Unity): time, logging, application settings and player prefs.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        static readonly Stopwatch s_clock = Stopwatch.StartNew();
        static float s_last;
        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        /// <summary>
        /// smoothDeltaTime and unscaledDeltaTime both return deltaTime here, so neither is smoothed
        /// and the unscaled one is still multiplied by timeScale; in Unity unscaledDeltaTime
        /// ignores timeScale and smoothDeltaTime averages recent frames.
        /// </summary>
        public static float smoothDeltaTime { get { return deltaTime; } }
        public static float unscaledDeltaTime { get { return deltaTime; } }
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float fixedUnscaledDeltaTime { get { return fixedDeltaTime; } }
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get { return PlayerHost.FrameCount; } }
        public static float realtimeSinceStartup { get { return (float)s_clock.Elapsed.TotalSeconds; } }
        public static float unscaledTime { get { return realtimeSinceStartup; } }

        // Each frame takes the real time that passed since the last one, as a player does.
        internal static void BeginFrame()
        {
            float now = realtimeSinceStartup;
            deltaTime = Mathf.Min(now - s_last, 0.333f) * timeScale;
            s_last = now;
            time += deltaTime;
        }
    }

    public enum LogType { Error, Assert, Warning, Log, Exception }

    public static class Debug
    {
        // Where the log goes; the host may point it elsewhere.
        public static TextWriter writer = Console.Error;
        public static bool isDebugBuild { get; set; }

        static void Write(LogType type, string message, string stack)
        {
            writer.WriteLine((type == LogType.Log ? "" : type + ": ") + message);
            Application.RaiseLog(message, stack, type);
        }
        public static void Log(object message) { Write(LogType.Log, message?.ToString() ?? "Null", ""); }
        public static void LogFormat(string format, params object[] args) { Log(string.Format(format, args)); }
        public static void LogWarning(object message) { Write(LogType.Warning, message?.ToString() ?? "Null", ""); }
        public static void LogError(object message) { Write(LogType.Error, message?.ToString() ?? "Null", ""); }
        public static void LogErrorFormat(string format, params object[] args) { LogError(string.Format(format, args)); }
        public static void LogException(Exception exception) { Write(LogType.Exception, exception.ToString(), exception.StackTrace ?? ""); }
        /// <summary>
        /// Both draw calls do nothing in this stub; Unity draws the line in the editor's Scene
        /// view.
        /// </summary>
        public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
    }

    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public static event LogCallback logMessageReceived;
        internal static void RaiseLog(string message, string stack, LogType type) { logMessageReceived?.Invoke(message, stack, type); }

        // The folders a player reads and writes; the host points them at the project's files.
        public static string streamingAssetsPath { get; set; } = Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
        public static string persistentDataPath { get; set; } = Path.Combine(Path.GetTempPath(), "player-data");
        public static string dataPath { get { return AppContext.BaseDirectory; } }
        // The platform the host plays the client on.
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;
        /// <summary>
        /// Fixed at false whatever platform is set to, unlike Unity, where it is true on phone
        /// platforms such as Android and iOS.
        /// </summary>
        public static bool isMobilePlatform { get { return false; } }
        public static bool isEditor { get { return false; } }
        public static string version { get; set; } = "1.0";
        public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.English;
        public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }
        public static int targetFrameRate { get; set; } = -1;
        public static bool isQuitting { get; private set; }
        public static void Quit()
        {
            if (isQuitting) return;
            isQuitting = true;
            PlayerHost.Quit();
        }
        /// <summary>
        /// Only logs the address in this stub; Unity hands it to the system to open.
        /// </summary>
        public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }
    }

    // Kept in a file of the device's persistent data, as a phone keeps them between starts.
    public static class PlayerPrefs
    {
        static Dictionary<string, object> s_values;
        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }
        static Dictionary<string, object> Values
        {
            get
            {
                if (s_values != null) return s_values;
                s_values = new Dictionary<string, object>();
                if (File.Exists(FilePath))
                {
                    // Entries of [kind, key, value]: i int, f float, s string.
                    foreach (string[] e in System.Text.Json.JsonSerializer.Deserialize<string[][]>(File.ReadAllText(FilePath)))
                        s_values[e[1]] = e[0] == "i" ? int.Parse(e[2], CultureInfo.InvariantCulture) : e[0] == "f" ? float.Parse(e[2], CultureInfo.InvariantCulture) : (object)e[2];
                }
                return s_values;
            }
        }
        public static bool HasKey(string key) { return Values.ContainsKey(key); }
        public static void DeleteKey(string key) { Values.Remove(key); Save(); }
        public static void DeleteAll() { Values.Clear(); Save(); }
        public static void Save()
        {
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllText(FilePath, System.Text.Json.JsonSerializer.Serialize(Values.Select(kv => new[] { kv.Value is int ? "i" : kv.Value is float ? "f" : "s", kv.Key, Convert.ToString(kv.Value, CultureInfo.InvariantCulture) })));
        }
        /// <summary>
        /// Each setter and delete writes the whole file at once through Save, whereas Unity keeps
        /// changes in memory until Save is called or the application quits.
        /// </summary>
        public static void SetInt(string key, int value) { Values[key] = value; Save(); }
        public static void SetFloat(string key, float value) { Values[key] = value; Save(); }
        public static void SetString(string key, string value) { Values[key] = value; Save(); }
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { return Values.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }
        public static float GetFloat(string key) { return GetFloat(key, 0f); }
        public static float GetFloat(string key, float defaultValue) { return Values.TryGetValue(key, out object v) && v is float f ? f : defaultValue; }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue) { return Values.TryGetValue(key, out object v) && v is string s ? s : defaultValue; }
    }

    public static class Screen
    {
        public static int width { get; private set; } = 1280;
        public static int height { get; private set; } = 720;
        public static bool fullScreen { get; set; }
        public static int sleepTimeout { get; set; }
        public static Resolution currentResolution { get { return new Resolution { width = width, height = height }; } }
        public static void SetResolution(int w, int h, bool full) { width = w; height = h; fullScreen = full; }
    }
}
