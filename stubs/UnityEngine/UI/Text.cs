// Stand-in for the Unity engine: UI Text keeps its string and style; sizes are estimated from the font size.
namespace UnityEngine.UI {
    public class Text : MaskableGraphic, ILayoutElement {
        public virtual string text { get; set; } = "";
        public Font font { get; set; }
        public int fontSize { get; set; } = 14;
        public TextAnchor alignment { get; set; }
        public bool supportRichText { get; set; } = true;
        public float lineSpacing { get; set; } = 1f;
        public HorizontalWrapMode horizontalOverflow { get; set; }
        public VerticalWrapMode verticalOverflow { get; set; }
        public virtual float preferredWidth => (text ?? "").Length * fontSize * 0.5f;
        public virtual float preferredHeight => (text ?? "").Split('\n').Length * fontSize * lineSpacing;
    }
}
