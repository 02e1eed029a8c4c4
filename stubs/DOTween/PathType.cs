// Replacement for DOTween: path types.
namespace DG.Tweening {
    public enum PathType { Linear, CatmullRom }
}
