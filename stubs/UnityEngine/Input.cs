// Stand-in for the Unity engine: Input with plain defaults; a test may set the mouse, keys, acceleration and location.
using System.Collections.Generic;

namespace UnityEngine {
    public enum KeyCode { None = 0, Backspace = 8, Return = 13, Escape = 27, Space = 32, Mouse0 = 323, Mouse1 = 324 }
    public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }
    public struct Touch {
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }
    public enum LocationServiceStatus { Stopped = 0, Initializing = 1, Running = 2, Failed = 3 }
    public struct LocationInfo {
        public float latitude { get; set; }
        public float longitude { get; set; }
        public float altitude { get; set; }
        public float horizontalAccuracy { get; set; }
        public float verticalAccuracy { get; set; }
        public double timestamp { get; set; }
    }
    public class LocationService {
        public bool isEnabledByUser { get; set; }
        public LocationServiceStatus status { get; set; }
        public LocationInfo lastData { get; set; }
        /// <summary>
        /// Status turns to Running or Failed at once, with no Initializing step as on a device, and
        /// lastData stays whatever was set on it.
        /// </summary>
        public void Start() => status = isEnabledByUser ? LocationServiceStatus.Running : LocationServiceStatus.Failed;
        public void Start(float desiredAccuracyInMeters, float updateDistanceInMeters) => Start();
        public void Stop() => status = LocationServiceStatus.Stopped;
    }

    public static class Input {
        public static readonly HashSet<KeyCode> keysHeld = new HashSet<KeyCode>(), keysDown = new HashSet<KeyCode>(), keysUp = new HashSet<KeyCode>();
        public static readonly List<Touch> touchList = new List<Touch>();
        public static Vector3 mousePosition { get; set; }
        public static Vector3 acceleration { get; set; }
        public static bool multiTouchEnabled { get; set; } = true;
        public static LocationService location { get; } = new LocationService();
        public static int touchCount => touchList.Count;
        public static Touch[] touches => touchList.ToArray();
        public static Touch GetTouch(int index) => touchList[index];
        public static bool GetKey(KeyCode key) => keysHeld.Contains(key);
        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
        public static bool GetKeyUp(KeyCode key) => keysUp.Contains(key);
        public static bool GetMouseButton(int button) => keysHeld.Contains(KeyCode.Mouse0 + button);
        public static bool GetMouseButtonDown(int button) => keysDown.Contains(KeyCode.Mouse0 + button);
        public static bool GetMouseButtonUp(int button) => keysUp.Contains(KeyCode.Mouse0 + button);
        internal static void Reset() {
            keysHeld.Clear(); keysDown.Clear(); keysUp.Clear(); touchList.Clear();
            mousePosition = acceleration = Vector3.zero; multiTouchEnabled = true;
            location.isEnabledByUser = false; location.status = LocationServiceStatus.Stopped; location.lastData = default;
        }
    }
}
