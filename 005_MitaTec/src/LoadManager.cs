/*
 * Turns short resource names into lowercased bundle paths with the configured extension and loads
 * them through AssetBundleManager.Instance. Most methods load synchronously, initializing the
 * manifest for the type on first use, then pull one asset, usually named after the path's last
 * segment. LoadModelAsync instead runs a coroutine over LoadAssetAsync and hands the prefab to a
 * callback. The window, sprite, texture, object, material, audio and model helpers all read from
 * the UI manifest.
 */
using System;
using System.IO;
using System.Collections;
using UnityEngine;
public class LoadManager : MonoBehaviour
{
    public enum ResourceType
    {
        Fashion, Model, UI
    }

    const string modelPath = "model/";

    readonly Type objectType = typeof(UnityEngine.Object);
    readonly Type gameObjectType = typeof(UnityEngine.GameObject);
    readonly Type animationClipType = typeof(UnityEngine.AnimationClip);
    readonly Type animatorOverrideControllerType = typeof(UnityEngine.AnimatorOverrideController);
    readonly Type spriteType = typeof(UnityEngine.Sprite);
    readonly Type textureType = typeof(UnityEngine.Texture);
    readonly Type texture2DType = typeof(UnityEngine.Texture2D);
    readonly Type renderTextureType = typeof(UnityEngine.RenderTexture);
    readonly Type materialType = typeof(UnityEngine.Material);
    readonly Type audioClipType = typeof(UnityEngine.AudioClip);
    readonly Type fontType = typeof(UnityEngine.Font);
    readonly Type shaderType = typeof(UnityEngine.Shader);

    readonly string manifestPrex = "gameresources_";

    readonly string uiPath_Window = "ui/window/";
    readonly string uiPath_Sprite = "ui/base/texture/";
    readonly string uiPath_Material = "ui/base/material/";

    readonly string uiPath_Audio = "sound/";
    const string fashionPath = "Assets/Modelsx/roles/";
    public static LoadManager Instance { get; private set; }
    void Awake()
    {
        Instance = this;
    }
 
    public void LoadWithWWW(string wwwPath, Action<WWW> onComplate)
    {
        StartCoroutine(loadWithWWW(wwwPath, onComplate));
    }
    IEnumerator loadWithWWW(string wwwPath, Action<WWW> onComplate)
    {
        WWW www = new WWW(wwwPath);
        yield return www;
        if (onComplate != null)
            onComplate(www);
    }
    /// <summary>
    /// Example: "hero/warrior" loads bundle "model/hero/warrior" plus the extension, lowercased,
    /// and asks for asset "warrior" with its original case. An empty name returns without calling
    /// the callback.
    /// </summary>
    public void LoadModelAsync(ResourceType type, string name, Action<GameObject> _go2op)
    {

        if (string.IsNullOrEmpty(name))
            return;
        string abName = name;
        abName = modelPath + name + Singleton<DataInstance>.Instance().AssetBundleExtension;
        StartCoroutine(loadModelASync(abName.ToLower(), name.Substring(name.LastIndexOf("/") + 1),_go2op));

    }

    /// <summary>
    /// Expects the caller's Action&lt;GameObject&gt; in userData; a null asset only logs an error.
    /// </summary>
    void LoadAssetSuccess(string assetName, object asset, float duration, object userData)
    {
        Action<GameObject> _go2op = userData as Action<GameObject>;
        GameObject _go = asset as GameObject;
        if (asset == null)
            GameLogger.ErrorLog(assetName + " Not Found ");
        else
        {
           _go2op(_go);
        }
    }

    /// <summary>
    /// Yielding the operation resumes the coroutine once IsDone is true; the callback runs only
    /// when the prefab was found.
    /// </summary>
    IEnumerator loadModelASync(string fullName, string name,Action<GameObject> _go2op)
    {

        AssetBundleAssetOperation op = AssetBundleManager.Instance.LoadAssetAsync(ManifestType.UI, fullName, name, typeof(GameObject));
        yield return op;
        GameObject pfb = op.GetAsset<GameObject>();

        if (pfb == null)
            GameLogger.ErrorLog(fullName + " Not Found " + name);
        else
            _go2op(pfb);



    }

    /// <summary>
    /// The name is lowercased and always gets the extension, so pass it without one; e.g.
    /// "UI/Window/Bag" becomes "ui/window/bag" plus the extension.
    /// </summary>
    public AssetBundle LoadAssetBundle(ManifestType manifestType, string bundleName)
    {
        if (AssetBundleManager.Instance.GetAssetBundleManifest(manifestType) == null)
        {

            Initialize(manifestType);
        }
        bundleName = bundleName.ToLower() + Singleton<DataInstance>.Instance().AssetBundleExtension;

        return AssetBundleManager.Instance.LoadAssetBundle(manifestType, bundleName);
    }
    public UnityEngine.Object LoadAsset(ManifestType manifestType, string bundleName, string assetName)
    {
        if (AssetBundleManager.Instance.GetAssetBundleManifest(manifestType) == null)
            Initialize(manifestType);
        // The asset name is lowercased too before the lookup.
        assetName = assetName.ToLower();
        bundleName = bundleName.ToLower() + Singleton<DataInstance>.Instance().AssetBundleExtension;
        AssetBundle assetBundle = AssetBundleManager.Instance.LoadAssetBundle(manifestType, bundleName);

        if (assetBundle == null)
        {
            return null;
        }

        UnityEngine.Object obj = assetBundle.LoadAsset<UnityEngine.Object>(assetName);
        return obj;
    }
    /// <summary>
    /// Example: ManifestType.UI loads the manifest bundle "gameresources_ui".
    /// </summary>
    void Initialize(ManifestType manifestType)
    {
        AssetBundleManager.Instance.Initialize(manifestType, manifestPrex + manifestType.ToString().ToLower());
    }


    /// <summary>
    /// The asset name is the window name exactly as passed; nothing is stripped from it.
    /// </summary>
    public GameObject LoadWindow(string name)
    {
        AssetBundle bundle = LoadAssetBundle(ManifestType.UI, uiPath_Window + name);
        if (bundle == null) return null;
        GameObject go = bundle.LoadAsset<GameObject>(name);
        return go;
    }
    public Sprite LoadSprite(string bundleName, string assetName)
    {
        AssetBundle bundle = LoadAssetBundle(ManifestType.UI, uiPath_Sprite + bundleName);
        if (bundle == null) return null;
        Sprite go = bundle.LoadAsset<Sprite>(assetName);
        return go;
    }
    /// <summary>
    /// The bundle is looked up in the sprite folder, and the asset is the file name without its
    /// extension; e.g. "icons/coin" reads asset "coin" from bundle "ui/base/texture/icons/coin".
    /// </summary>
    public Texture LoadTexture(string bundlePath)
    {
        AssetBundle bundle = LoadAssetBundle(ManifestType.UI, uiPath_Sprite + bundlePath);
        if (bundle == null) return null;
        string name = Path.GetFileNameWithoutExtension(bundlePath);
        Texture go = bundle.LoadAsset<Texture>(name);
        return go;
    }
    /// <summary>
    /// The path is used as given, with no folder prefix.
    /// </summary>
    public UnityEngine.Object LoadObject(string bundlePath)
    {
        AssetBundle bundle = LoadAssetBundle(ManifestType.UI, bundlePath);
        if (bundle == null) return null;
        string name = Path.GetFileNameWithoutExtension(bundlePath);
        UnityEngine.Object go = bundle.LoadAsset<UnityEngine.Object>(name);
        return go;
    }

    void OnDestroy()
    {
        Instance = null;
        GameLogger.DebugLog("~LoadManager was destroy!");
    }

    /// <summary>
    /// The bundle is looked up in the material folder; the asset is the file name without its
    /// extension.
    /// </summary>
    public Material LoadMaterial(string bundlePath)
    {
        AssetBundle bundle = LoadAssetBundle(ManifestType.UI, uiPath_Material + bundlePath);
        if (bundle == null) return null;
        string name = Path.GetFileNameWithoutExtension(bundlePath);
        Material go = bundle.LoadAsset<Material>(name);
        return go;
    }
    public AudioClip LoadAudioClip(string bundlePath)
    {
        AssetBundle bundle = LoadAssetBundle(ManifestType.UI, uiPath_Audio + bundlePath);
        if (bundle == null) return null;
        string name = Path.GetFileNameWithoutExtension(bundlePath);
        AudioClip go = bundle.LoadAsset<AudioClip>(name);
        return go;
    }

    /// <summary>
    /// Fashion and Model both prefix modelPath; any other type uses the name itself as the bundle
    /// path. The asset is taken from the last path segment.
    /// </summary>
    public GameObject LoadModel(ResourceType type, string name)
    {
        if (string.IsNullOrEmpty(name))
            return null;
        string abName = name;
        switch (type)
        {
            case ResourceType.Fashion:

                abName = modelPath + name ;
                break;
            case ResourceType.Model:

                abName = modelPath + name;
                break;
        }


        AssetBundle bundle = LoadAssetBundle(ManifestType.UI, abName);
        if (bundle == null)
        {
            GameLogger.ErrorLog("Not Found AssetBundle " + abName);
            return null;
        }
        GameObject go = bundle.LoadAsset<GameObject>(name.Substring(name.LastIndexOf("/") + 1));
        if (go == null)
        {
            GameLogger.ErrorLog(abName + " Not Found " + name.Substring(name.LastIndexOf("/") + 1));
        }
        return go;
    }
}
