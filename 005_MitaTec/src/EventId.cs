/*
 * Gathers the event ids of the framework's web request and resource update events into one static
 * class, so subscribers can name them without referring to each event args type. The fields are
 * static readonly, so each is read once, when the class is first used.
 */
using UnityGameFramework.Runtime;

/// <summary>
/// The ids of the framework events the game subscribes to.
/// </summary>
public static class EventId
{
    /// <summary>
    /// Each value is whatever id the framework gives its args type; no number is chosen here.
    /// </summary>
    public static readonly int WebRequestSuccess = WebRequestSuccessEventArgs.EventId;
    public static readonly int WebRequestFailure = WebRequestFailureEventArgs.EventId;
    public static readonly int ResourceInitComplete = ResourceInitCompleteEventArgs.EventId;
    public static readonly int VersionListUpdateSuccess = VersionListUpdateSuccessEventArgs.EventId;
    public static readonly int VersionListUpdateFailure = VersionListUpdateFailureEventArgs.EventId;
    public static readonly int ResourceCheckComplete = ResourceCheckCompleteEventArgs.EventId;
    public static readonly int ResourceUpdateStart = ResourceUpdateStartEventArgs.EventId;
    public static readonly int ResourceUpdateChanged = ResourceUpdateChangedEventArgs.EventId;
    public static readonly int ResourceUpdateSuccess = ResourceUpdateSuccessEventArgs.EventId;
    public static readonly int ResourceUpdateFailure = ResourceUpdateFailureEventArgs.EventId;
    public static readonly int ResourceUpdateAllComplete = ResourceUpdateAllCompleteEventArgs.EventId;
}
