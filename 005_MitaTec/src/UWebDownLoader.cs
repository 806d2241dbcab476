/*
 * Downloads a URL with UnityWebRequest in a coroutine on this component, so the callbacks run on
 * Unity's main thread. Each DonwLoad call overwrites the stored target and callbacks and starts
 * SendRequest. SendRequest polls once per frame and reports progress as states 0 and 1, then 2
 * with the newly received byte count, then 3. On a 200 response the bytes are kept for
 * GetCacheData and written to the local path before the success callback runs.
 */
using System;
using System.Collections;
using UnityEngine.Networking;
using System.IO;
using UnityEngine;

public class UWebDownLoader : MonoBehaviour, IDownLoader
{
    private float _progress;
    private ulong _downloadedData;

    private string _localPath;
    private string _url;
    private bool _cache;
    private byte[] _cachedData;

    private Action _OnSuccess;
    private Action<string> _OnError;
    private Action<int, int> _OnReceiveData;

    public UWebDownLoader()
    {

    }

    public void DonwLoad(string localPath, string url, bool cacheData, Action OnDownLoadSucess, Action<string> OnDownLoadError, Action<int, int> OnReceiveData)
    {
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
        StartCoroutine(SendRequest());
    }

    private IEnumerator SendRequest()
    {
        _downloadedData = 0;
        UnityWebRequest request = UnityWebRequest.Get(_url);
        UpdateDownLoadState(0, 0);
        request.Send();
        UpdateDownLoadState(1, 0);
        while (!request.isDone && request.error == null)
        {
            _progress = request.downloadProgress;
            ulong curDownData = request.downloadedBytes;
            // Only the bytes gained since the last frame are reported, so the receiver can sum the
            // state-2 sizes.
            ulong dataLen = curDownData - _downloadedData;
            if (dataLen > 0)
            {
                _downloadedData = curDownData;
                UpdateDownLoadState(2, (int)dataLen);
            }
            yield return null;
        }

        // A transport error ends the coroutine here without writing any file.
        if (request.error != null)
        {
            _OnError(request.error);
            yield break;
        }

        UpdateDownLoadState(3, 0);

        // Any status other than 200 is reported as an error, and nothing is saved.
        if (request.responseCode == 200)
        {
            // Stored regardless of cacheData, so after a success GetCacheData returns the latest
            // response.
            _cachedData = request.downloadHandler.data;
            // to local 
            if (File.Exists(_localPath))
            {
                // Deleted first so that OpenOrCreate does not keep old bytes past the new length.
                File.Delete(_localPath);
            }
            FileStream fs = new FileStream(_localPath, FileMode.OpenOrCreate, FileAccess.Write);
            fs.Write(_cachedData, 0, _cachedData.Length);
            fs.Flush();
            fs.Close();

            _OnSuccess();
        }
        else
        {
            _OnError("uWebRequestError:  other error" + request.responseCode);
        }
    }

    public byte[] GetCacheData()
    {
        return _cachedData;
    }

    private void UpdateDownLoadState(int state, int size)
    {
        if (_OnReceiveData != null)
        {
            _OnReceiveData(state, size);
        }
    }
}
