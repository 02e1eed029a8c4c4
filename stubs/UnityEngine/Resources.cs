// Stand-in for the Unity engine: Resources (nothing is built into the player here).
namespace UnityEngine {
    public static class Resources {
        public static AsyncOperation UnloadUnusedAssets() => new AsyncOperation();
    }
}
