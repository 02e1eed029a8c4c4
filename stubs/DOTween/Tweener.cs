// Replacement for DOTween: a tween of one value; its start value is read when it first runs.
using System;

namespace DG.Tweening {
    public class Tweener : Tween {
        readonly Func<Action<float>> setup;
        Action<float> setter;

        internal Tweener(object target, float duration, Func<Action<float>> setup) {
            this.target = target;
            this.duration = duration;
            this.setup = setup;
        }

        internal override void Startup() => setter = setup();
        internal override void Apply(float time) => setter(duration > 0f ? EaseCurve.Evaluate(ease, time / duration) : 1f);
    }
}
