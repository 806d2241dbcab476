/// <summary>
/// The names of the connection events NetworkManager emits to the handlers set with On and Off.
/// </summary>
public static class NetworkEvent
{
    public const string Open = "open";
    public const string Error = "error";
    public const string Close = "close";
}
