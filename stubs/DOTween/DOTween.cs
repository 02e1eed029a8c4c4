// Replacement for DOTween: the tween manager; a hidden component advances the tweens every frame.
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening {
    public static class DOTween {
        static readonly List<Tween> tweens = new List<Tween>();
        static DOTweenComponent updater;

        public static Sequence Sequence() => Add(new Sequence());

        internal static T Add<T>(T t) where T : Tween {
            if (updater == null) {
                tweens.Clear();
                var go = new GameObject("[DOTween]");
                Object.DontDestroyOnLoad(go);
                updater = go.AddComponent<DOTweenComponent>();
            }
            tweens.Add(t);
            return t;
        }

        internal static void Update(float deltaTime) {
            foreach (var t in tweens.ToArray())
                if (t.sequenceParent == null && t.isPlaying) t.Goto(t.position + deltaTime);
            tweens.RemoveAll(t => t.sequenceParent != null || t.complete || t.killed);
        }

        /// <summary>
        /// Matches only the target here; DOTween's Pause also matches a tween's id.
        /// </summary>
        internal static int Pause(object target) {
            int n = 0;
            foreach (var t in tweens)
                if (t.isPlaying && Equals(t.target, target)) { t.isPlaying = false; n++; }
            return n;
        }
    }
}
