// Stand-in for the Unity engine: Camera with a simple perspective/orthographic projection for the screen conversions.
namespace UnityEngine {
    [System.Flags] public enum DepthTextureMode { None = 0, Depth = 1, DepthNormals = 2 }
    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }

    public sealed class Camera : Behaviour {
        public delegate void CameraCallback(Camera cam);
        public static Camera main => FindObjectsOfType<Camera>().FirstOrDefaultTagged();
        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public float depth { get; set; }
        public DepthTextureMode depthTextureMode { get; set; }
        public int cullingMask { get; set; } = -1;
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public Color backgroundColor { get; set; }
        public RenderTexture targetTexture { get; set; }
        float? m_Aspect;
        public float aspect { get => m_Aspect ?? (float)pixelWidth / pixelHeight; set => m_Aspect = value; }
        public void ResetAspect() => m_Aspect = null;
        public int pixelWidth => targetTexture != null ? targetTexture.width : Screen.width;
        public int pixelHeight => targetTexture != null ? targetTexture.height : Screen.height;
        /// <summary>
        /// SetReplacementShader and Render do nothing in this stub; in Unity, the first makes the
        /// camera draw with the given shader by tag, and the second renders a frame at once.
        /// </summary>
        public void SetReplacementShader(Shader shader, string replacementTag) { }
        public void Render() { }
        public Vector3 ScreenToViewportPoint(Vector3 position) => new Vector3(position.x / pixelWidth, position.y / pixelHeight, position.z);

        float HalfHeightAt(float distance) => orthographic ? orthographicSize : distance * Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);

        public Vector3 WorldToViewportPoint(Vector3 position) {
            var p = transform.InverseTransformPoint(position);
            float h = HalfHeightAt(p.z), w = h * aspect;
            return new Vector3(p.x / w * 0.5f + 0.5f, p.y / h * 0.5f + 0.5f, p.z);
        }
        public Vector3 ViewportToWorldPoint(Vector3 position) {
            float h = HalfHeightAt(position.z), w = h * aspect;
            return transform.TransformPoint(new Vector3((position.x - 0.5f) * 2f * w, (position.y - 0.5f) * 2f * h, position.z));
        }
        public Vector3 WorldToScreenPoint(Vector3 position) {
            var v = WorldToViewportPoint(position);
            return new Vector3(v.x * pixelWidth, v.y * pixelHeight, v.z);
        }
        public Vector3 ScreenToWorldPoint(Vector3 position) => ViewportToWorldPoint(new Vector3(position.x / pixelWidth, position.y / pixelHeight, position.z));
        public Ray ScreenPointToRay(Vector3 position) {
            var o = ScreenToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
            return new Ray(o, orthographic ? transform.forward : o - transform.position);
        }
    }

    static class CameraPick {
        internal static Camera FirstOrDefaultTagged(this Camera[] cams) {
            foreach (var c in cams) if (c.CompareTag("MainCamera")) return c;
            return null;
        }
    }
}
