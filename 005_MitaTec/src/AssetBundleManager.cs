/*
 * Loads asset bundles either asynchronously, through WWW downloads polled each frame, or
 * synchronously from a byte buffer, and keeps each loaded bundle under its name with a reference
 * count. A per-ManifestType AssetBundleManifest supplies content hashes, dependency lists and
 * variant names, so one must be set through Initialize or InitializeAsync before other bundles
 * load. Async requests put a WWW in m_DownloadingWWWs and an operation in one of two lists. Update
 * moves finished downloads into m_LoadedAssetBundles or m_DownloadingErrors and then ticks the
 * operations, which poll GetLoadedAssetBundle until the bundle and its recorded dependencies are
 * present. Unloading lowers counts and releases a bundle's dependencies once the bundle itself has
 * been freed.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class AssetBundleManager : MonoBehaviour
{
    /// <summary>
    /// Unloaded together with its loaded objects in OnDestroy when non-null.
    /// </summary>
    private AssetBundle shared;
    /// <summary>
    /// Prefix joined directly to a bundle name, with no separator added, to form the download URL.
    /// </summary>
    private string m_BaseDownloadingURL = string.Empty;
    /// <summary>
    /// Bundle name to loaded bundle plus reference count; an entry is removed when its count
    /// reaches zero.
    /// </summary>
    private Dictionary<string, AssetBundleInfo> m_LoadedAssetBundles = new Dictionary<string, AssetBundleInfo>();
    /// <summary>
    /// Downloads in flight, keyed by bundle name; while a name is present, no second download of it
    /// starts.
    /// </summary>
    private Dictionary<string, WWW> m_DownloadingWWWs = new Dictionary<string, WWW>();
    /// <summary>
    /// Error text per bundle name. It is kept after the failed WWW is disposed, so
    /// GetLoadedAssetBundle keeps reporting the failure for that name.
    /// </summary>
    private Dictionary<string, string> m_DownloadingErrors = new Dictionary<string, string>();
    /// <summary>
    /// Whole-bundle operations, ticked by Update until their Update returns false.
    /// </summary>
    private List<AssetBundleOperation> m_AssetBundleProgressOperations = new List<AssetBundleOperation>();
    /// <summary>
    /// Asset-level operations, manifest operations included, ticked after the bundle operations.
    /// </summary>
    private List<AssetBundleLoadOperation> m_AssetProgressOperations = new List<AssetBundleLoadOperation>();
    /// <summary>
    /// Remapped dependency names per bundle. Only the async path records them here, so
    /// UnloadAssetBundle only releases dependencies that were loaded that way.
    /// </summary>
    private Dictionary<string, string[]> m_Dependencies = new Dictionary<string, string[]>();
    /// <summary>
    /// Variant preference order: in RemapVariantName, a lower index wins.
    /// </summary>
    private string[] m_Variants = new string[] { };
    /// <summary>
    /// One manifest per ManifestType; it must be set before non-manifest bundles of that type load.
    /// </summary>
    private Dictionary<ManifestType, AssetBundleManifest> assetBundleManifests = new Dictionary<ManifestType, AssetBundleManifest>();
    private Dictionary<string, Action<AssetBundle>> downloadDoneCallBack = new Dictionary<string, Action<AssetBundle>>();
    private Dictionary<string, AssetBundleInfo> m_LoadingAssetBundles = new Dictionary<string, AssetBundleInfo>();

    /// <summary>
    /// Set in Awake and cleared in OnDestroy; operations and LoadManager reach the manager through
    /// it.
    /// </summary>
    public static AssetBundleManager Instance { get; private set; }

    public string[] Variants 
    { 
        get { return m_Variants; } 
        set { m_Variants = value; }
    }
    /// <summary>
    /// Null when no manifest has been set for that type yet.
    /// </summary>
    public AssetBundleManifest GetAssetBundleManifest(ManifestType manifestType)
    {
        if (!assetBundleManifests.ContainsKey(manifestType))
        {
            return null;
        }
        return assetBundleManifests[manifestType];
    }
    public void SetAssetBundleManifest(ManifestType manifestType, AssetBundleManifest manifest)
    {
        assetBundleManifests[manifestType] = manifest;
    }
    void Awake()
    {
        Instance = this;
        // Download root: streaming assets path, then platform name, then the lowercased resources
        // folder.
        m_BaseDownloadingURL = Application.streamingAssetsPath + "/" + Singleton<DataInstance>.Instance().PlatformName + "/" + Singleton<DataInstance>.Instance().ResourcesFolder.ToLower();
    }
    public string BaseDownloadingURL
    {
        get { return m_BaseDownloadingURL; }
        set { m_BaseDownloadingURL = value; }
    }

    /// <summary>
    /// The manifest bundle is started with isLoadingAssetBundleManifest true, so it skips the
    /// variant remap and dependency lookup, both of which need a manifest. The returned operation
    /// stores the manifest once its asset request finishes.
    /// </summary>
    public AssetBundleManifestOperation InitializeAsync(ManifestType manifestType, string manifestAssetBundleName)
    {
        LoadAssetBundleAndDependenciesAsync(manifestType, manifestAssetBundleName, true);
        AssetBundleManifestOperation operation = new AssetBundleManifestOperation(manifestType, manifestAssetBundleName, "AssetBundleManifest", typeof(AssetBundleManifest));
        m_AssetProgressOperations.Add(operation);
        return operation;
    }

    /// <summary>
    /// Returns null while the bundle or any recorded dependency is still missing, and null with
    /// error set if the bundle's own download failed. A failed dependency instead returns the
    /// bundle, with error holding that dependency's message.
    /// </summary>
    public AssetBundleInfo GetLoadedAssetBundle(string assetBundleName, out string error)
    {
        if (m_DownloadingErrors.TryGetValue(assetBundleName, out error))
            return null;

        AssetBundleInfo bundle = null;
        m_LoadedAssetBundles.TryGetValue(assetBundleName, out bundle);
        if (bundle == null)
            return null;

        // No dependencies are recorded, only the bundle itself is required.
        string[] dependencies = null;
        if (!m_Dependencies.TryGetValue(assetBundleName, out dependencies))
            return bundle;

        // Make sure all dependencies are loaded
        foreach (var dependency in dependencies)
        {
            // The bundle is returned here without checking the remaining dependencies.
            if (m_DownloadingErrors.TryGetValue(dependency, out error))
                return bundle;

            // Wait all the dependent assetBundles being loaded.
            AssetBundleInfo dependentBundle;
            m_LoadedAssetBundles.TryGetValue(dependency, out dependentBundle);
            if (dependentBundle == null)
                return null;
        }

        return bundle;
    }
    //加载资源
    //加载资源
    //加载资源
    //加载资源
    protected void LoadAssetBundleAndDependenciesAsync(ManifestType manifestType, string assetBundleName, bool isLoadingAssetBundleManifest = false)
    {
        // The manifest bundle is not remapped, because no manifest exists yet to look variants up
        // in.
        if (!isLoadingAssetBundleManifest) // third, it isn't manifest file
        {
            // Remap the asset bundle name to the best fitting asset bundle variant.
            assetBundleName = RemapVariantName(manifestType, assetBundleName);
        }

        // Check if the asset bundle has already been processed.
        bool isAlreadyProcessed = LoadAssetBundleInternal(manifestType, assetBundleName, isLoadingAssetBundleManifest);
        // Dependencies are only requested when a new download starts. A repeat request for a
        // loaded bundle raises its own count but not the counts of its dependencies.
        if (!isAlreadyProcessed && !isLoadingAssetBundleManifest) // forth, it has already been processed or it is loading assets bundle manifest.
        {
            // Load dependencies.
            LoadDependenciesAsync(manifestType, assetBundleName);
        }
    }
    /// <summary>
    /// Among the manifest's variant bundles that share the base name before the first dot, picks
    /// the one whose variant comes earliest in m_Variants. A name that isn't itself a listed
    /// variant bundle comes back unchanged, and so does any name when none of its variants is in
    /// m_Variants.
    /// </summary>
    protected string RemapVariantName(ManifestType manifestType, string assetBundleName)
    {
        AssetBundleManifest assetBundleManifest = GetAssetBundleManifest(manifestType);
        string[] bundlesWithVariant = assetBundleManifest.GetAllAssetBundlesWithVariant();

        // Get base bundle path first.
        int indexOfBundle = System.Array.IndexOf(bundlesWithVariant, assetBundleName);
        if (indexOfBundle < 0)
        {
            return assetBundleName;
        }

        string[] split = assetBundleName.Split('.');
        // Example: with m_Variants {"hd","sd"}, a request for "tex.sd" first sees "tex.sd" at
        // index 1 (bestFit 1), then "tex.hd" at index 0 (bestFit 0), so it returns "tex.hd".
        int bestFit = int.MaxValue;
        int bestFitIndex = -1;

        // Loop all the assetBundles with variant to find the best fit variant assetBundle.
        for (int i = 0; i < bundlesWithVariant.Length; i++)
        {
            string[] curSplit = bundlesWithVariant[i].Split('.');
            if (curSplit[0] != split[0])
                continue;

            int found = System.Array.IndexOf(m_Variants, curSplit[1]);
            if (found != -1 && found < bestFit)
            {
                bestFit = found;
                bestFitIndex = i;
            }
        }

        if (bestFitIndex != -1)
            return bundlesWithVariant[bestFitIndex];
        else
            return assetBundleName;
    }
    /// <summary>
    /// Returns true when no new download is needed: the bundle is already loaded, in which case its
    /// count goes up, or it is already downloading, in which case no reference is added. Otherwise
    /// it starts a WWW and returns false, which tells the caller to fetch dependencies.
    /// </summary>
    protected bool LoadAssetBundleInternal(ManifestType manifestType, string assetBundleName, bool isLoadingAssetBundleManifest)
    {
        // Already loaded.
        AssetBundleInfo bundle = null;
        m_LoadedAssetBundles.TryGetValue(assetBundleName, out bundle);
        if (bundle != null)
        {
            bundle.m_ReferencedCount++;
            return true;
        }

        if (m_DownloadingWWWs.ContainsKey(assetBundleName))
            return true;

        WWW download = null;
        // The URL is the base prefix concatenated with the bundle name as given, extension
        // included.
        string url = m_BaseDownloadingURL + assetBundleName;

        if (isLoadingAssetBundleManifest)
        {
            // Load asset from assetBundle.
            download = new WWW(url);
        }
        else
        {
            AssetBundleManifest assetBundleManifest = GetAssetBundleManifest(manifestType);
            // Load asset from assetBundle or download online.
            download = WWW.LoadFromCacheOrDownload(url, assetBundleManifest.GetAssetBundleHash(assetBundleName), 0);
        }
        m_DownloadingWWWs.Add(assetBundleName, download);
        return false;
    }
    /// <summary>
    /// GetAllDependencies already returns the full transitive list, so each dependency is started
    /// directly, without walking its own dependencies again. Dependencies that are already loaded
    /// gain one reference each.
    /// </summary>
    protected void LoadDependenciesAsync(ManifestType manifestType, string assetBundleName)
    {
        AssetBundleManifest assetBundleManifest = GetAssetBundleManifest(manifestType);
        if (assetBundleManifest == null)
        {
            GameLogger.ErrorLog("Please initialize AssetBundleManifest by calling AssetBundleManager.Initialize()");
            return;
        }

        // Get dependecies from the AssetBundleManifest object..
        var dependencies = assetBundleManifest.GetAllDependencies(assetBundleName);
        if (dependencies.Length == 0)
            return;

        // The remapped names overwrite the manifest's returned array in place, and that same array
        // is what gets stored in m_Dependencies.
        for (int i = 0; i < dependencies.Length; ++i)
            dependencies[i] = RemapVariantName(manifestType, dependencies[i]);
        // Record and load all dependencies.
        if (!m_Dependencies.ContainsKey(assetBundleName))
        {
            // On a repeat request the list recorded first is kept.
            m_Dependencies.Add(assetBundleName, dependencies);
        }
        for (int i = 0; i < dependencies.Length; i++)
        {
            LoadAssetBundleInternal(manifestType, dependencies[i], false);
        }
    }
    //卸载资源
    //卸载资源
    //卸载资源
    //卸载资源
    public void UnloadAssetBundle(string assetBundleName)
    {
        // Drops one reference from the bundle, then releases its recorded dependencies only if
        // that drop freed it. The name must be the exact stored key, including extension and
        // variant, because no remap happens here.
        UnloadAssetBundleInternal(assetBundleName);
        UnloadDependencies(assetBundleName);
    }
    protected void UnloadDependencies(string assetBundleName)
    {
        // Dependencies are counted once per bundle, so they are released only when the bundle
        // itself has been freed.
        if (m_LoadedAssetBundles.ContainsKey(assetBundleName))
            return;

        string[] dependencies = null;
        if (!m_Dependencies.TryGetValue(assetBundleName, out dependencies))
            return;

        // Loop dependencies.
        foreach (var dependency in dependencies)
        {
            UnloadAssetBundleInternal(dependency);
        }

        // Removing the record makes sure the dependencies are released only once each time the
        // bundle is freed.
        m_Dependencies.Remove(assetBundleName);
    }
    /// <summary>
    /// Goes through GetLoadedAssetBundle, so nothing is released when this bundle's download failed
    /// or when a recorded dependency is still missing.
    /// </summary>
    protected void UnloadAssetBundleInternal(string assetBundleName)
    {
        string error;
        AssetBundleInfo bundle = GetLoadedAssetBundle(assetBundleName, out error);
        if (bundle == null) return;

        if (m_DownloadingWWWs.ContainsKey(assetBundleName))
        {
            GameLogger.ErrorLog("AssetBundle " + assetBundleName + " loading now");
            return;
        }

        // Only a count that reaches exactly zero frees the bundle. Unload(false) frees the bundle
        // data but keeps objects already loaded from it alive.
        if (--bundle.m_ReferencedCount == 0)
        {
            bundle.m_AssetBundle.Unload(false);
            m_LoadedAssetBundles.Remove(assetBundleName);
        }
    }

    /// <summary>
    /// The operation polls GetLoadedAssetBundle under the name as given; no extension is appended
    /// here, unlike in LoadAssetAsync.
    /// </summary>
    public AssetBundleOperation LoadAssetBundleAsync(ManifestType manifestType, string assetBundleName)
    {
        AssetBundleOperation operation = new AssetBundleOperation(assetBundleName);
        m_AssetBundleProgressOperations.Add(operation);
        LoadAssetBundleAndDependenciesAsync(manifestType, assetBundleName);
        return operation;
    }
    /// <summary>
    /// Appends the configured extension when it is missing, starts the bundle and its dependencies,
    /// then queues an operation for the named asset of the given type.
    /// </summary>
    public AssetBundleAssetOperation LoadAssetAsync(ManifestType manifestType, string assetBundleName, string assetName, Type type)
    {
        if (!assetBundleName.EndsWith(Singleton<DataInstance>.Instance().AssetBundleExtension))
        {
            assetBundleName = assetBundleName + Singleton<DataInstance>.Instance().AssetBundleExtension;
        }
        LoadAssetBundleAndDependenciesAsync(manifestType, assetBundleName);
        AssetBundleAssetOperation operation = new AssetBundleLoadAssetOperation(assetBundleName, assetName, type);
        m_AssetProgressOperations.Add(operation);
        return operation;
    }

    /// <summary>
    /// Each frame runs three phases: download bookkeeping, then bundle operations, then asset
    /// operations, so operations already see bundles that finished earlier in the same frame.
    /// </summary>
    void Update()
    {
        // Update all in progress operations
        {
            if (m_DownloadingWWWs.Count > 0)
            {
                // Keys are collected and removed after the loop, because a Dictionary cannot be
                // modified while it is being enumerated.
                List<string> keysToRemove = new List<string>();
                foreach (KeyValuePair<string, WWW> pair in m_DownloadingWWWs)
                {
                    string assetBundleName = pair.Key;
                    WWW download = pair.Value;

                    // If downloads fail, get error message
                    if (!string.IsNullOrEmpty(download.error))
                    {
                        // Only the first error for a name is kept.
                        if (!m_DownloadingErrors.ContainsKey(assetBundleName))
                        {
                            m_DownloadingErrors.Add(assetBundleName, download.error);
                        }
                        keysToRemove.Add(assetBundleName);
                        continue;
                    }

                    // If finished - record the asset or put it in the cache
                    if (download.isDone)
                    {
                        // If the name is already loaded, for instance by the synchronous
                        // LoadAssetBundle, the existing entry is kept and its count is not raised.
                        if (!m_LoadedAssetBundles.ContainsKey(assetBundleName))
                        {
                            m_LoadedAssetBundles.Add(assetBundleName, new AssetBundleInfo(download.assetBundle));
                        }
                        keysToRemove.Add(assetBundleName);
                    }
                }
                // Remove the finished WWWs.
                for (int i = 0; i < keysToRemove.Count; i++)
                {
                    string key = keysToRemove[i];
                    WWW download = m_DownloadingWWWs[key];
                    m_DownloadingWWWs.Remove(key);
                    download.Dispose();
                }
            }
        }

        // Update dependent assetBundle AssetBundleOperation(manifest AssetBundleOperation)
        {
            int i = 0;
            while (i < m_AssetBundleProgressOperations.Count)
            {
                // An Update returning false means the operation is finished. It is removed without
                // advancing i, so the element that shifts into slot i is not skipped.
                if (!m_AssetBundleProgressOperations[i].Update())
                {
                    m_AssetBundleProgressOperations.RemoveAt(i);
                }
                else
                {
                    i++;
                }
            }
        }
        // Update AssetBundleAssetOperation/AssetBundleLoadAssetOperation/AssetBundleLoadLevelOperation/AssetBundleManifestOperation
        {
            int i = 0;
            while (i < m_AssetProgressOperations.Count)
            {
                // Same removal rule as the bundle operation loop above.
                if (!m_AssetProgressOperations[i].Update())
                {
                    m_AssetProgressOperations.RemoveAt(i);
                }
                else
                {
                    i++;
                }
            }
        }
    }

    /// <summary>
    /// Synchronous counterpart of InitializeAsync: loads the manifest bundle from the local buffer
    /// and stores its "AssetBundleManifest" asset for the type.
    /// </summary>
    public void Initialize(ManifestType manifestType, string assetBundleName)
    {
        AssetBundle bundle = LoadAssetBundle(manifestType, assetBundleName, true);
        AssetBundleManifest manifest = bundle.LoadAsset<AssetBundleManifest>("AssetBundleManifest");
        SetAssetBundleManifest(manifestType,manifest);
    }

    private bool showmessage=false;
    private  Vector2 pos;
    private string message =string.Empty;

    /// <summary>
    /// Loads the manifest for the type if it is missing, lowercases the path and appends the
    /// extension, then reports whether a bundle under that key is currently loaded; no bundle load
    /// is started. Example: "UI/Bag" is looked up as "ui/bag" followed by the extension.
    /// </summary>
    public bool CheckAssetBundleIsExist (ManifestType manifestType,string bundlePath)
    {
        if (AssetBundleManager.Instance.GetAssetBundleManifest(manifestType) == null) 
        {
            Initialize(manifestType, "gameresources_" + manifestType.ToString().ToLower());
        }

        bundlePath = bundlePath.ToLower() + Singleton<DataInstance>.Instance().AssetBundleExtension;

        bool boo = false;

        if (!boo && !bundlePath.EndsWith(Singleton<DataInstance>.Instance().AssetBundleExtension))
        {
            bundlePath = bundlePath + Singleton<DataInstance>.Instance().AssetBundleExtension;
        }

        if (!m_LoadedAssetBundles.ContainsKey(bundlePath))
        {
            return false;
        }

        return true;

    }

    /// <summary>
    /// On first request, dependencies are loaded recursively through this same method before the
    /// bundle's bytes are read and passed to LoadFromMemory. Later requests only raise the
    /// reference count. Dependencies loaded here are not recorded in m_Dependencies.
    /// </summary>
    public AssetBundle LoadAssetBundle(ManifestType manifestType,string assetBundleName, bool isLoadingAssetBundleManifest = false)
    {
        if (!isLoadingAssetBundleManifest && !assetBundleName.EndsWith(Singleton<DataInstance>.Instance().AssetBundleExtension))
        {
            assetBundleName = assetBundleName + Singleton<DataInstance>.Instance().AssetBundleExtension;
        }

        AssetBundleInfo assetBundleInfo = null;
        if (!m_LoadedAssetBundles.ContainsKey(assetBundleName))
        {
			string fullName = Singleton<DataInstance>.Instance ().LocalDataGameResourcePath + assetBundleName;
            if (!isLoadingAssetBundleManifest)
            {
                LoadDependencies(manifestType, assetBundleName);
            }
			// The same relative path that Awake uses for downloads, without the streaming assets
			// root.
			String streamPath=Singleton<DataInstance>.Instance ().PlatformName + "/" + Singleton<DataInstance>.Instance ().ResourcesFolder.ToLower () + assetBundleName;
			byte[] buffer=Singleton<DataInstance>.Instance().GetRelativeBuffer(streamPath);

			AssetBundle assetBundle = AssetBundle.LoadFromMemory(buffer);

			assetBundleInfo = new AssetBundleInfo(assetBundle);
			m_LoadedAssetBundles.Add(assetBundleName, assetBundleInfo);
        }
        else
        {
            if (m_LoadedAssetBundles.TryGetValue(assetBundleName, out assetBundleInfo))
				assetBundleInfo.m_ReferencedCount += 1;
        }

        if (assetBundleInfo == null)
        {
            GameLogger.ErrorLog("\n 加载失败：" + assetBundleName);
            return null;
        }

        return assetBundleInfo.m_AssetBundle;
    }

    /// <summary>
    /// Each dependency goes through LoadAssetBundle, so one already loaded gains a reference, and
    /// one not yet loaded first loads its own dependencies.
    /// </summary>
    void LoadDependencies(ManifestType manifestType, string assetBundleName)
    {
        AssetBundleManifest assetBundleManifest = GetAssetBundleManifest(manifestType);
        if (assetBundleManifest == null)
        {
            GameLogger.ErrorLog("Please initialize AssetBundleManifest by calling AssetBundleManager.InitializeImmediate()");
            return;
        }

        // Get dependecies from the AssetBundleManifest object..
        string[] dependencies = assetBundleManifest.GetAllDependencies(assetBundleName);
        if (dependencies.Length == 0)
            return;

        for (int i = 0; i < dependencies.Length; ++i)
            dependencies[i] = RemapVariantName(manifestType, dependencies[i]);

        // Load all the dependent assetBundles.
        for (int i = 0; i < dependencies.Length; i++)
        {
            LoadAssetBundle(manifestType,dependencies[i]);
        }
    }

    /// <summary>
    /// Each loaded bundle is unloaded with false, which keeps objects already loaded from it. Only
    /// shared is unloaded with true, which also destroys its loaded objects.
    /// </summary>
    void OnDestroy()
    {
        Instance = null;
        if (shared != null)
        {
            shared.Unload(true);
        }
        if (m_LoadedAssetBundles != null)
        {
            ICollection<AssetBundleInfo> assetBundleInfoCollection = m_LoadedAssetBundles.Values;
            foreach (AssetBundleInfo assetBundleInfo in assetBundleInfoCollection)
            {
                if (assetBundleInfo != null && assetBundleInfo.m_AssetBundle != null) assetBundleInfo.m_AssetBundle.Unload(false);
            }
        }
        GameLogger.DebugLog("~AssetBundleManager was destroy!");
    }
}
