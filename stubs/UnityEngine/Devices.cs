// Stand-in for the Unity engine: device services of a desktop player (vibration, movies, network info, ping, quality).
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace UnityEngine {
    public enum FullScreenMovieControlMode { Full = 0, Minimal = 1, CancelOnInput = 2, Hidden = 3 }
    public enum UserAuthorization { WebCam = 1, Microphone = 2 }

    public static class Handheld {
        /// <summary>
        /// Does nothing here; on Android and iOS Unity makes the device vibrate.
        /// </summary>
        public static void Vibrate() { }
        /// <summary>
        /// Always false and no movie is shown, unlike Unity on handhelds.
        /// </summary>
        public static bool PlayFullScreenMovie(string path) => false;
        public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode) => false;
    }

    public struct NetworkPlayer {
        public string ipAddress => Dns.GetHostAddresses(Dns.GetHostName()).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork)?.ToString() ?? "127.0.0.1";
    }
    public static class Network {
        public static NetworkPlayer player => new NetworkPlayer();
    }

    public sealed class Ping {
        readonly System.Threading.Tasks.Task<System.Net.NetworkInformation.PingReply> m_Reply;
        public Ping(string address) {
            this.ip = address;
            m_Reply = new System.Net.NetworkInformation.Ping().SendPingAsync(address, 2000);
        }
        public string ip { get; }
        public bool isDone => m_Reply.IsCompleted;
        public int time => isDone && !m_Reply.IsFaulted && m_Reply.Result.Status == System.Net.NetworkInformation.IPStatus.Success ? (int)m_Reply.Result.RoundtripTime : -1;
        public void DestroyPing() { }
    }

    public static class QualitySettings {
        static int level = 2;
        static readonly string[] defaults = { "Low", "Medium", "High" };
        static QualitySettings() => EngineLoop.Resetting += () => { names = defaults; level = 2; };
        /// <summary>Settable by a test: the project's own quality level names.</summary>
        public static string[] names { get; set; } = defaults;
        public static int GetQualityLevel() => level;
        public static void SetQualityLevel(int index) => level = Mathf.Clamp(index, 0, names.Length - 1);
        /// <summary>
        /// applyExpensiveChanges is ignored; Unity uses it to decide whether changes such as
        /// anti-aliasing are applied at once.
        /// </summary>
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) => SetQualityLevel(index);
    }
    public static class RenderSettings {
        public static Material skybox { get; set; }
    }
    public sealed class LightmapData {
        public Texture2D lightmapFar { get; set; }
        public Texture2D lightmapNear { get; set; }
    }
    public static class LightmapSettings {
        public static LightmapData[] lightmaps { get; set; } = new LightmapData[0];
    }

    public class AndroidJavaObject : IDisposable {
        // stand-in only: what the Java side answers, by method or field name (unset: the default value)
        public static readonly System.Collections.Generic.Dictionary<string, Func<object[], object>> java = new System.Collections.Generic.Dictionary<string, Func<object[], object>>();
        public AndroidJavaObject(string className, params object[] args) { }
        static T Answer<T>(string name, object[] args) =>
            java.TryGetValue(name, out var f) ? (T)f(args) : typeof(T) == typeof(AndroidJavaObject) ? (T)(object)new AndroidJavaObject("") : default;
        public void Call(string methodName, params object[] args) => Answer<object>(methodName, args);
        public T Call<T>(string methodName, params object[] args) => Answer<T>(methodName, args);
        public void CallStatic(string methodName, params object[] args) => Answer<object>(methodName, args);
        public T CallStatic<T>(string methodName, params object[] args) => Answer<T>(methodName, args);
        public T Get<T>(string fieldName) => Answer<T>(fieldName, null);
        public T GetStatic<T>(string fieldName) => Answer<T>(fieldName, null);
        public void Dispose() { }
    }
    public class AndroidJavaClass : AndroidJavaObject {
        public AndroidJavaClass(string className) : base(className) { }
    }

    public static class Microphone {
        static AudioClip s_Clip;
        static int s_Position;
        public static string[] devices { get; set; } = new string[0];  // stand-in only: settable
        public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency) {
            s_Position = 0;
            return s_Clip = devices.Length == 0 ? null : AudioClip.Create("Microphone", lengthSec * frequency, 1, frequency, false);
        }
        public static void End(string deviceName) => s_Clip = null;
        public static bool IsRecording(string deviceName) => s_Clip != null && s_Position < s_Clip.samples;
        public static int GetPosition(string deviceName) => s_Clip == null ? 0 : s_Position;
        // stand-in only: the microphone hears these samples
        public static void Hear(float[] samples) {
            s_Clip.SetData(samples, s_Position);
            // The position stops at the end of the clip whatever loop was passed to Start, so
            // IsRecording turns false; Unity wraps to the start when looping.
            s_Position = Mathf.Min(s_Position + samples.Length, s_Clip.samples);
        }
        internal static void Reset() { devices = new string[0]; s_Clip = null; s_Position = 0; }
    }
    public struct WebCamDevice {
        public string name { get; set; }
    }
    public sealed class WebCamTexture : Texture {
        Color32[] m_Pixels;
        public static WebCamDevice[] devices { get; set; } = new WebCamDevice[0];
        public static WebCamTexture latest { get; private set; }  // stand-in only: the newest camera, for a test to feed frames
        public WebCamTexture(string deviceName, int requestedWidth, int requestedHeight, int requestedFPS) {
            this.deviceName = deviceName; width = requestedWidth; height = requestedHeight;
            latest = this;
            m_Pixels = new Color32[requestedWidth * requestedHeight];
        }
        public string deviceName { get; }
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
        public Color32[] GetPixels32() => (Color32[])m_Pixels.Clone();
        /// <summary>
        /// Unity's WebCamTexture has no SetPixels32, and there the pixels come from the camera
        /// after Play; here they stay as last set.
        /// </summary>
        public void SetPixels32(Color32[] colors) => m_Pixels = (Color32[])colors.Clone();
    }
}
