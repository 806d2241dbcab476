/*
 * Static wrappers that forward debug, warning and error messages unchanged to the matching
 * GameLogger calls.
 */
using UnityEngine;

public class CustomLog
{
    public static void Log(string msg)
    {
        GameLogger.DebugLog(msg);
    }

    public static void LogWarning(string msg)
    {
        GameLogger.WarnLog(msg);
    }

    public static void LogError(string msg)
    {
        GameLogger.ErrorLog(msg);
    }
}
