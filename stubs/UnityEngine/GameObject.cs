// Stand-in for the Unity engine: GameObject with its components, active state, tag, layer, Find and messages.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
    public sealed class GameObject : Object {
        internal readonly List<Component> m_Components = new List<Component>();
        internal bool m_ActiveSelf = true;
        internal bool m_DontDestroy;
        Transform m_Transform;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, Type.EmptyTypes) { }
        public GameObject(string name, params Type[] components) {
            base.SetName(name);
            bool rect = components.Contains(typeof(RectTransform));
            m_Transform = rect ? new RectTransform() : new Transform();
            Attach(m_Transform);
            EngineLoop.objects.Add(this);
            foreach (var t in components) if (t != typeof(RectTransform) && t != typeof(Transform)) AddComponent(t);
        }

        internal static GameObject Asset(string name) {
            var go = new GameObject(name);
            EngineLoop.objects.Remove(go);
            return go;
        }

        public Transform transform => m_Transform;
        public GameObject gameObject => this;
        /// <summary>
        /// Any string can be set as a tag in this stub, unlike Unity, which throws when a tag that
        /// is not defined is set.
        /// </summary>
        public string tag { get; set; } = "Untagged";
        /// <summary>
        /// Any int is kept as the layer here, while Unity only accepts layers 0 to 31.
        /// </summary>
        public int layer { get; set; }
        public bool CompareTag(string tag) => this.tag == tag;

        public bool activeSelf => m_ActiveSelf;
        public bool activeInHierarchy => !m_Destroyed && m_ActiveSelf && (m_Transform.parent == null || m_Transform.parent.gameObject.activeInHierarchy);
        public void SetActive(bool value) {
            if (value == m_ActiveSelf) return;
            bool was = activeInHierarchy;
            m_ActiveSelf = value;
            if (was != activeInHierarchy) EngineLoop.HierarchyActiveChanged(this, !was);
        }

        internal void Attach(Component c) {
            c.m_GameObject = this;
            m_Components.Add(c);
        }

        public Component AddComponent(Type componentType) {
            if (typeof(Transform).IsAssignableFrom(componentType)) {
                if (componentType == typeof(RectTransform) && !(m_Transform is RectTransform)) ReplaceTransform(new RectTransform());
                return m_Transform;
            }
            foreach (RequireComponent req in componentType.GetCustomAttributes(typeof(RequireComponent), true))
                foreach (var rt in new[] { req.m_Type0, req.m_Type1, req.m_Type2 })
                    if (rt != null && typeof(Component).IsAssignableFrom(rt) && GetComponent(rt) == null) AddComponent(rt);
            var c = (Component)Activator.CreateInstance(componentType, true);
            Attach(c);
            EngineLoop.Added(c);
            return c;
        }
        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        void ReplaceTransform(Transform t) {
            var old = m_Transform;
            t.m_GameObject = this;
            t.CopyFrom(old);
            m_Components[m_Components.IndexOf(old)] = t;
            m_Transform = t;
            old.m_Destroyed = true;
        }

        public Component GetComponent(Type type) => m_Components.FirstOrDefault(c => type.IsInstanceOfType(c) && c);
        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
        public Component GetComponent(string type) => m_Components.FirstOrDefault(c => c.GetType().Name == type && c);
        public Component[] GetComponents(Type type) => m_Components.Where(c => type.IsInstanceOfType(c) && c).ToArray();
        public T[] GetComponents<T>() => GetComponents(typeof(T)).Cast<T>().ToArray();
        public void GetComponents<T>(List<T> results) { results.Clear(); results.AddRange(GetComponents<T>()); }

        IEnumerable<GameObject> Subtree(bool includeInactive) {
            if (!includeInactive && !activeInHierarchy) yield break;
            yield return this;
            foreach (var child in m_Transform.m_Children.ToArray())
                foreach (var g in child.gameObject.Subtree(includeInactive)) yield return g;
        }
        public Component[] GetComponentsInChildren(Type type, bool includeInactive = false) => Subtree(includeInactive).SelectMany(g => g.GetComponents(type)).ToArray();
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) => GetComponentsInChildren(typeof(T), includeInactive).Cast<T>().ToArray();
        public T[] GetComponentsInChildren<T>() => GetComponentsInChildren<T>(false);
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results) { results.Clear(); results.AddRange(GetComponentsInChildren<T>(includeInactive)); }
        public Component GetComponentInChildren(Type type, bool includeInactive = false) => GetComponentsInChildren(type, includeInactive).FirstOrDefault();
        public T GetComponentInChildren<T>(bool includeInactive = false) => (T)(object)GetComponentInChildren(typeof(T), includeInactive);
        public T GetComponentInChildren<T>() => GetComponentInChildren<T>(false);
        public Component[] GetComponentsInParent(Type type, bool includeInactive = false) {
            var list = new List<Component>();
            for (var t = m_Transform; t != null; t = t.parent)
                if (includeInactive || t.gameObject.activeInHierarchy) list.AddRange(t.gameObject.GetComponents(type));
            return list.ToArray();
        }
        public T[] GetComponentsInParent<T>(bool includeInactive = false) => GetComponentsInParent(typeof(T), includeInactive).Cast<T>().ToArray();
        public T[] GetComponentsInParent<T>() => GetComponentsInParent<T>(false);
        public Component GetComponentInParent(Type type) => GetComponentsInParent(type).FirstOrDefault();
        public T GetComponentInParent<T>() => (T)(object)GetComponentInParent(typeof(T));

        public static GameObject Find(string name) {
            if (name.Contains('/')) {
                var parts = name.TrimStart('/').Split(new[] { '/' }, 2);
                foreach (var go in EngineLoop.objects.ToArray())
                    if (go && go.activeInHierarchy && go.m_Transform.parent == null && go.name == parts[0]) {
                        var t = parts.Length > 1 ? go.m_Transform.Find(parts[1]) : go.m_Transform;
                        if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                    }
                return null;
            }
            return EngineLoop.objects.FirstOrDefault(go => go && go.activeInHierarchy && go.name == name);
        }
        public static GameObject FindWithTag(string tag) => FindGameObjectWithTag(tag);
        public static GameObject FindGameObjectWithTag(string tag) => FindGameObjectsWithTag(tag).FirstOrDefault();
        /// <summary>
        /// A tag that is not defined gives an empty array here, and so null through FindWithTag and
        /// FindGameObjectWithTag, unlike Unity, which throws.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag) => EngineLoop.objects.Where(go => go && go.activeInHierarchy && go.tag == tag).ToArray();

        public void SendMessage(string methodName) => SendMessage(methodName, null, SendMessageOptions.RequireReceiver);
        public void SendMessage(string methodName, object value) => SendMessage(methodName, value, SendMessageOptions.RequireReceiver);
        public void SendMessage(string methodName, SendMessageOptions options) => SendMessage(methodName, null, options);
        public void SendMessage(string methodName, object value, SendMessageOptions options) {
            bool received = false;
            foreach (var c in m_Components.ToArray()) {
                if (!(c is MonoBehaviour mb) || !c) continue;
                received |= Messages.Call(mb, methodName, value, true);
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }
        public void BroadcastMessage(string methodName) => BroadcastMessage(methodName, null, SendMessageOptions.RequireReceiver);
        public void BroadcastMessage(string methodName, object parameter) => BroadcastMessage(methodName, parameter, SendMessageOptions.RequireReceiver);
        public void BroadcastMessage(string methodName, SendMessageOptions options) => BroadcastMessage(methodName, null, options);
        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options) {
            // The options argument is ignored and each object in the subtree is sent the message
            // with DontRequireReceiver, so nothing is logged when no component anywhere receives
            // it, unlike Unity, which logs an error under RequireReceiver.
            foreach (var g in Subtree(false).ToArray()) g.SendMessage(methodName, parameter, SendMessageOptions.DontRequireReceiver);
        }
    }

    public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }
}
