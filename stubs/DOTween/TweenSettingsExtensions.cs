// Replacement for DOTween: settings and sequence building.
namespace DG.Tweening {
    public static class TweenSettingsExtensions {
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; return t; }
        public static Sequence Append(this Sequence s, Tween t) => s.Add(s.duration, t);
        public static Sequence Insert(this Sequence s, float atPosition, Tween t) => s.Add(atPosition, t);
    }
}
