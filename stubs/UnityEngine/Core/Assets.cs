// Stand-in of the Unity engine (not Unity): files, bundles and resources. Files are read for real;
// an asset that is not there (a prefab, a sprite, a sound) is a blank placeholder of its type.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        byte[] m_bytes = new byte[0];
        public TextAsset() { }
        public TextAsset(string text) { m_bytes = Encoding.UTF8.GetBytes(text ?? ""); }
        internal TextAsset(string name, byte[] bytes) { this.name = name; m_bytes = bytes ?? new byte[0]; }
        public byte[] bytes { get { return m_bytes; } }
        public string text { get { return Encoding.UTF8.GetString(m_bytes); } }
    }

    public struct Hash128
    {
        public static Hash128 Parse(string hashString) { return new Hash128(); }
        public bool isValid { get { return false; } }
    }

    public static class Assets
    {
        // What the host knows of a missing prefab, by its name: it adds the parts to the placeholder.
        public static readonly Dictionary<string, Action<GameObject>> PrefabParts = new Dictionary<string, Action<GameObject>>();
        // The prefabs whose parts the host gives in full: no child or component is made on them.
        public static readonly HashSet<string> WholePrefabs = new HashSet<string>();

        // A blank placeholder of an asset: a prefab that is not there is an object outside the scene
        // whose children and components are made when they are asked for.
        // What the host knows of the assets of a folder loaded without a type (Resources.Load(path)).
        public static readonly Dictionary<string, Type> FolderTypes = new Dictionary<string, Type>();

        public static object Placeholder(Type type, string name)
        {
            string folder = Path.GetDirectoryName(name ?? "") ?? "";
            if (type == typeof(Object) && FolderTypes.TryGetValue(folder, out Type known)) type = known;
            name = Path.GetFileNameWithoutExtension(name ?? "");
            if (type == typeof(GameObject) || type == typeof(Object) || typeof(Component).IsAssignableFrom(type))
            {
                // An asset outlives the scene that loaded it.
                bool blank = !WholePrefabs.Contains(name);
                var go = new GameObject(name) { isPlaceholder = blank, m_asset = true, m_keepOnLoad = true };
                if (PrefabParts.TryGetValue(name, out Action<GameObject> addParts))
                {
                    addParts(go);
                    // The parts are blank placeholders of the asset too, unless the prefab is whole.
                    foreach (Transform part in go.GetComponentsInChildren<Transform>(true)) { part.gameObject.isPlaceholder = blank; part.gameObject.m_asset = true; }
                }
                return type == typeof(GameObject) || type == typeof(Object) ? (object)go : go.GetComponent(type);
            }
            if (type.IsAbstract || type.IsInterface) return null;
            var asset = (Object)Activator.CreateInstance(type, true);
            asset.name = name;
            return asset;
        }
    }

    public class AssetBundle : Object
    {
        readonly byte[] m_bytes;
        AssetBundle(byte[] bytes) { m_bytes = bytes; }

        // The stand-in's bundle is the file itself: it holds one text asset, the file's bytes.
        public static AssetBundle LoadFromMemory(byte[] binary) { return new AssetBundle(binary); }
        public static AssetBundle LoadFromFile(string path) { return File.Exists(path) ? new AssetBundle(File.ReadAllBytes(path)) { name = Path.GetFileName(path) } : null; }
        public static AssetBundleCreateRequest LoadFromFileAsync(string path) { return new AssetBundleCreateRequest(LoadFromFile(path)); }

        public T[] LoadAllAssets<T>() where T : Object
        {
            if (m_bytes == null || m_bytes.Length == 0 || !typeof(T).IsAssignableFrom(typeof(TextAsset))) return new T[0];
            return new[] { (T)(Object)new TextAsset(name, m_bytes) };
        }
        public Object[] LoadAllAssets() { return LoadAllAssets<Object>(); }
        public T LoadAsset<T>(string name) where T : Object { return (T)LoadAsset(name, typeof(T)); }
        public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }
        public Object LoadAsset(string name, Type type)
        {
            if (type == typeof(TextAsset)) return new TextAsset(name, m_bytes);
            return Assets.Placeholder(type, name) as Object;
        }
        public AssetBundleRequest LoadAssetAsync<T>(string name) where T : Object { return new AssetBundleRequest(LoadAsset<T>(name)); }
        public AssetBundleRequest LoadAssetAsync(string name, Type type) { return new AssetBundleRequest(LoadAsset(name, type)); }
        public void Unload(bool unloadAllLoadedObjects) { m_destroyed = true; }
    }

    public class AssetBundleCreateRequest : AsyncOperation
    {
        internal AssetBundleCreateRequest(AssetBundle bundle) { assetBundle = bundle; Complete(); }
        public AssetBundle assetBundle { get; private set; }
    }

    public class AssetBundleRequest : AsyncOperation
    {
        internal AssetBundleRequest(Object asset) { this.asset = asset; Complete(); }
        public Object asset { get; private set; }
    }

    public class AssetBundleManifest : Object
    {
        public string[] GetAllAssetBundles() { return new string[0]; }
        public string[] GetAllAssetBundlesWithVariant() { return new string[0]; }
        public string[] GetAllDependencies(string assetBundleName) { return new string[0]; }
        public Hash128 GetAssetBundleHash(string assetBundleName) { return new Hash128(); }
    }

    public static class Resources
    {
        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static Object Load(string path, Type type) { return Assets.Placeholder(type, path) as Object; }
        public static AsyncOperation UnloadUnusedAssets() { var op = new AsyncOperation(); op.Complete(); return op; }
    }

    // file:// and plain paths are read at once; http(s) is fetched for real in the background.
    public class WWW : CustomYieldInstruction, IDisposable
    {
        static readonly HttpClient s_http = new HttpClient { Timeout = TimeSpan.FromSeconds(15) };
        byte[] m_bytes;
        string m_error;
        volatile bool m_done;

        public WWW(string url)
        {
            this.url = url;
            if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                string at = PlayerHost.PointedAt(url);
                Task.Run(async () =>
                {
                    try
                    {
                        HttpResponseMessage response = await s_http.GetAsync(at);
                        m_bytes = await response.Content.ReadAsByteArrayAsync();
                        if (!response.IsSuccessStatusCode) m_error = (int)response.StatusCode + " " + response.ReasonPhrase;
                    }
                    catch (Exception e) { m_error = e.Message; }
                    m_done = true;
                });
                return;
            }
            string path = url.StartsWith("file://", StringComparison.OrdinalIgnoreCase) ? url.Substring(7) : url;
            if (File.Exists(path)) m_bytes = File.ReadAllBytes(path);
            else m_error = "Couldn't open file " + path;
            m_done = true;
        }

        public static WWW LoadFromCacheOrDownload(string url, int version) { return new WWW(url); }
        public static WWW LoadFromCacheOrDownload(string url, Hash128 hash, uint crc) { return new WWW(url); }
        public static string EscapeURL(string s) { return WebUtility.UrlEncode(s); }

        public string url { get; private set; }
        public bool isDone { get { return m_done; } }
        public float progress { get { return m_done ? 1f : 0f; } }
        public string error { get { return m_done ? m_error : null; } }
        public byte[] bytes { get { return m_done ? m_bytes ?? new byte[0] : new byte[0]; } }
        public string text { get { return Encoding.UTF8.GetString(bytes); } }
        public AssetBundle assetBundle { get { return m_done && m_error == null ? AssetBundle.LoadFromMemory(m_bytes) : null; } }
        public override bool keepWaiting { get { return !m_done; } }
        public void Dispose() { }
    }
}
