using UnityEngine;
using UnityGameFramework.Runtime;

/// <summary>
/// The game's door to the framework: the framework's components live on the same object as this one,
/// and the code reaches them through these statics.
/// </summary>
public class GameEntry : MonoBehaviour
{
    public static BaseComponent Base { get; private set; }
    public static EventComponent Event { get; private set; }
    public static WebRequestComponent WebRequest { get; private set; }
    public static ResourceComponent Resource { get; private set; }
    public static LocalizationComponent Localization { get; private set; }

    private void Awake()
    {
        Base = GetComponent<BaseComponent>();
        Event = GetComponent<EventComponent>();
        WebRequest = GetComponent<WebRequestComponent>();
        Resource = GetComponent<ResourceComponent>();
        Localization = GetComponent<LocalizationComponent>();
    }

    public static void Shutdown(ShutdownType shutdownType)
    {
        Base.Shutdown(shutdownType);
    }
}
