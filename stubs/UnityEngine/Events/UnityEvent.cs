// Stand-in for the Unity engine: UnityEvent family, real events with runtime listeners.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events {
    [Serializable]
    public abstract class UnityEventBase {
        protected readonly List<Delegate> m_Calls = new List<Delegate>();
        protected void Add(Delegate d) { if (d != null) m_Calls.Add(d); }
        /// <summary>
        /// Removes only the first equal delegate; Unity's RemoveListener drops every runtime
        /// registration of the same target and method.
        /// </summary>
        protected void Remove(Delegate d) => m_Calls.Remove(d);
        protected void Fire(params object[] args) {
            foreach (var d in m_Calls.ToArray()) d.DynamicInvoke(args);
        }
    }
    [Serializable]
    public class UnityEvent : UnityEventBase {
        public void AddListener(UnityAction call) => Add(call);
        public void RemoveListener(UnityAction call) => Remove(call);
        public void Invoke() { foreach (UnityAction d in m_Calls.ToArray()) d(); }
    }
    [Serializable]
    public abstract class UnityEvent<T0> : UnityEventBase {
        public void AddListener(UnityAction<T0> call) => Add(call);
        public void RemoveListener(UnityAction<T0> call) => Remove(call);
        public void Invoke(T0 arg0) { foreach (UnityAction<T0> d in m_Calls.ToArray()) d(arg0); }
    }
    [Serializable]
    public abstract class UnityEvent<T0, T1> : UnityEventBase {
        public void AddListener(UnityAction<T0, T1> call) => Add(call);
        public void RemoveListener(UnityAction<T0, T1> call) => Remove(call);
        public void Invoke(T0 arg0, T1 arg1) { foreach (UnityAction<T0, T1> d in m_Calls.ToArray()) d(arg0, arg1); }
    }
}
