// Stand-in for the Unity engine: renderers keep their state; nothing is drawn.
namespace UnityEngine {
    public class Renderer : Component {
        Material[] m_Materials = { new Material((Shader)null) };
        public bool enabled { get; set; } = true;
        [System.NonSerialized] Material m_Own;
        public Material material {
            get { if (sharedMaterial != null && !ReferenceEquals(sharedMaterial, m_Own)) m_Materials[0] = m_Own = new Material(sharedMaterial); return sharedMaterial; }
            set => sharedMaterial = value;
        }
        public Material sharedMaterial { get => m_Materials.Length > 0 ? m_Materials[0] : null; set => m_Materials = new[] { value }; }
        /// <summary>
        /// Gives the live array; Unity returns a copy, so edits there need reassigning.
        /// </summary>
        public Material[] materials { get => m_Materials; set => m_Materials = value; }
        public Material[] sharedMaterials { get => m_Materials; set => m_Materials = value; }
        public int sortingOrder { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        /// <summary>
        /// From position and lossyScale, not the mesh as in Unity.
        /// </summary>
        public Bounds bounds => new Bounds(transform.position, transform.lossyScale);
    }
    public class MeshRenderer : Renderer { }
    public class SkinnedMeshRenderer : Renderer { public Mesh sharedMesh { get; set; } }
    public sealed class SpriteRenderer : Renderer {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
        public bool flipX { get; set; }
        public bool flipY { get; set; }
    }
    public sealed class LineRenderer : Renderer {
        Vector3[] m_Positions = new Vector3[0];
        public bool useWorldSpace { get; set; } = true;
        public int positionCount { get => m_Positions.Length; set => System.Array.Resize(ref m_Positions, value); }
        public void SetVertexCount(int count) => positionCount = count;
        public void SetPosition(int index, Vector3 position) => m_Positions[index] = position;
        public Vector3 GetPosition(int index) => m_Positions[index];
    }
}
