// Stand-in for the Unity engine: UI vertex streams and the mesh effects that modify them.
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine {
    public struct UIVertex {
        public Vector3 position;
        public Vector3 normal;
        public Color32 color;
        public Vector2 uv0;
    }
}

namespace UnityEngine.UI {
    public class VertexHelper {
        readonly List<UIVertex> m_Verts = new List<UIVertex>();
        readonly List<int> m_Indices = new List<int>();
        public void Clear() { m_Verts.Clear(); m_Indices.Clear(); }
        public int currentVertCount => m_Verts.Count;
        public void AddVert(Vector3 position, Color32 color, Vector2 uv0) => m_Verts.Add(new UIVertex { position = position, color = color, uv0 = uv0, normal = Vector3.back });
        public void AddVert(UIVertex v) => m_Verts.Add(v);
        public void AddTriangle(int idx0, int idx1, int idx2) { m_Indices.Add(idx0); m_Indices.Add(idx1); m_Indices.Add(idx2); }
        public void GetUIVertexStream(List<UIVertex> stream) { stream.Clear(); foreach (var i in m_Indices) stream.Add(m_Verts[i]); }
        public void AddUIVertexTriangleStream(List<UIVertex> verts) {
            int start = m_Verts.Count;
            m_Verts.AddRange(verts);
            for (int i = 0; i < verts.Count; i++) m_Indices.Add(start + i);
        }
    }
    public interface IMeshModifier { void ModifyMesh(VertexHelper verts); }
    public abstract class BaseMeshEffect : UIBehaviour, IMeshModifier {
        public Graphic graphic => GetComponent<Graphic>();
        public abstract void ModifyMesh(VertexHelper vh);
    }
    public class Shadow : BaseMeshEffect {
        public Color effectColor { get; set; } = new Color(0f, 0f, 0f, 0.5f);
        public Vector2 effectDistance { get; set; } = new Vector2(1f, -1f);
        public bool useGraphicAlpha { get; set; } = true;
        public override void ModifyMesh(VertexHelper vh) {
            if (!IsActive()) return;
            var stream = new List<UIVertex>();
            vh.GetUIVertexStream(stream);
            var output = new List<UIVertex>();
            foreach (var v in stream) {
                var s = v;
                s.position += (Vector3)effectDistance;
                Color32 c = effectColor;
                if (useGraphicAlpha) c.a = (byte)(c.a * v.color.a / 255);
                s.color = c;
                output.Add(s);
            }
            output.AddRange(stream);
            vh.Clear();
            vh.AddUIVertexTriangleStream(output);
        }
    }
    /// <summary>
    /// Adds the same single offset copy as Shadow; Unity's Outline draws four copies, one at each
    /// sign combination of effectDistance.
    /// </summary>
    public class Outline : Shadow { }
}
