// Stand-in for the Spine runtime: the animation per track; raises start, complete and end as time passes each animation's length.
using System.Collections.Generic;
using System.Linq;

namespace Spine {
    public class AnimationState {
        public delegate void StartEndDelegate(AnimationState state, int trackIndex);
        public delegate void EventDelegate(AnimationState state, int trackIndex, Event e);
        public delegate void CompleteDelegate(AnimationState state, int trackIndex, int loopCount);

        public event StartEndDelegate Start, End;
        /// <summary>
        /// This event is never raised in this stub, while the Spine runtime raises it for events
        /// keyed in a playing animation.
        /// </summary>
        public event EventDelegate Event;
        public event CompleteDelegate Complete;

        // Stand-in: every animation lasts this many seconds (no skeleton data is read).
        public float AnimationDuration = 1f;
        readonly SortedDictionary<int, TrackEntry> tracks = new SortedDictionary<int, TrackEntry>();

        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop) {
            if (tracks.ContainsKey(trackIndex)) End?.Invoke(this, trackIndex);
            var entry = new TrackEntry { name = animationName, loop = loop, duration = AnimationDuration };
            tracks[trackIndex] = entry;
            Start?.Invoke(this, trackIndex);
            return entry;
        }

        public void Update(float delta) {
            foreach (var (index, e) in tracks.ToArray()) {
                float last = e.time;
                e.time += delta;
                if (e.duration <= 0f) continue;
                int before = (int)(last / e.duration), after = (int)(e.time / e.duration);
                if (e.loop ? after > before : last < e.duration && e.time >= e.duration)
                    Complete?.Invoke(this, index, after);
            }
        }

        public override string ToString() => tracks.Count == 0 ? "<none>" : string.Join(", ", tracks.Values.Select(e => e.name));
    }
}
