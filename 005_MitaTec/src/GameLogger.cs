using System;
using System.Diagnostics;
using Debug = UnityEngine.Debug;

/// <summary>
/// The game's log. Everything goes through UnityEngine.Debug; in releaseLog only warnings, errors and
/// exceptions go out, in debugLog every level does.
/// </summary>
public static class GameLogger
{
    public enum LogLevel
    {
        debugLog,
        releaseLog,
    }

    public static LogLevel CurrentLogLevel = LogLevel.debugLog;

    static bool IsDebug
    {
        get { return CurrentLogLevel == LogLevel.debugLog; }
    }

    public static void DebugLog(object message)
    {
        if (IsDebug)
        {
            Debug.Log(message);
        }
    }

    public static void DebugLogFormat(string format, params object[] args)
    {
        if (IsDebug)
        {
            Debug.Log(string.Format(format, args));
        }
    }

    public static void InfoLog(object message)
    {
        if (IsDebug)
        {
            Debug.Log(message);
        }
    }

    public static void WarnLog(object message)
    {
        Debug.LogWarning(message);
    }

    public static void ErrorLog(object message)
    {
        Debug.LogError(message);
    }

    public static void ErrorLogFormat(string format, params object[] args)
    {
        Debug.LogError(string.Format(format, args));
    }

    public static void LogException(Exception e)
    {
        Debug.LogException(e);
    }

    /// <summary>
    /// Logs the memory in use at a named point of the run: the managed heap and the whole process.
    /// </summary>
    public static void PrintCPUMemoryUsage(string tag)
    {
        if (!IsDebug)
        {
            return;
        }
        long managed = GC.GetTotalMemory(false) / 1024;
        long process;
        using (Process current = Process.GetCurrentProcess())
        {
            process = current.WorkingSet64 / 1024;
        }
        Debug.Log(string.Format("{0}: managed memory {1} KB, process memory {2} KB", tag, managed, process));
    }
}
