// Stand-in for the Unity engine: masks and layout groups keep their settings; layout is not computed.
using UnityEngine.EventSystems;

namespace UnityEngine.UI {
    public interface ILayoutElement {
        float preferredWidth { get; }
        float preferredHeight { get; }
    }
    public class Mask : UIBehaviour {
        public bool showMaskGraphic { get; set; } = true;
    }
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
    public static class LayoutUtility {
        public static float GetPreferredHeight(RectTransform rect) {
            float h = 0f;
            // Takes only the largest preferredHeight; Unity also weighs minHeight and
            // layoutPriority here.
            foreach (var e in rect.GetComponents<ILayoutElement>()) if (!(e is Behaviour b) || b.isActiveAndEnabled) h = Mathf.Max(h, e.preferredHeight);
            return h;
        }
    }
    public static class LayoutRebuilder {
        /// <summary>
        /// Both do nothing, so layout groups never place children; Unity computes and applies the
        /// layout.
        /// </summary>
        public static void ForceRebuildLayoutImmediate(RectTransform layoutRoot) { }
        public static void MarkLayoutForRebuild(RectTransform rect) { }
    }
}
