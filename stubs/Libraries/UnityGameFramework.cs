// Stand-in of UnityGameFramework.Runtime (not the library): the components a UGF project's GameEntry exposes, their event args and Log.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using GameFramework;
using GameFramework.Event;
using GameFramework.Localization;
using GameFramework.Resource;
using UnityEngine;

namespace UnityGameFramework.Runtime
{
    /// <summary>
    /// Results of web and resource calls are queued on whichever EventComponent FindObjectOfType
    /// returns at that moment and reach handlers in its next Update; unlike the library, nothing
    /// here checks handlers or does real resource work.
    /// </summary>
    public static class Log
    {
        public static void Info(string format, params object[] args) { Debug.Log(Format(format, args)); }
        public static void Warning(string format, params object[] args) { Debug.LogWarning(Format(format, args)); }
        public static void Error(string format, params object[] args) { Debug.LogError(Format(format, args)); }

        static string Format(string format, object[] args)
        {
            return args == null || args.Length == 0 ? format : string.Format(format, args);
        }
    }

    public enum ShutdownType
    {
        Quit,
    }

    // Events: Fire may be called from any thread; the events are handed to the handlers on the
    // main thread, in the order fired, by the component's Update.
    public sealed class EventComponent : MonoBehaviour
    {
        readonly Dictionary<int, List<EventHandler<GameEventArgs>>> m_Handlers = new Dictionary<int, List<EventHandler<GameEventArgs>>>();
        readonly Queue<KeyValuePair<object, GameEventArgs>> m_Events = new Queue<KeyValuePair<object, GameEventArgs>>();

        /// <summary>
        /// A null or repeated handler is added without complaint in this stub, while the library's
        /// EventComponent throws for both; a repeated handler then runs once for each time it was
        /// added.
        /// </summary>
        public void Subscribe(int id, EventHandler<GameEventArgs> handler)
        {
            if (!m_Handlers.TryGetValue(id, out List<EventHandler<GameEventArgs>> handlers))
            {
                handlers = new List<EventHandler<GameEventArgs>>();
                m_Handlers.Add(id, handlers);
            }
            handlers.Add(handler);
        }

        public void Unsubscribe(int id, EventHandler<GameEventArgs> handler)
        {
            // Removing a handler that was never subscribed does nothing here, whereas the library
            // throws.
            if (m_Handlers.TryGetValue(id, out List<EventHandler<GameEventArgs>> handlers))
            {
                handlers.Remove(handler);
            }
        }

        public void Fire(object sender, GameEventArgs e)
        {
            lock (m_Events)
            {
                m_Events.Enqueue(new KeyValuePair<object, GameEventArgs>(sender, e));
            }
        }

        void Update()
        {
            while (true)
            {
                KeyValuePair<object, GameEventArgs> next;
                lock (m_Events)
                {
                    if (m_Events.Count == 0)
                    {
                        return;
                    }
                    next = m_Events.Dequeue();
                }
                if (!m_Handlers.TryGetValue(next.Value.Id, out List<EventHandler<GameEventArgs>> handlers))
                {
                    continue;
                }
                foreach (EventHandler<GameEventArgs> handler in handlers.ToArray())
                {
                    try
                    {
                        handler(next.Key, next.Value);
                    }
                    catch (Exception ex)
                    {
                        Debug.LogException(ex);
                    }
                }
            }
        }
    }

    // Web requests: a real HTTP GET in the background; its result is fired through the
    // EventComponent as WebRequestSuccessEventArgs or WebRequestFailureEventArgs.
    public sealed class WebRequestComponent : MonoBehaviour
    {
        static readonly HttpClient s_Client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        int m_Serial;

        public int AddWebRequest(string webRequestUri)
        {
            int serialId = ++m_Serial;
            EventComponent events = FindObjectOfType<EventComponent>();
            if (events == null)
            {
                Debug.LogError("No EventComponent: the result of web request " + serialId + " is not reported.");
            }
            Task.Run(async () =>
            {
                GameEventArgs result;
                try
                {
                    using (HttpResponseMessage response = await s_Client.GetAsync(webRequestUri))
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            byte[] bytes = await response.Content.ReadAsByteArrayAsync();
                            result = new WebRequestSuccessEventArgs(serialId, webRequestUri, bytes);
                        }
                        else
                        {
                            string error = "HTTP/1.1 " + (int)response.StatusCode + " " + response.ReasonPhrase;
                            result = new WebRequestFailureEventArgs(serialId, webRequestUri, error);
                        }
                    }
                }
                catch (TaskCanceledException)
                {
                    result = new WebRequestFailureEventArgs(serialId, webRequestUri, "Request timeout");
                }
                catch (Exception ex)
                {
                    result = new WebRequestFailureEventArgs(serialId, webRequestUri, ex.Message);
                }
                events?.Fire(this, result);
            });
            return serialId;
        }
    }

    // Resources: the stand-in keeps no UGF resource packs (the client loads its files itself), so
    // there is never anything to update; it downloads no version list.
    public sealed class ResourceComponent : MonoBehaviour
    {
        string m_CurrentVariant;

        public string UpdatePrefixUri { get; set; }

        public void SetCurrentVariant(string currentVariant)
        {
            m_CurrentVariant = currentVariant;
        }

        public CheckVersionListResult CheckVersionList(int latestInternalResourceVersion)
        {
            // The argument is ignored and the answer is always Updated, so NeedUpdate is never
            // returned, unlike the library, which compares version lists.
            return CheckVersionListResult.Updated;
        }

        public void UpdateVersionList(int versionListLength, int versionListHashCode, int versionListZipLength, int versionListZipHashCode)
        {
            string uri = Utility.Path.GetCombinePath(UpdatePrefixUri ?? "", string.Format("version.{0:x8}.dat", versionListHashCode));
            Fire(new VersionListUpdateFailureEventArgs { DownloadUri = uri, ErrorMessage = "The resource stand-in downloads no version list." });
        }

        public void CheckResources()
        {
            Fire(new ResourceCheckCompleteEventArgs { UpdateCount = 0, UpdateTotalZipLength = 0 });
        }

        public void UpdateResources()
        {
            Fire(new ResourceUpdateAllCompleteEventArgs());
        }

        void Fire(GameEventArgs e)
        {
            EventComponent events = FindObjectOfType<EventComponent>();
            if (events == null)
            {
                Debug.LogError("No EventComponent: " + e.GetType().Name + " is not reported.");
                return;
            }
            events.Fire(this, e);
        }
    }

    public sealed class LocalizationComponent : MonoBehaviour
    {
        // Starts as the system language when the enum has it, else English.
        public Language Language { get; set; } = Enum.TryParse(Application.systemLanguage.ToString(), out Language language) ? language : Language.English;
    }

    // The framework's object lives for the whole run, across scene loads.
    public sealed class BaseComponent : MonoBehaviour
    {
        void Awake()
        {
            DontDestroyOnLoad(gameObject);
        }

        public void Shutdown(ShutdownType shutdownType)
        {
            if (shutdownType == ShutdownType.Quit)
            {
                Application.Quit();
            }
        }
    }

    public sealed class WebRequestSuccessEventArgs : GameEventArgs
    {
        public static readonly int EventId = typeof(WebRequestSuccessEventArgs).GetHashCode();
        readonly byte[] m_WebResponseBytes;

        public WebRequestSuccessEventArgs(int serialId, string webRequestUri, byte[] webResponseBytes)
        {
            SerialId = serialId;
            WebRequestUri = webRequestUri;
            m_WebResponseBytes = webResponseBytes;
        }

        public override int Id { get { return EventId; } }
        public int SerialId { get; }
        public string WebRequestUri { get; }
        public byte[] GetWebResponseBytes() { return m_WebResponseBytes; }
    }

    public sealed class WebRequestFailureEventArgs : GameEventArgs
    {
        public static readonly int EventId = typeof(WebRequestFailureEventArgs).GetHashCode();

        public WebRequestFailureEventArgs(int serialId, string webRequestUri, string errorMessage)
        {
            SerialId = serialId;
            WebRequestUri = webRequestUri;
            ErrorMessage = errorMessage;
        }

        public override int Id { get { return EventId; } }
        public int SerialId { get; }
        public string WebRequestUri { get; }
        public string ErrorMessage { get; }
    }

    public sealed class ResourceInitCompleteEventArgs : GameEventArgs
    {
        public static readonly int EventId = typeof(ResourceInitCompleteEventArgs).GetHashCode();
        public override int Id { get { return EventId; } }
    }

    public sealed class VersionListUpdateSuccessEventArgs : GameEventArgs
    {
        public static readonly int EventId = typeof(VersionListUpdateSuccessEventArgs).GetHashCode();
        public override int Id { get { return EventId; } }
    }

    public sealed class VersionListUpdateFailureEventArgs : GameEventArgs
    {
        public static readonly int EventId = typeof(VersionListUpdateFailureEventArgs).GetHashCode();
        public override int Id { get { return EventId; } }
        public string DownloadUri { get; set; }
        public string ErrorMessage { get; set; }
    }

    public sealed class ResourceCheckCompleteEventArgs : GameEventArgs
    {
        public static readonly int EventId = typeof(ResourceCheckCompleteEventArgs).GetHashCode();
        public override int Id { get { return EventId; } }
        public int UpdateCount { get; set; }
        public int UpdateTotalZipLength { get; set; }
    }

    public sealed class ResourceUpdateStartEventArgs : GameEventArgs
    {
        public static readonly int EventId = typeof(ResourceUpdateStartEventArgs).GetHashCode();
        public override int Id { get { return EventId; } }
        public string Name { get; set; }
    }

    public sealed class ResourceUpdateChangedEventArgs : GameEventArgs
    {
        public static readonly int EventId = typeof(ResourceUpdateChangedEventArgs).GetHashCode();
        public override int Id { get { return EventId; } }
        public string Name { get; set; }
        public int CurrentLength { get; set; }
    }

    public sealed class ResourceUpdateSuccessEventArgs : GameEventArgs
    {
        public static readonly int EventId = typeof(ResourceUpdateSuccessEventArgs).GetHashCode();
        public override int Id { get { return EventId; } }
        public string Name { get; set; }
        public string DownloadUri { get; set; }
        public int ZipLength { get; set; }
    }

    public sealed class ResourceUpdateFailureEventArgs : GameEventArgs
    {
        public static readonly int EventId = typeof(ResourceUpdateFailureEventArgs).GetHashCode();
        public override int Id { get { return EventId; } }
        public string Name { get; set; }
        public string DownloadUri { get; set; }
        public int RetryCount { get; set; }
        public int TotalRetryCount { get; set; }
        public string ErrorMessage { get; set; }
    }

    public sealed class ResourceUpdateAllCompleteEventArgs : GameEventArgs
    {
        public static readonly int EventId = typeof(ResourceUpdateAllCompleteEventArgs).GetHashCode();
        public override int Id { get { return EventId; } }
    }
}
