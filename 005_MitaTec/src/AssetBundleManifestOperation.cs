/*
 * Asset load for the "AssetBundleManifest" asset. Once its request is done, it stores the manifest
 * in the manager under its ManifestType and returns false so the manager drops it; only then do
 * that type's variant remaps, hashes and dependency lookups work.
 */
using System;
using UnityEngine;

public class AssetBundleManifestOperation : AssetBundleLoadAssetOperation
{
    private ManifestType manifestType;
    public AssetBundleManifestOperation(ManifestType manifestType, string bundleName, string assetName, Type type)
        : base(bundleName, assetName, type)
    {
        this.manifestType = manifestType;
    }

    public override bool Update()
    {
        base.Update();
        if (m_Request != null && m_Request.isDone)
        {
            AssetBundleManager.Instance.SetAssetBundleManifest(manifestType, GetAsset<AssetBundleManifest>());
            return false;
        }
        else
            return true;
    }
}
