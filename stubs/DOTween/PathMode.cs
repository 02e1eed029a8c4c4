// Replacement for DOTween: path orientation modes.
namespace DG.Tweening {
    public enum PathMode { Ignore, Full3D, TopDown2D, Sidescroller2D }
}
