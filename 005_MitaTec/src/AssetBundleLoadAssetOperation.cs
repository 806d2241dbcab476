using System;
using UnityEngine;

/// <summary>
/// Loads one asset of a bundle: waits until the manager has the bundle, then loads the asset from it
/// asynchronously. GetAsset gives the asset once that load is done.
/// </summary>
public class AssetBundleLoadAssetOperation : AssetBundleAssetOperation
{
    protected string m_AssetBundleName;
    protected string m_AssetName;
    protected Type m_Type;
    protected string m_DownloadingError;
    protected AssetBundleRequest m_Request;

    public AssetBundleLoadAssetOperation(string bundleName, string assetName, Type type)
    {
        m_AssetBundleName = bundleName;
        m_AssetName = assetName;
        m_Type = type;
    }

    /// <summary>
    /// Null until the asset has loaded, and when it is not of type T.
    /// </summary>
    public override T GetAsset<T>()
    {
        if (m_Request != null && m_Request.isDone)
        {
            return m_Request.asset as T;
        }
        return null;
    }

    /// <summary>
    /// Returning false ends polling by the manager: the asset load has started. While the bundle is
    /// missing it keeps polling, also after an error.
    /// </summary>
    public override bool Update()
    {
        if (m_Request != null)
        {
            return false;
        }

        AssetBundleInfo bundle = AssetBundleManager.Instance.GetLoadedAssetBundle(m_AssetBundleName, out m_DownloadingError);
        if (bundle != null)
        {
            m_Request = bundle.m_AssetBundle.LoadAssetAsync(m_AssetName, m_Type);
            return false;
        }
        return true;
    }

    /// <summary>
    /// Done when the asset has loaded, or when its bundle failed to load (the error is logged).
    /// </summary>
    public override bool IsDone()
    {
        if (m_Request == null && !string.IsNullOrEmpty(m_DownloadingError))
        {
            GameLogger.ErrorLog(m_DownloadingError);
            return true;
        }
        return m_Request != null && m_Request.isDone;
    }
}
