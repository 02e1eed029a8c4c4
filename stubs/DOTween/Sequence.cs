// Replacement for DOTween: a sequence runs its tweens at their insert times on its own timeline.
using System.Collections.Generic;

namespace DG.Tweening {
    public sealed class Sequence : Tween {
        readonly List<(float at, Tween tween)> parts = new List<(float, Tween)>();

        internal Sequence Add(float at, Tween t) {
            t.sequenceParent = this;
            parts.Add((at, t));
            if (at + t.duration > duration) duration = at + t.duration;
            return this;
        }

        internal override void Apply(float time) {
            foreach (var (at, tween) in parts.ToArray())
                if (time >= at) tween.Goto(time - at);
        }
    }
}
