// Stand-in for the Unity engine: Instantiate's copy of a hierarchy, with serialized fields copied and inner references remapped.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
    internal static class Clone {
        const BindingFlags Fields = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        internal static Object Of(Object original, Transform parent, bool worldStays, (Vector3 pos, Quaternion rot)? at) {
            if (!original) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject srcRoot = original as GameObject ?? (original as Component)?.gameObject;
            if (srcRoot == null) {
                var copy = original.ShallowCopy();
                copy.name = original.name + "(Clone)";
                return copy;
            }
            var map = new Dictionary<Object, Object>();
            var pairs = new List<(Component, Component)>();
            var root = Tree(srcRoot, null, map, pairs);
            foreach (var (src, dst) in pairs) CopyFields(src, dst, map);
            root.name = srcRoot.name + "(Clone)";
            var t = root.transform;
            if (parent != null) {
                t.m_Parent = parent; parent.m_Children.Add(t);
                // Only position and rotation are kept in world space, and localScale stays as
                // copied from the source, so under a scaled parent the clone's world size changes;
                // Unity keeps the world scale as well.
                if (worldStays) { t.position = srcRoot.transform.position; t.rotation = srcRoot.transform.rotation; }
            }
            if (at.HasValue) { t.position = at.Value.pos; t.rotation = at.Value.rot; }
            if (root.activeInHierarchy) EngineLoop.HierarchyActiveChanged(root, true);
            return map[original];
        }

        static GameObject Tree(GameObject src, Transform parent, Dictionary<Object, Object> map, List<(Component, Component)> pairs) {
            var g = src.transform is RectTransform ? new GameObject(src.name, typeof(RectTransform)) : new GameObject(src.name);
            g.m_ActiveSelf = src.m_ActiveSelf;
            g.tag = src.tag; g.layer = src.layer;
            map[src] = g;
            map[src.transform] = g.transform;
            var t = g.transform;
            t.localPosition = src.transform.localPosition; t.localRotation = src.transform.localRotation; t.localScale = src.transform.localScale;
            if (src.transform is RectTransform sr && t is RectTransform r) { r.sizeDelta = sr.sizeDelta; r.pivot = sr.pivot; r.anchorMin = sr.anchorMin; r.anchorMax = sr.anchorMax; }
            if (parent != null) { t.m_Parent = parent; parent.m_Children.Add(t); }
            foreach (var c in src.m_Components) {
                if (c is Transform || !c) continue;
                var copy = (Component)Activator.CreateInstance(c.GetType(), true);
                g.Attach(copy);
                map[c] = copy;
                pairs.Add((c, copy));
            }
            foreach (var child in src.transform.m_Children) Tree(child.gameObject, t, map, pairs);
            return g;
        }

        static void CopyFields(object src, object dst, Dictionary<Object, Object> map) {
            if (src is Behaviour b) ((Behaviour)dst).m_Enabled = b.m_Enabled;
            for (var type = src.GetType(); type != null && type != typeof(MonoBehaviour) && type != typeof(Behaviour) && type != typeof(Component) && type != typeof(object); type = type.BaseType) {
                bool engine = type.Assembly == typeof(Clone).Assembly;
                foreach (var f in type.GetFields(Fields)) {
                    if (f.IsInitOnly || (f.Attributes & FieldAttributes.NotSerialized) != 0 || typeof(Delegate).IsAssignableFrom(f.FieldType)) continue;
                    if (!engine && !f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
                    if (Copy(f.GetValue(src), map, engine, out var v)) f.SetValue(dst, v);
                }
            }
        }

        static bool Copy(object v, Dictionary<Object, Object> map, bool engine, out object result) {
            result = v;
            switch (v) {
                case null: case string _: return true;
                case Object o: result = map.TryGetValue(o, out var m) ? m : o; return true;
                case Array a:
                    var arr = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                    for (int i = 0; i < a.Length; i++) if (Copy(a.GetValue(i), map, engine, out var e)) arr.SetValue(e, i);
                    result = arr; return true;
            }
            var type = v.GetType();
            if (type.IsValueType) return true;
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)) {
                var list = (IList)Activator.CreateInstance(type);
                foreach (var item in (IList)v) list.Add(Copy(item, map, engine, out var e) ? e : null);
                result = list; return true;
            }
            if ((type.Attributes & TypeAttributes.Serializable) != 0 && type.GetConstructor(Type.EmptyTypes) != null) {
                result = Activator.CreateInstance(type);
                CopyFields(v, result, map);
                return true;
            }
            return engine;
        }
    }
}
