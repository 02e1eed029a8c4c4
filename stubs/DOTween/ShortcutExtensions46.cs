// Replacement for DOTween: the UI shortcuts (DOTween46).
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening {
    public static class ShortcutExtensions46 {
        public static Tweener DOFade(this Graphic target, float endValue, float duration) =>
            ShortcutExtensions.To(target, duration, () => { float s = target.color.a; return p => { var c = target.color; c.a = ShortcutExtensions.Lerp(s, endValue, p); target.color = c; }; });

        public static Tweener DOColor(this Graphic target, Color endValue, float duration) =>
            ShortcutExtensions.To(target, duration, () => { var s = target.color; return p => target.color = s * (1f - p) + endValue * p; });
    }
}
