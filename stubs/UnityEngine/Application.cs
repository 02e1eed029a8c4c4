// Stand-in for the Unity engine: Application as a desktop player; paths are set by the host or a test (a reset gives a new, empty storage folder);
// the code pages (GB2312) registered at its first use, as Unity's Mono has them.
using System;

namespace UnityEngine {
    public enum RuntimePlatform {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsWebPlayer = 5, WindowsEditor = 7,
        IPhonePlayer = 8, Android = 11, LinuxPlayer = 13,
    }
    public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }
    public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }

    public static class Application {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);

        static Application() => System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
        static string Here => AppContext.BaseDirectory.TrimEnd('/', '\\');
        public static string dataPath { get; set; } = Here;
        public static string persistentDataPath { get; set; } = Here;
        public static string streamingAssetsPath { get; set; } = Here;
        public static RuntimePlatform platform => RuntimePlatform.LinuxPlayer;
        public static string temporaryCachePath { get; set; } = System.IO.Path.GetTempPath().TrimEnd('/');
        public static bool isEditor => false;
        public static bool isMobilePlatform => false;
        public static bool isPlaying => true;
        public static int targetFrameRate { get; set; } = -1;
        public static bool runInBackground { get; set; }
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;

        public static event LogCallback logMessageReceived;
        public static void RegisterLogCallback(LogCallback handler) => logMessageReceived += handler;
        internal static void Log(string condition, string stackTrace, LogType type) => logMessageReceived?.Invoke(condition, stackTrace, type);

        /// <summary>
        /// Returns an operation that is already done and prompts no one, and HasUserAuthorization
        /// below reports only the userAuthorizations flags set by the host; in Unity, the user is
        /// asked.
        /// </summary>
        public static AsyncOperation RequestUserAuthorization(UserAuthorization mode) => new AsyncOperation();
        public static bool HasUserAuthorization(UserAuthorization mode) => (userAuthorizations & mode) != 0;
        public static UserAuthorization userAuthorizations { get; set; }  // stand-in only: what the user has granted

        /// <summary>
        /// Quit does nothing in this stub, while Unity closes the running player.
        /// </summary>
        public static void Quit() { }

        internal static void Reset() {
            logMessageReceived = null;
            targetFrameRate = -1; runInBackground = false; userAuthorizations = 0;
            persistentDataPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "device", Guid.NewGuid().ToString("N"));
            internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        }
    }
}
