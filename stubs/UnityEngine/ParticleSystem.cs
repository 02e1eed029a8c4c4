// Stand-in for the Unity engine: ParticleSystem keeps its play state; nothing is emitted.
namespace UnityEngine {
    public sealed class ParticleSystem : Component {
        public bool isPlaying { get; private set; }
        public bool loop { get; set; } = true;
        public bool isStopped => !isPlaying;
        public void Play() => isPlaying = true;
        public void Play(bool withChildren) => isPlaying = true;
        public void Stop() => isPlaying = false;
        public void Stop(bool withChildren) => isPlaying = false;
        public void Clear() { }
        public void Clear(bool withChildren) { }
    }
}
