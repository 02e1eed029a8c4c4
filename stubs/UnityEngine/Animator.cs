// Stand-in for the Unity engine: Animator keeps its parameters and current state, whose normalizedTime advances with frame time; nothing is animated.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Experimental.Director {
    public class DirectorPlayer : Behaviour { }
}

namespace UnityEngine {
    public enum AnimatorControllerParameterType { Float = 1, Int = 3, Bool = 4, Trigger = 9 }
    public class AnimatorControllerParameter {
        public string name { get; set; }
        public AnimatorControllerParameterType type { get; set; }
    }
    public class RuntimeAnimatorController : Object {
        public AnimationClip[] animationClips { get; set; } = new AnimationClip[0];
    }
    public struct AnimatorStateInfo {
        internal int m_Hash;
        public float normalizedTime { get; internal set; }
        public float length { get; internal set; }
        public float speed { get; internal set; }
        public bool IsName(string name) => m_Hash == Animator.StringToHash(name);
    }
    public abstract class StateMachineBehaviour : ScriptableObject {
        public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
    }

    public struct AnimatorClipInfo {
        public AnimationClip clip { get; set; }
        public float weight { get; set; }
    }

    public class Animator : Experimental.Director.DirectorPlayer {
        readonly Dictionary<string, object> m_Values = new Dictionary<string, object>();
        AnimatorStateInfo m_State = new AnimatorStateInfo { length = 1f, speed = 1f };
        public readonly List<StateMachineBehaviour> behaviours = new List<StateMachineBehaviour>();
        public float speed { get; set; } = 1f;
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public AnimatorControllerParameter[] parameters => m_Values.Select(kv => new AnimatorControllerParameter {
            name = kv.Key, type = kv.Value is bool ? AnimatorControllerParameterType.Bool : kv.Value is int ? AnimatorControllerParameterType.Int : AnimatorControllerParameterType.Float }).ToArray();
        /// <summary>
        /// string.GetHashCode can differ between runs on .NET, unlike Unity's stable hashes, so a
        /// hash kept from another run may not match.
        /// </summary>
        public static int StringToHash(string name) => name == null ? 0 : name.GetHashCode();
        public void Play(string stateName) => Play(stateName, -1, 0f);
        public void Play(string stateName, int layer) => Play(stateName, layer, 0f);
        public void Play(string stateName, int layer, float normalizedTime) {
            m_State.m_Hash = StringToHash(stateName);
            m_State.normalizedTime = normalizedTime;
            m_State.length = runtimeAnimatorController?.animationClips.FirstOrDefault(c => c.name == stateName)?.length ?? 1f;
        }
        internal void Advance(float dt) => m_State.normalizedTime += dt * speed / m_State.length;
        /// <summary>
        /// No transition consumes the trigger in this stub, so it stays true until ResetTrigger.
        /// </summary>
        public void SetTrigger(string name) => m_Values[name] = true;
        public void ResetTrigger(string name) => m_Values[name] = false;
        public void SetBool(string name, bool value) => m_Values[name] = value;
        public bool GetBool(string name) => m_Values.TryGetValue(name, out var v) && v is bool b && b;
        public void SetInteger(string name, int value) => m_Values[name] = value;
        public int GetInteger(string name) => m_Values.TryGetValue(name, out var v) && v is int i ? i : 0;
        public void SetFloat(string name, float value) => m_Values[name] = value;
        public float GetFloat(string name) => m_Values.TryGetValue(name, out var v) && v is float f ? f : 0f;
        /// <summary>
        /// The layer index is ignored, so every layer reports the one state that the last Play set.
        /// </summary>
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) => m_State;
        public T[] GetBehaviours<T>() where T : StateMachineBehaviour => behaviours.OfType<T>().ToArray();
    }
}
