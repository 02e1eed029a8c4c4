// Stand-in for the Unity engine: the frame driver (not Unity API). The host and the tests run frames with it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace UnityEngine {
    public static class EngineLoop {
        public static float FrameTime = 1f / 60f;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<(Object obj, float at)> doomed = new List<(Object, float)>();
        internal static event Action Resetting;
        static readonly MainThreadContext context = new MainThreadContext();

        public static void Step() => Step(FrameTime);
        public static void Step(float dt) {
            Time.unscaledDeltaTime = dt;
            Time.deltaTime = dt * Time.timeScale;
            Time.time += Time.deltaTime;
            Time.timeSinceLevelLoad += Time.deltaTime;
            Time.unscaledTime += dt;
            Time.realtimeSinceStartup += dt;
            Time.frameCount++;
            if (SynchronizationContext.Current != context) SynchronizationContext.SetSynchronizationContext(context);

            AsyncOperation.RunPending();
            foreach (var mb in Live()) if (!mb.m_Started && mb.isActiveAndEnabled) { mb.m_Started = true; Messages.Call(mb, "Start"); }
            float frameDelta = Time.deltaTime;
            while (Time.fixedTime + Time.fixedDeltaTime <= Time.time) {
                Time.fixedTime += Time.fixedDeltaTime;
                Time.deltaTime = Time.fixedDeltaTime;
                Send("FixedUpdate");
                Coroutines.Run(Coroutines.Phase.Fixed);
            }
            Time.deltaTime = frameDelta;
            Physics.Contacts();
            Send("Update");
            Coroutines.Run(Coroutines.Phase.Update);
            Invokes.Run();
            context.Run();
            foreach (Animator a in Object.FindObjectsOfType(typeof(Animator))) a.Advance(Time.deltaTime);
            Send("LateUpdate");
            // OnRenderImage gets null for both source and destination; Unity passes the rendered
            // image and its target as RenderTextures.
            foreach (var mb in Live()) if (mb.m_Started && mb.isActiveAndEnabled && mb.GetComponent<Camera>() != null) Messages.Find(mb.GetType(), "OnRenderImage", 2)?.Invoke(mb, new object[] { null, null });
            // OnGUI is sent once per frame here; Unity calls it at least twice per frame, for
            // layout and repaint, plus once per input event.
            Send("OnGUI");
            Coroutines.Run(Coroutines.Phase.EndOfFrame);
            foreach (var d in doomed.ToArray())
                if (d.at <= Time.time) { doomed.Remove(d); DestroyNow(d.obj); }
        }
        public static void Run(int frames) { for (int i = 0; i < frames; i++) Step(); }
        public static bool RunUntil(Func<bool> cond, int maxFrames) {
            for (int i = 0; i < maxFrames; i++) { if (cond()) return true; Step(); }
            return cond();
        }

        public static void Reset() {
            foreach (var go in objects.ToArray()) if (go && go.transform.parent == null) DestroyNow(go);
            objects.Clear(); doomed.Clear(); context.Clear(); Coroutines.running.Clear(); Invokes.Clear(); AsyncOperation.pending.Clear();
            SceneManagement.SceneManager.Reset();
            Time.Reset(); Screen.Reset(); PlayerPrefs.Reset(); Application.Reset(); Input.Reset(); Microphone.Reset(); AndroidJavaObject.java.Clear(); WebCamTexture.devices = new WebCamDevice[0];
            Random.InitState(0);
            FrameTime = 1f / 60f;
            Resetting?.Invoke();
        }

        static IEnumerable<MonoBehaviour> Live() {
            foreach (var go in objects.ToArray())
                if (go.activeInHierarchy)
                    foreach (var c in go.m_Components.ToArray())
                        if (c is MonoBehaviour mb && mb) yield return mb;
        }
        static void Send(string message) {
            foreach (var mb in Live()) if (mb.m_Started && mb.isActiveAndEnabled) Messages.Call(mb, message);
        }

        static void Awake(MonoBehaviour mb) { if (!mb.m_Awoken) { mb.m_Awoken = true; Messages.Call(mb, "Awake"); } }
        static void Enable(MonoBehaviour mb) { if (!mb.m_EnableSent && mb && mb.m_Enabled) { mb.m_EnableSent = true; Messages.Call(mb, "OnEnable"); } }
        static void Disable(MonoBehaviour mb) { if (mb.m_EnableSent) { mb.m_EnableSent = false; Messages.Call(mb, "OnDisable"); } }

        internal static void Added(Component c) {
            if (c is MonoBehaviour mb && c.gameObject.activeInHierarchy) { Awake(mb); Enable(mb); }
        }
        internal static void EnabledChanged(Behaviour b) {
            if (!(b is MonoBehaviour mb) || !mb.m_Awoken || !b.gameObject.activeInHierarchy) return;
            if (b.m_Enabled) Enable(mb); else Disable(mb);
        }
        internal static void HierarchyActiveChanged(GameObject go, bool active) {
            foreach (var c in go.m_Components.ToArray())
                if (c is MonoBehaviour mb && mb) {
                    if (active) { Awake(mb); Enable(mb); } else { Disable(mb); Coroutines.Stop(mb, co => true); }
                }
            foreach (var child in go.transform.m_Children.ToArray())
                if (child.gameObject.m_ActiveSelf) HierarchyActiveChanged(child.gameObject, active);
        }

        internal static void ScheduleDestroy(Object obj, float at) => doomed.Add((obj, at));
        internal static void DestroyNow(Object obj) {
            if (!obj) return;
            if (obj is GameObject go) {
                var all = go.GetComponentsInChildren<Component>(true);
                foreach (var c in all) if (c is MonoBehaviour mb) Disable(mb);
                foreach (var c in all) if (c is MonoBehaviour mb && mb.m_Awoken) Messages.Call(mb, "OnDestroy");
                go.transform.m_Parent?.m_Children.Remove(go.transform);
                go.transform.m_Parent = null;
                foreach (var t in go.GetComponentsInChildren<Transform>(true)) { objects.Remove(t.gameObject); t.gameObject.m_Destroyed = true; }
                foreach (var c in all) Kill(c);
            } else if (obj is Transform) {
                Debug.LogError("Destroying the transform component is not permitted.");
            } else if (obj is Component comp) {
                if (comp is MonoBehaviour mb) { Disable(mb); if (mb.m_Awoken) Messages.Call(mb, "OnDestroy"); }
                comp.gameObject.m_Components.Remove(comp);
                Kill(comp);
            } else obj.m_Destroyed = true;
        }
        static void Kill(Component c) {
            c.m_Destroyed = true;
            if (c is MonoBehaviour mb) { Coroutines.Stop(mb, co => true); Invokes.Cancel(mb, null); }
        }

        sealed class MainThreadContext : SynchronizationContext {
            readonly Queue<(SendOrPostCallback d, object state)> posted = new Queue<(SendOrPostCallback, object)>();
            public override void Post(SendOrPostCallback d, object state) { lock (posted) posted.Enqueue((d, state)); }
            internal void Run() {
                (SendOrPostCallback d, object state)[] now;
                lock (posted) { now = posted.ToArray(); posted.Clear(); }
                foreach (var p in now) p.d(p.state);
            }
            internal void Clear() { lock (posted) posted.Clear(); }
        }
    }
}
