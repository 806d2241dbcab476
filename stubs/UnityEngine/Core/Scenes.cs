// Stand-in of the Unity engine (not Unity): scenes and their asynchronous loads.
using System;

namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        internal int sceneIndex;
        public bool allowSceneActivation { get; set; } = true;
        public float progress { get; internal set; }
        public bool isDone { get; private set; }
        public int priority { get; set; }
        public event Action<AsyncOperation> completed;
        internal void Complete()
        {
            progress = 1f;
            isDone = true;
            completed?.Invoke(this);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        internal class Info
        {
            public int index;
            public string name;
            public Action build;
        }

        readonly int m_index;
        internal Scene(int index) { m_index = index; }
        public int buildIndex { get { return m_index; } }
        public string name { get { return PlayerHost.SceneInfo(m_index)?.name ?? ""; } }
        public bool isLoaded { get { return PlayerHost.CurrentScene == m_index; } }
    }

    public enum LoadSceneMode { Single, Additive }

    public static class SceneManager
    {
        public static Scene GetActiveScene() { return new Scene(PlayerHost.CurrentScene); }
        public static int sceneCountInBuildSettings { get { return PlayerHost.SceneCount; } }
        public static void LoadScene(int sceneBuildIndex) { PlayerHost.LoadScene(sceneBuildIndex); }
        public static void LoadScene(string sceneName) { PlayerHost.LoadScene(PlayerHost.SceneIndex(sceneName)); }
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex) { return PlayerHost.LoadSceneAsync(sceneBuildIndex); }
        public static AsyncOperation LoadSceneAsync(string sceneName) { return PlayerHost.LoadSceneAsync(PlayerHost.SceneIndex(sceneName)); }
        /// <summary>
        /// This stub ignores the mode, so an Additive load replaces the current scene as a Single
        /// one does, while Unity keeps the scenes already loaded.
        /// </summary>
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode) { return LoadSceneAsync(sceneName); }
        public static AsyncOperation UnloadSceneAsync(string sceneName)
        {
            PlayerHost.UnloadScene(PlayerHost.SceneIndex(sceneName));
            var op = new AsyncOperation();
            op.Complete();
            return op;
        }
    }
}
