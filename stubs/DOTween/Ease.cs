// Replacement for DOTween: the eases the code names (DOTween's numbering), and their curves.
using System;

namespace DG.Tweening {
    public enum Ease { Linear = 1, InSine = 2, InQuad = 5, OutQuad = 6 }

    static class EaseCurve {
        internal static float Evaluate(Ease ease, float p) {
            switch (ease) {
                case Ease.InSine: return 1f - (float)Math.Cos(p * Math.PI / 2);
                case Ease.InQuad: return p * p;
                case Ease.OutQuad: return -p * (p - 2f);
                default: return p;
            }
        }
    }
}
