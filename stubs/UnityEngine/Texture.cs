// Stand-in for the Unity engine: textures keep their size and pixels; nothing is uploaded.
using System;

namespace UnityEngine {
    public enum TextureFormat { Alpha8 = 1, RGB24 = 3, RGBA32 = 4, ARGB32 = 5 }
    public enum FilterMode { Point = 0, Bilinear = 1, Trilinear = 2 }
    public enum TextureWrapMode { Repeat = 0, Clamp = 1 }

    public class Texture : Object {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
        public TextureWrapMode wrapMode { get; set; }
    }

    public class Texture2D : Texture {
        Color32[] m_Pixels;
        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, false) { }
        public Texture2D(int width, int height, TextureFormat format, bool mipmap) {
            this.width = width; this.height = height; this.format = format;
            m_Pixels = new Color32[width * height];
        }
        public TextureFormat format { get; private set; }
        public Color32[] GetPixels32() => (Color32[])m_Pixels.Clone();
        public Color[] GetPixels() => Array.ConvertAll(m_Pixels, c => (Color)c);
        public Color GetPixel(int x, int y) => m_Pixels[y * width + x];
        public void SetPixel(int x, int y, Color color) => m_Pixels[y * width + x] = color;
        public void SetPixels(Color[] colors) => m_Pixels = Array.ConvertAll(colors, c => (Color32)c);
        public void SetPixels32(Color32[] colors) => m_Pixels = (Color32[])colors.Clone();
        public void Resize(int width, int height) { this.width = width; this.height = height; m_Pixels = new Color32[width * height]; }
        /// <summary>
        /// Copies nothing from the screen, unlike Unity.
        /// </summary>
        public void ReadPixels(Rect source, int destX, int destY) { }
        public void Apply() { }
        /// <summary>
        /// Empty arrays for both encoders; Unity returns the encoded image bytes.
        /// </summary>
        public byte[] EncodeToPNG() => new byte[0];
        public byte[] EncodeToJPG(int quality) => new byte[0];
        /// <summary>
        /// Only checks for data; Unity decodes it, replacing pixels and size.
        /// </summary>
        public bool LoadImage(byte[] data) => data != null && data.Length > 0;
    }

    public enum RenderTextureFormat { ARGB32 = 0, Depth = 1, Default = 7 }

    public class RenderTexture : Texture {
        public RenderTexture(int width, int height, int depth) { this.width = width; this.height = height; this.depth = depth; }
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format) : this(width, height, depth) { this.format = format; }
        public int depth { get; set; }
        public RenderTextureFormat format { get; set; }
        public int antiAliasing { get; set; } = 1;
        public static RenderTexture active { get; set; }
        public bool Create() => true;
        public void Release() { }
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer = 0) => new RenderTexture(width, height, depthBuffer);
        public static void ReleaseTemporary(RenderTexture temp) { }
    }
}
