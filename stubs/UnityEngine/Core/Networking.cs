// Stand-in of the Unity engine (not Unity): web requests, fetched for real in the background.
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public class DownloadHandler
    {
        internal byte[] m_data = new byte[0];
        public byte[] data { get { return m_data; } }
        public string text { get { return System.Text.Encoding.UTF8.GetString(m_data); } }
    }

    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
        internal UnityWebRequestAsyncOperation(UnityWebRequest request) { webRequest = request; }
        public UnityWebRequest webRequest { get; private set; }
        internal void Done() { Complete(); }
    }

    public class UnityWebRequest : IDisposable
    {
        static readonly HttpClient s_http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        volatile bool m_done;

        public static UnityWebRequest Get(string uri) { return new UnityWebRequest { url = uri }; }

        public string url { get; set; }
        public DownloadHandler downloadHandler { get; set; } = new DownloadHandler();
        public bool isDone { get { return m_done; } }
        public string error { get; private set; }
        public bool isNetworkError { get { return m_done && error != null && responseCode == 0; } }
        public bool isHttpError { get { return responseCode >= 400; } }
        public long responseCode { get; private set; }
        public ulong downloadedBytes { get { return (ulong)downloadHandler.m_data.Length; } }
        /// <summary>
        /// Only 0 before the request ends and 1 after it in this stub; Unity reports the fraction
        /// received while the download runs.
        /// </summary>
        public float downloadProgress { get { return m_done ? 1f : 0f; } }

        public UnityWebRequestAsyncOperation Send() { return SendWebRequest(); }
        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            var op = new UnityWebRequestAsyncOperation(this);
            Task.Run(async () =>
            {
                try
                {
                    if (url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
                    {
                        downloadHandler.m_data = File.ReadAllBytes(url.Substring(7));
                        responseCode = 200;
                    }
                    else
                    {
                        HttpResponseMessage response = await s_http.GetAsync(PlayerHost.PointedAt(url));
                        downloadHandler.m_data = await response.Content.ReadAsByteArrayAsync();
                        responseCode = (int)response.StatusCode;
                        if (!response.IsSuccessStatusCode) error = "HTTP/1.1 " + responseCode + " " + response.ReasonPhrase;
                    }
                }
                catch (Exception e) { error = e.Message; }
                m_done = true;
                op.Done();
            });
            return op;
        }
        /// <summary>
        /// Dispose does nothing here; Unity releases the request's native resources.
        /// </summary>
        public void Dispose() { }
    }
}
