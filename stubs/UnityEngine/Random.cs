// Stand-in for the Unity engine: Random, from System.Random (seed reset by EngineLoop.Reset).
namespace UnityEngine {
    public static class Random {
        internal static System.Random rng = new System.Random();
        public static float value => (float)rng.NextDouble();
        public static float Range(float min, float max) => min + (max - min) * value;
        public static int Range(int min, int max) => max <= min ? min : rng.Next(min, max);
        public static void InitState(int seed) => rng = new System.Random(seed);
    }
}
