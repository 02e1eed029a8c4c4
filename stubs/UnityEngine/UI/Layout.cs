// Stand-in for the Unity engine: masks, layout groups, fitters and scalers keep their settings; layout is not computed.
using UnityEngine.EventSystems;

namespace UnityEngine.UI {
    public interface ILayoutElement {
        float preferredWidth { get; }
        float preferredHeight { get; }
    }
    public class Mask : UIBehaviour {
        public bool showMaskGraphic { get; set; } = true;
    }
    public class RectMask2D : UIBehaviour { }
    public abstract class LayoutGroup : UIBehaviour {
        public RectOffset padding { get; set; } = new RectOffset();
        public TextAnchor childAlignment { get; set; }
        public virtual void SetLayoutHorizontal() { }
        public virtual void SetLayoutVertical() { }
    }
    public class GridLayoutGroup : LayoutGroup {
        public enum Corner { UpperLeft = 0, UpperRight = 1, LowerLeft = 2, LowerRight = 3 }
        public enum Axis { Horizontal = 0, Vertical = 1 }
        public enum Constraint { Flexible = 0, FixedColumnCount = 1, FixedRowCount = 2 }
        public Vector2 cellSize { get; set; } = new Vector2(100f, 100f);
        public Vector2 spacing { get; set; }
        public Corner startCorner { get; set; }
        public Axis startAxis { get; set; }
        public Constraint constraint { get; set; }
        public int constraintCount { get; set; } = 2;
    }
    public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup {
        public float spacing { get; set; }
    }
    public class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup { }
    public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup { }
    public class ContentSizeFitter : UIBehaviour {
        public enum FitMode { Unconstrained = 0, MinSize = 1, PreferredSize = 2 }
        public FitMode horizontalFit { get; set; }
        public FitMode verticalFit { get; set; }
    }
    public class CanvasScaler : UIBehaviour {
        public enum ScaleMode { ConstantPixelSize = 0, ScaleWithScreenSize = 1, ConstantPhysicalSize = 2 }
        public enum ScreenMatchMode { MatchWidthOrHeight = 0, Expand = 1, Shrink = 2 }
        public ScaleMode uiScaleMode { get; set; }
        public Vector2 referenceResolution { get; set; } = new Vector2(800f, 600f);
        public ScreenMatchMode screenMatchMode { get; set; }
        public float matchWidthOrHeight { get; set; }
    }
    public static class LayoutUtility {
        public static float GetPreferredHeight(RectTransform rect) {
            float h = 0f;
            foreach (var e in rect.GetComponents<ILayoutElement>()) if (!(e is Behaviour b) || b.isActiveAndEnabled) h = Mathf.Max(h, e.preferredHeight);
            return h;
        }
    }
    public static class LayoutRebuilder {
        public static void ForceRebuildLayoutImmediate(RectTransform layoutRoot) { }
        public static void MarkLayoutForRebuild(RectTransform rect) { }
    }
}
