/// <summary>
/// The knockout (battle royale) mode.
/// </summary>
public static class knockout
{
    /// <summary>
    /// The scene link ids a match is joined with: the random-floor battle, or the tutorial battle.
    /// </summary>
    public static class EnterType
    {
        public const int TUTORIAL = 0;
        public const int RANDOM = 1;
    }
}
