// Stand-in for the Unity engine: legacy Animation, clips and curves keep their state; nothing is animated.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
    public enum WrapMode { Default = 0, Once = 1, Loop = 2, PingPong = 4, ClampForever = 8 }

    public class AnimationClip : Object {
        public float length { get; set; } = 1f;
        public WrapMode wrapMode { get; set; }
    }
    public class TrackedReference { }
    public sealed class AnimationState : TrackedReference {
        public AnimationClip clip { get; internal set; }
        public string name { get; set; }
        public float time { get; set; }
        public float speed { get; set; } = 1f;
        public float length => clip != null ? clip.length : 0f;
        public WrapMode wrapMode { get; set; }
        public bool enabled { get; set; }
    }
    public sealed class Animation : Behaviour, IEnumerable {
        readonly List<AnimationState> m_States = new List<AnimationState>();
        public AnimationClip clip { get; set; }
        public bool isPlaying { get; private set; }
        public AnimationState this[string name] => m_States.Find(s => s.name == name);
        public void AddClip(AnimationClip clip, string newName) => m_States.Add(new AnimationState { clip = clip, name = newName });
        /// <summary>
        /// No state is enabled here, so IsPlaying(name) stays false after this call.
        /// </summary>
        public bool Play() { isPlaying = clip != null || m_States.Count > 0; return isPlaying; }
        /// <summary>
        /// Other states stay enabled here, unlike Unity, whose Play with the default StopSameLayer
        /// mode stops them.
        /// </summary>
        public bool Play(string animation) { var s = this[animation]; if (s == null) return false; s.enabled = true; s.time = 0f; isPlaying = true; return true; }
        public void Stop() { isPlaying = false; foreach (var s in m_States) s.enabled = false; }
        public bool IsPlaying(string name) => isPlaying && this[name] != null && this[name].enabled;
        public IEnumerator GetEnumerator() => m_States.GetEnumerator();
    }

    public struct Keyframe {
        public float time, value;
        public Keyframe(float time, float value) { this.time = time; this.value = value; }
    }
    [System.Serializable]
    public class AnimationCurve {
        public Keyframe[] keys;
        public AnimationCurve(params Keyframe[] keys) { this.keys = keys; }
        public float Evaluate(float time) {
            if (keys == null || keys.Length == 0) return 0f;
            if (time <= keys[0].time) return keys[0].value;
            for (int i = 1; i < keys.Length; i++)
                if (time <= keys[i].time) {
                    var a = keys[i - 1]; var b = keys[i];
                    // Straight lines join the keys here, while Unity evaluates a Hermite curve
                    // from each key's tangents.
                    return Mathf.Lerp(a.value, b.value, (time - a.time) / (b.time - a.time));
                }
            return keys[keys.Length - 1].value;
        }
    }
}
