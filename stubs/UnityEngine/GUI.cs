// Stand-in for the Unity engine: immediate-mode GUI and Gizmos draw nothing.
namespace UnityEngine {
    public enum ScaleMode { StretchToFill = 0, ScaleAndCrop = 1, ScaleToFit = 2 }
    public class GUIStyleState {
        public Texture2D background { get; set; }
        public Color textColor { get; set; }
    }
    public class GUIStyle {
        public GUIStyleState normal { get; set; } = new GUIStyleState();
        public int fontSize { get; set; }
    }
    public class GUILayoutOption { }
    public static class GUI {
        public delegate void WindowFunction(int id);
        public static Color color { get; set; } = Color.white;
        public static void Label(Rect position, string text) { }
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode) { }
        /// <summary>
        /// The window function is never called and the rect comes back unchanged, unlike Unity,
        /// which calls the function to draw the window's contents.
        /// </summary>
        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text) => clientRect;
        public static void DragWindow(Rect position) { }
    }
    public static class GUILayout {
        public static void Label(string text, GUIStyle style, params GUILayoutOption[] options) { }
    }
    public static class Gizmos {
        public static Color color { get; set; } = Color.white;
        public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
        public static void DrawLine(Vector3 from, Vector3 to) { }
    }
    public static class Graphics {
        public static void Blit(Texture source, RenderTexture dest) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat) { }
    }
}
