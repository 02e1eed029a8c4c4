// Stand-in for the Spine runtime: one animation playing on a track.
namespace Spine {
    public class TrackEntry {
        internal string name;
        internal bool loop;
        internal float time, duration;
    }
}
