// Stand-in for the Unity engine: scenes are empty; loading one destroys the objects not kept by DontDestroyOnLoad.
namespace UnityEngine.SceneManagement {
    public enum LoadSceneMode { Single = 0, Additive = 1 }
    public struct Scene {
        public string name { get; internal set; }
    }
    public static class SceneManager {
        static Scene active = new Scene { name = "" };
        public static Scene GetActiveScene() => active;
        public static void LoadScene(string sceneName) => LoadScene(sceneName, LoadSceneMode.Single);
        public static void LoadScene(string sceneName, LoadSceneMode mode) {
            // Loading happens at once, not at the next frame as in Unity, and Additive does
            // nothing here.
            if (mode == LoadSceneMode.Single) {
                foreach (var go in EngineLoop.objects.ToArray())
                    if (go && go.transform.parent == null && !go.m_DontDestroy) Object.DestroyImmediate(go);
                active = new Scene { name = sceneName };
                Time.timeSinceLevelLoad = 0f;
            }
        }
        public static AsyncOperation LoadSceneAsync(string sceneName) => new AsyncOperation(() => LoadScene(sceneName));
        internal static void Reset() { active = new Scene { name = "" }; }
    }
}
