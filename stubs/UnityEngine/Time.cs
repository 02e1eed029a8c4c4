// Stand-in for the Unity engine: Time, advanced only by EngineLoop.
namespace UnityEngine {
    public static class Time {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float unscaledTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        public static float fixedTime { get; internal set; }
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; internal set; }
        /// <summary>
        /// Moves only when EngineLoop sets it; Unity's reads the clock and changes within a frame.
        /// </summary>
        public static float realtimeSinceStartup { get; internal set; }
        public static float timeSinceLevelLoad { get; internal set; }

        internal static void Reset() {
            time = deltaTime = unscaledTime = unscaledDeltaTime = fixedTime = realtimeSinceStartup = timeSinceLevelLoad = 0f;
            fixedDeltaTime = 0.02f; timeScale = 1f; frameCount = 0;
        }
    }
}
