// Stand-in for the Unity engine: the yield instructions a coroutine can wait on.
using System.Collections;

namespace UnityEngine {
    public class YieldInstruction {
        internal virtual bool keepWaitingNow => false;
    }
    public sealed class WaitForSeconds : YieldInstruction {
        internal readonly float m_Seconds;
        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }
    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public sealed class WaitForFixedUpdate : YieldInstruction { }
    public abstract class CustomYieldInstruction : IEnumerator {
        public abstract bool keepWaiting { get; }
        public object Current => null;
        public bool MoveNext() => keepWaiting;
        public virtual void Reset() { }
    }
}
