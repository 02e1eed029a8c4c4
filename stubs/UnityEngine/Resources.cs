// Stand-in for the Unity engine: Resources, holding the assets the host or a test puts under a path.
using System.Collections.Generic;

namespace UnityEngine {
    public static class Resources {
        /// <summary>Stand-in only: what the player's Resources folders would hold, by path.</summary>
        public static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();
        static Resources() => EngineLoop.Resetting += assets.Clear;
        public static T Load<T>(string path) where T : Object => assets.TryGetValue(path, out var o) ? o as T : null;
        public static AsyncOperation UnloadUnusedAssets() => new AsyncOperation();
    }
}
