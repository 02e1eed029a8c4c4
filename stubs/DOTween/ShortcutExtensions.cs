// Replacement for DOTween: the shortcuts that tween engine objects' values.
using System;
using UnityEngine;

namespace DG.Tweening {
    public static class ShortcutExtensions {
        internal static float Lerp(float a, float b, float p) => a * (1f - p) + b * p;
        static Vector3 Lerp(Vector3 a, Vector3 b, float p) => a * (1f - p) + b * p;
        internal static Tweener To(object target, float duration, Func<Action<float>> setup) => DOTween.Add(new Tweener(target, duration, setup));

        public static Tweener DOFieldOfView(this Camera target, float endValue, float duration) =>
            To(target, duration, () => { float s = target.fieldOfView; return p => target.fieldOfView = Lerp(s, endValue, p); });

        public static Tweener DOFade(this Material target, float endValue, float duration) =>
            To(target, duration, () => { float s = target.color.a; return p => { var c = target.color; c.a = Lerp(s, endValue, p); target.color = c; }; });

        public static Tweener DOFade(this Material target, float endValue, string property, float duration) =>
            To(target, duration, () => { float s = target.GetColor(property).a; return p => { var c = target.GetColor(property); c.a = Lerp(s, endValue, p); target.SetColor(property, c); }; });

        public static Tweener DOColor(this Material target, Color endValue, float duration) =>
            To(target, duration, () => { var s = target.color; return p => target.color = Color.Lerp(s, endValue, p); });

        /// <summary>
        /// DOTween's DOMoveX, DOMoveY, DOMoveZ and DOLocalMove also take an optional snapping flag;
        /// these versions have no snapping parameter.
        /// </summary>
        public static Tweener DOMoveX(this Transform target, float endValue, float duration) => DOMoveAxis(target, 0, endValue, duration);
        public static Tweener DOMoveY(this Transform target, float endValue, float duration) => DOMoveAxis(target, 1, endValue, duration);
        public static Tweener DOMoveZ(this Transform target, float endValue, float duration) => DOMoveAxis(target, 2, endValue, duration);

        static Tweener DOMoveAxis(Transform target, int axis, float endValue, float duration) =>
            To(target, duration, () => { float s = target.position[axis]; return p => { var v = target.position; v[axis] = Lerp(s, endValue, p); target.position = v; }; });

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration) =>
            To(target, duration, () => { var s = target.localPosition; return p => target.localPosition = Lerp(s, endValue, p); });

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration) =>
            To(target, duration, () => { var s = target.localScale; return p => target.localScale = Lerp(s, endValue, p); });

        public static Tweener DOScale(this Transform target, float endValue, float duration) => DOScale(target, new Vector3(endValue, endValue, endValue), duration);

        public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast) =>
            To(target, duration, () => {
                var q = target.localRotation;
                var s = target.localEulerAngles;
                var change = endValue - s;
                if (mode == RotateMode.Fast) change = new Vector3(Shortest(change.x), Shortest(change.y), Shortest(change.z));
                if (mode == RotateMode.LocalAxisAdd) return p => target.localRotation = q * Quaternion.Euler(endValue * p);
                if (mode == RotateMode.WorldAxisAdd) return p => target.localRotation = Quaternion.Euler(endValue * p) * q;
                return p => target.localRotation = Quaternion.Euler(s + change * p);
            });

        static float Shortest(float d) {
            d %= 360f;
            return d > 180f ? d - 360f : d < -180f ? d + 360f : d;
        }

        public static int DOPause(this Component target) => DOTween.Pause(target);
    }
}
