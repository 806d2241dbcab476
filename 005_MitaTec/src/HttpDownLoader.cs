/*
 * Downloads a URL to a local file on a thread-pool thread, streaming the response through a reused
 * 1 MB buffer. DonwLoad stores the target and callbacks in fields and queues HttpSend, so each
 * call replaces what the previous one stored. Progress goes to the optional receive callback as
 * state codes: 0 at start, 1 with the content length, 2 with each chunk size and 3 when the stream
 * ends. When queued this way, the success and error callbacks run on the worker thread, not
 * Unity's main thread.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using UnityEngine;

public class HttpDownLoader : IDownLoader
{
    private const int BUFF_SIZE = 1024 * 1024;

    private byte[] _buff;

    private string _localPath;
    private string _url;
    private bool _cache;
    private byte[] _cachedData;

    private Action _OnSuccess;
    private Action<string> _OnError;
    private Action<int, int> _OnReceiveData;

    public HttpDownLoader()
    {

    }

    public void DonwLoad(string localPath, string url, bool cacheData, Action OnDownLoadSucess, Action<string> OnDownLoadError, Action<int, int> OnReceiveData)
    {
        Debug.LogError("start to http Download: localPath" + localPath + " url " + url);
        if (!cacheData)
        {
            _cachedData = null;
        }
        _cache = cacheData;
        _localPath = localPath;
        _url = url;
        _OnSuccess = OnDownLoadSucess;
        _OnError = OnDownLoadError;
        _OnReceiveData = OnReceiveData;

        SendHttpRequest();
    }

    /// <summary>
    /// Nothing in this class assigns downloaded bytes to _cachedData, so this returns null.
    /// </summary>
    public byte[] GetCacheData()
    {
        return _cachedData;
    }

    private void SendHttpRequest()
    {
        ThreadPool.QueueUserWorkItem(new WaitCallback(HttpSend));
    }

    public void HttpSend(object state)
    {
        try
        {
            UpdateDownLoadState(0, 0);

            Debug.LogError("start to create url----");
            WebRequest webRequest = WebRequest.Create(_url);
            webRequest.Method = WebRequestMethods.Http.Get;
            using (WebResponse webResponse = webRequest.GetResponse())
            {
                using (Stream sm = webResponse.GetResponseStream())
                {
                    if (File.Exists(_localPath))
                    {
                        File.Delete(_localPath);
                    }
                    using (FileStream fileStream = new FileStream(_localPath, FileMode.OpenOrCreate, FileAccess.Write))
                    {
                        // Each Read asks for up to BUFF_SIZE bytes and may return fewer; 0 marks
                        // the end of the stream.
                        int beginRead = BUFF_SIZE;
                        if (_buff == null)
                        {
                            _buff = new byte[BUFF_SIZE];
                        }

                        // ContentLength is -1 when the server sends no length.
                        UpdateDownLoadState(1, (int)webResponse.ContentLength);

                        int size = 0;
                        size = sm.Read(_buff, 0, beginRead);
                        while (size > 0)
                        {
                            UpdateDownLoadState(2, size);
                            fileStream.Write(_buff, 0, size);
                            size = sm.Read(_buff, 0, beginRead);
                        }

                        UpdateDownLoadState(3, 0);

                        fileStream.Flush();
                        fileStream.Close();
                        sm.Close();
                        _OnSuccess();
                    }
                }
            }
        }
        catch (Exception e)
        {
            // Any failure, whether from the network or the file, reaches the error callback as the
            // exception text.
            _OnError(e.ToString());
        }
    }


    private void UpdateDownLoadState(int state, int size)
    {
        if (_OnReceiveData != null)
        {
            _OnReceiveData(state, size);
        }
    }
}
