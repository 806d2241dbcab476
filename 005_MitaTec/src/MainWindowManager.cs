using System;

/// <summary>
/// Model of the battle HUD: countdown, kills, survivors, and the events the battle windows listen
/// to. Leaving a battle sets Instance to null; the next read makes a fresh one.
/// </summary>
public class MainWindowManager
{
    private static MainWindowManager s_instance;

    public static MainWindowManager Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new MainWindowManager();
            }
            return s_instance;
        }
        set { s_instance = value; }
    }

    /// <summary>
    /// Seconds left before the match starts (GCPushStartCountdown, counted down each second).
    /// </summary>
    public int startCountDown;
    public int killNum;
    public int curSurvivalNum;

    /// <summary>
    /// Raised with a player's id and hp change.
    /// </summary>
    public Action<long, int> OnHeroHealthChanged;
    public Action OnKillNumChanged;
    public Action OnSurvivalNumChanged;
    public Action OnZombileNumChanged;

    /// <summary>
    /// Whole seconds since the match began (DataInstance.matchTime, server milliseconds); negative
    /// before the begin time and -1 while no begin time is known.
    /// </summary>
    public int startedTime
    {
        get
        {
            DataInstance data = Singleton<DataInstance>.Instance();
            if (data.matchTime <= 0)
            {
                return -1;
            }
            return (int)Math.Floor((data.serverTime - data.matchTime) / 1000.0);
        }
    }
}
