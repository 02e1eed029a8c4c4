// Stand-in for the Unity engine: plain assets (Sprite, Mesh, TextAsset, Font, ScriptableObject); a font measures every glyph as half its size wide.
using System.Text;

namespace UnityEngine {
    public sealed class Sprite : Object {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Vector2 pivot { get; private set; }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => new Sprite { texture = texture, rect = rect, pivot = pivot, name = texture != null ? texture.name : "" };
    }
    public sealed class Mesh : Object {
        public Vector3[] vertices { get; set; } = new Vector3[0];
    }
    public class TextAsset : Object {
        public TextAsset() : this("") { }
        public TextAsset(string text) { bytes = Encoding.UTF8.GetBytes(text); }
        internal TextAsset(byte[] data) { bytes = data; }
        public byte[] bytes { get; }
        public string text => Encoding.UTF8.GetString(bytes);
        public override string ToString() => text;
    }
    public sealed class Font : Object {
        public delegate void FontTextureRebuildCallback();
        /// <summary>
        /// Always reports the glyph as present, unlike Unity, which returns false for characters
        /// not yet in the font texture; a size of 13 gives an advance of (13 + 1) / 2 = 7.
        /// </summary>
        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size) {
            info = new CharacterInfo { index = ch, size = size, advance = (size + 1) / 2 };
            return true;
        }
    }
    public class ScriptableObject : Object {
        public static T CreateInstance<T>() where T : ScriptableObject, new() => new T();
    }
}
