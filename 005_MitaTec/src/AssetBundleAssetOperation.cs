/*
 * Base for load operations whose result is a typed Unity asset.
 */
using UnityEngine;

public abstract class AssetBundleAssetOperation : AssetBundleLoadOperation
{
    public abstract T GetAsset<T>() where T : UnityEngine.Object;
}
