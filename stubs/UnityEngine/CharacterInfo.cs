// Stand-in for the Unity engine: a glyph's metrics as the font reports them (every glyph is half the font size wide).
namespace UnityEngine {
    public struct CharacterInfo {
        public int index;
        public int size;
        public int advance { get; set; }
    }
}
