using System;

/// <summary>
/// Downloads one file to a local path, reporting progress, success or the error.
/// </summary>
public interface IDownLoader
{
    void DonwLoad(string localPath, string url, bool cacheData, Action OnDownLoadSucess, Action<string> OnDownLoadError, Action<int, int> OnReceiveData);
    byte[] GetCacheData();
}
