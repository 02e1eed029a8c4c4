// Stand-in for the Unity engine: a running coroutine (a stack of nested iterators), stepped by EngineLoop.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
    public sealed class Coroutine : YieldInstruction {
        internal MonoBehaviour m_Owner;
        internal IEnumerator m_Root;
        internal string m_Method;
        internal readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
        internal object m_Wait;
        internal float m_Until;
        internal int m_Frame;
        internal bool m_Done;
        internal override bool keepWaitingNow => !m_Done;
    }

    internal static class Coroutines {
        internal static readonly List<Coroutine> running = new List<Coroutine>();

        internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine, string method) {
            // A null routine gives null here with nothing logged, while Unity's StartCoroutine
            // throws a NullReferenceException.
            if (routine == null) return null;
            if (!owner.gameObject.activeInHierarchy) {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var co = new Coroutine { m_Owner = owner, m_Root = routine, m_Method = method };
            co.m_Stack.Push(routine);
            running.Add(co);
            Advance(co);
            return co;
        }

        static void Advance(Coroutine co) {
            while (!co.m_Done) {
                if (co.m_Stack.Count == 0) { co.m_Done = true; break; }
                var top = co.m_Stack.Peek();
                bool more;
                try { more = top.MoveNext(); } catch (Exception e) { Debug.LogException(e); co.m_Done = true; break; }
                if (!more) { co.m_Stack.Pop(); continue; }
                object y = top.Current;
                co.m_Frame = Time.frameCount;
                if (y is IEnumerator nested) { co.m_Stack.Push(nested); continue; }
                if (y is WaitForSeconds w) co.m_Until = Time.time + w.m_Seconds;
                co.m_Wait = y;
                return;
            }
            running.Remove(co);
        }

        internal enum Phase { Update, Fixed, EndOfFrame }

        internal static void Run(Phase phase) {
            foreach (var co in running.ToArray()) {
                if (co.m_Done) continue;
                if (!co.m_Owner || !co.m_Owner.gameObject.activeInHierarchy) { co.m_Done = true; running.Remove(co); continue; }
                if (Ready(co, phase)) Advance(co);
            }
        }

        static bool Ready(Coroutine co, Phase phase) {
            switch (co.m_Wait) {
                case WaitForEndOfFrame _: return phase == Phase.EndOfFrame;
                case WaitForFixedUpdate _: return phase == Phase.Fixed;
            }
            if (phase != Phase.Update || co.m_Frame >= Time.frameCount) return false;
            switch (co.m_Wait) {
                case WaitForSeconds _: return Time.time >= co.m_Until;
                case YieldInstruction y: return !y.keepWaitingNow;
                default: return true;
            }
        }

        internal static void Stop(MonoBehaviour owner, Predicate<Coroutine> match) {
            foreach (var co in running.ToArray())
                if (ReferenceEquals(co.m_Owner, owner) && match(co)) { co.m_Done = true; running.Remove(co); }
        }
    }
}
