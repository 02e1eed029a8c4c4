// Stand-in for the Unity engine: finds and calls MonoBehaviour messages by name through reflection, as Unity does.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
    internal static class Messages {
        static readonly Dictionary<(Type, string, int), MethodInfo> cache = new Dictionary<(Type, string, int), MethodInfo>();
        const BindingFlags All = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        internal static MethodInfo Find(Type type, string name, int argc) {
            if (cache.TryGetValue((type, name, argc), out var m)) return m;
            for (var t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (var mi in t.GetMethods(All))
                    if (mi.Name == name && mi.GetParameters().Length == argc && !mi.ContainsGenericParameters) { m = mi; break; }
            return cache[(type, name, argc)] = m;
        }

        internal static bool Call(MonoBehaviour mb, string name, object value = null, bool withValue = false) {
            var m = withValue && value != null ? Find(mb.GetType(), name, 1) ?? Find(mb.GetType(), name, 0) : Find(mb.GetType(), name, 0) ?? (withValue ? Find(mb.GetType(), name, 1) : null);
            if (m == null) return false;
            var args = m.GetParameters().Length == 0 ? null : new[] { value };
            try {
                var result = m.Invoke(mb, args);
                if (result is System.Collections.IEnumerator routine && mb.gameObject.activeInHierarchy) mb.StartCoroutine(routine);
            } catch (TargetInvocationException e) {
                Debug.LogException(e.InnerException);
            } catch (ArgumentException e) {
                Debug.LogException(e);
            }
            return true;
        }
    }

    internal static class Invokes {
        sealed class Entry { public MonoBehaviour owner; public string method; public float at, repeat; }
        static readonly List<Entry> pending = new List<Entry>();

        internal static void Add(MonoBehaviour owner, string method, float time, float repeat) =>
            pending.Add(new Entry { owner = owner, method = method, at = Time.time + time, repeat = repeat });
        internal static void Cancel(MonoBehaviour owner, string method) =>
            pending.RemoveAll(e => ReferenceEquals(e.owner, owner) && (method == null || e.method == method));
        internal static bool Has(MonoBehaviour owner, string method) =>
            pending.Exists(e => ReferenceEquals(e.owner, owner) && (method == null || e.method == method));
        internal static void Clear() => pending.Clear();

        internal static void Run() {
            foreach (var e in pending.ToArray()) {
                if (!e.owner) { pending.Remove(e); continue; }
                if (Time.time < e.at || !pending.Contains(e)) continue;
                if (e.repeat > 0f) e.at += e.repeat; else pending.Remove(e);
                Messages.Call(e.owner, e.method);
            }
        }
    }
}
