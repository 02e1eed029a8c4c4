// Stand-in for the Unity engine: MonoBehaviour with coroutines and Invoke, run by EngineLoop.
using System.Collections;

namespace UnityEngine {
    public class MonoBehaviour : Behaviour {
        internal bool m_Awoken, m_Started, m_EnableSent;

        public Coroutine StartCoroutine(IEnumerator routine) => Coroutines.Start(this, routine, null);
        public Coroutine StartCoroutine(string methodName) => StartCoroutine(methodName, null);
        public Coroutine StartCoroutine(string methodName, object value) {
            var m = Messages.Find(GetType(), methodName, value != null ? 1 : 0);
            if (m == null) { Debug.LogError("Coroutine '" + methodName + "' couldn't be started!"); return null; }
            return Coroutines.Start(this, (IEnumerator)m.Invoke(this, value != null ? new[] { value } : null), methodName);
        }
        public void StopCoroutine(IEnumerator routine) => Coroutines.Stop(this, c => c.m_Root == routine);
        public void StopCoroutine(Coroutine routine) => Coroutines.Stop(this, c => c == routine);
        public void StopCoroutine(string methodName) => Coroutines.Stop(this, c => c.m_Method == methodName);
        public void StopAllCoroutines() => Coroutines.Stop(this, c => true);

        public void Invoke(string methodName, float time) => Invokes.Add(this, methodName, time, -1f);
        /// <summary>
        /// A repeat rate of zero or less makes this a single call in this stub, unlike Unity, which
        /// throws for such a rate.
        /// </summary>
        public void InvokeRepeating(string methodName, float time, float repeatRate) => Invokes.Add(this, methodName, time, repeatRate);
        public void CancelInvoke() => Invokes.Cancel(this, null);
        public void CancelInvoke(string methodName) => Invokes.Cancel(this, methodName);
        public bool IsInvoking() => Invokes.Has(this, null);
        public bool IsInvoking(string methodName) => Invokes.Has(this, methodName);

        public static void print(object message) => Debug.Log(message);
    }
}
