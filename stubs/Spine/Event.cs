// Stand-in for the Spine runtime: an event keyed in an animation, with its string payload.
namespace Spine {
    public class Event {
        public string String { get; set; }
    }
}
