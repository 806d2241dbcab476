/*
 * Downloads a battle-scene asset bundle and loads scenes by name, keeping status flags and a
 * progress value that other code polls. Start publishes the component as the shared Instance and
 * marks both downloads complete, so nothing looks pending at first. ReloadBundle clears the flags
 * and restarts the download coroutine. That coroutine waits for an expansion path, fetches the
 * bundle through the cache, and posts a success or failure notification. LoadScene logs an
 * enter-scene event before starting the async load.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;


public class SceneLoader : MonoBehaviour {

	public static SceneLoader Instance;

	private AssetBundle m_AssetBundle;
	private AssetBundle m_LocalAssetBundle;
	private AsyncOperation m_AsyncOperation;
	private bool m_DownloadComplete;
	private bool m_DownloadFail;
	private bool m_LoadLocalComplete;
	private bool m_LoadLocalFail;
	private float m_Progress;

	private string m_Name = string.Empty;

	Coroutine curCoroutine;

	/// <summary>
	/// Version number passed to LoadFromCacheOrDownload; a cached bundle is reused only when this
	/// matches the cached version.
	/// </summary>
	int retryCount = 1;

	private void Start() {

		// Only the first loader is kept across scene loads, but every later Start still overwrites
		// Instance.
		if (Instance == null) {
			DontDestroyOnLoad(this.gameObject);
		}

		Instance = this;

		m_DownloadComplete 		= true;
		m_LoadLocalComplete 	= true;

		Debug.LogError("Scene Loader: " + DateTime.Now);
	}

	public void ReloadBundle(){
		// Stopping the earlier coroutine keeps two downloads from writing the same flags and
		// progress.
		if(curCoroutine != null){
			StopCoroutine(curCoroutine);
			curCoroutine = null;
		}

		m_DownloadComplete 		= false;
		m_DownloadFail 			= false;

		curCoroutine 			= StartCoroutine(LoadSceneAssetBundleCo());
	}

	public bool DownloadComplete() {
		return m_DownloadComplete;
	}

	public bool DownloadFail() {
		return m_DownloadFail;
	}

	public bool LoadLocalComplete() {
		return m_LoadLocalComplete;
	}

	public bool LoadLocalFail() {
		return m_LoadLocalFail;
	}

	/// <summary>
	/// Converts the 0–1 fraction to a percentage, e.g. 0.456 gives 46.
	/// </summary>
	public int Progress() {
		return Mathf.RoundToInt(m_Progress * 100.0f);
	}

	public AsyncOperation LoadScene(string name) {
		m_Name = name;

		JSONObject data = new JSONObject();
		data.AddField("scene", m_Name);
		data.AddField("step", "start");
		data.AddField("link", Singleton<DataInstance>.Instance().sceneLinkId);
		LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.enterScene,data);	

		return SceneManager.LoadSceneAsync(name);
	}

	public void UnloadScene(string name) {
		SceneManager.UnloadSceneAsync(name);
	}

	System.Collections.IEnumerator LoadLoacalSceneAssetBundleCo() {

		WWW www = new WWW(Application.streamingAssetsPath + "/Levels_Local.unity3d");

		yield return www;

		if (www.assetBundle == null) {
			m_LoadLocalFail 	= true;
			m_LoadLocalComplete = false;
			NotificationCenter.Instance.postNotification("BATTLE_SCENES_LOADLOCAL_FAIL", null);
			yield break;
		}

		m_LocalAssetBundle 		= www.assetBundle;
		m_LoadLocalComplete 	= true;
		m_LoadLocalFail 		= false;
		NotificationCenter.Instance.postNotification("BATTLE_SCENES_LOADLOCAL_COMPLETE", null);
	}

	public System.Collections.IEnumerator LoadSceneAssetBundleCo() {
		// Polls once per frame with no timeout, so the download waits as long as expansionPath
		// stays empty.
		while(string.IsNullOrEmpty(Singleton<DataInstance>.Instance().expansionPath)){
			yield return null;
		}

		UIController.Instance.aIHelperWindow.Open();
		UIController.Instance.aIHelperWindow.startShowDownload();

		string platform = "android";
		string clientVersion = Singleton<DataInstance>.Instance().versionCode.ToString();
		string bundleVersion = Singleton<DataInstance>.Instance().expansionPath;
		string url = "https://cdn.gamecontent.example/" + platform + "/ab/" + clientVersion + "/" + bundleVersion + "/Levels_Battle.unity3d";

		Debug.Log("download from : " + url);
		Debug.Log("persist to : " + Application.persistentDataPath);

		WWW ab = WWW.LoadFromCacheOrDownload(url, retryCount);

		// Exits as soon as the request finishes or reports an error, updating progress each frame
		// until then.
		while (!ab.isDone && ab.error == null) {
			m_Progress = ab.progress;
			yield return null;
		}

		// On error m_DownloadComplete stays false, as ReloadBundle set it, so pollers see only the
		// failure flag.
		if (ab.error != null) {
			Debug.LogError(ab.error);
			m_DownloadFail 		= true;
			NotificationCenter.Instance.postNotification("BATTLE_SCENES_DOWNLOAD_FAIL", null);
			yield break;
		}

		m_AssetBundle 		= ab.assetBundle;
		m_DownloadComplete 	= true;
		m_DownloadFail 		= false;
		NotificationCenter.Instance.postNotification("BATTLE_SCENES_DOWNLOAD_COMPLETE", null);
	}
}
