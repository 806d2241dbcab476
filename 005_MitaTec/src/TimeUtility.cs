/// <summary>
/// Time as the entity engine reads it.
/// </summary>
public static class TimeUtility
{
    /// <summary>
    /// The server's clock in milliseconds since 1970-01-01 UTC.
    /// </summary>
    public static long GetServerMilliseconds()
    {
        return Singleton<DataInstance>.Instance().serverTime;
    }
}
