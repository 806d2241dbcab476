/*
 * Polled by the manager each frame until GetLoadedAssetBundle returns the bundle, which is then
 * kept in m_AssetBundle. IsDone, which a yielding coroutine checks through MoveNext, also ends the
 * wait when a download error was reported while the bundle is still null. It logs that error, and
 * m_AssetBundle then stays null.
 */
using UnityEngine;

public class AssetBundleOperation : AssetBundleLoadOperation
{
    protected string m_AssetBundleName;
    protected string m_DownloadingError;
    public AssetBundle m_AssetBundle;
    public AssetBundleOperation(string bundleName)
    {
        m_AssetBundleName = bundleName;
    }

    public override bool Update()
    {
        if (m_AssetBundle != null)
            return false;

        AssetBundleInfo bundle = AssetBundleManager.Instance.GetLoadedAssetBundle(m_AssetBundleName, out m_DownloadingError);
        if (bundle != null)
        {
            m_AssetBundle = bundle.m_AssetBundle;
            return false;
        }
        else
        {
            return true;
        }
    }
    public override bool IsDone()
    {
        // Return if meeting downloading error.
        // m_DownloadingError might come from the dependency downloading.
        if (m_AssetBundle == null && !string.IsNullOrEmpty (m_DownloadingError)) {
			GameLogger.ErrorLog(m_DownloadingError);
            return true;
        }

        return m_AssetBundle != null;
    }
}
