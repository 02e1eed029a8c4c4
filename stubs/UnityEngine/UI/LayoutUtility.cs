// Stand-in for the Unity engine: LayoutUtility; layout is not computed, so an element prefers its own size.
namespace UnityEngine.UI {
    public static class LayoutUtility {
        public static float GetPreferredHeight(RectTransform rect) => rect.rect.height;
    }
}
