// Replacement for DOTween: a tween or sequence on a timeline of its duration, driven by DOTween.
namespace DG.Tweening {
    public abstract class Tween {
        internal object target;
        internal float duration, position;
        internal Ease ease = Ease.OutQuad;
        internal bool isPlaying = true, started, complete, killed;
        internal Sequence sequenceParent;
        internal TweenCallback onComplete;

        internal virtual void Startup() { }
        internal abstract void Apply(float time);

        // Moves to time t (kept within the duration); as in DOTween's safe mode a destroyed target or a failing getter/setter kills the tween (logged) and a failing callback is logged.
        internal void Goto(float t) {
            if (killed || complete) return;
            if (target is UnityEngine.Object o && o == null) { killed = true; return; }
            try {
                if (!started) { started = true; Startup(); }
                position = t < duration ? t : duration;
                Apply(position);
            } catch (System.Exception e) { killed = true; UnityEngine.Debug.LogWarning(e); return; }
            if (position < duration) return;
            complete = true;
            try { onComplete?.Invoke(); } catch (System.Exception e) { UnityEngine.Debug.LogWarning(e); }
        }
    }
}
