// Stand-in of the analytics upload: the analytics service is outside the project, so each event is built and written to the debug log instead of being sent.
/// <summary>
/// Reports analytics events: an event is the action name, the time it happened and the fields the
/// caller gives.
/// </summary>
public class LogUpdateHelper
{
    static LogUpdateHelper s_instance;

    public static LogUpdateHelper Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new LogUpdateHelper();
            }
            return s_instance;
        }
    }

    public void LogInfoUpdateToServer(LogAction action, JSONObject fields)
    {
        JSONObject ev = new JSONObject();
        ev.AddField("action", action.ToString());
        ev.AddField("time", Utils.TrueTimeInMilliSecs());
        if (fields != null)
        {
            ev.AddField("data", fields);
        }
        GameLogger.DebugLog("LogInfoUpdateToServer " + ev.ToString());
    }
}
