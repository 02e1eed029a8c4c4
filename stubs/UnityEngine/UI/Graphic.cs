// Stand-in for the Unity engine: UI graphics keep their state; nothing is drawn.
using UnityEngine.EventSystems;

namespace UnityEngine.UI {
    public abstract class Graphic : UIBehaviour {
        public virtual Color color { get; set; } = Color.white;
        public virtual Material material { get; set; }
        public virtual bool raycastTarget { get; set; } = true;
        public virtual Texture mainTexture => null;
        public RectTransform rectTransform => transform as RectTransform;
        public Canvas canvas => GetComponentInParent<Canvas>();
        public virtual void SetAllDirty() { }
        public virtual void SetVerticesDirty() { }
        public virtual void SetMaterialDirty() { }
        /// <summary>
        /// Both cross-fades set color at once and ignore duration and ignoreTimeScale; Unity tweens
        /// the CanvasRenderer color over time and leaves this color property unchanged.
        /// </summary>
        public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale) { var c = color; c.a = alpha; color = c; }
        public void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha) => color = targetColor;
        protected virtual void OnPopulateMesh(VertexHelper vh) {
            var r = rectTransform != null ? rectTransform.rect : new Rect(0, 0, 0, 0);
            vh.Clear();
            vh.AddVert(new Vector3(r.xMin, r.yMin), color, new Vector2(0, 0));
            vh.AddVert(new Vector3(r.xMin, r.yMax), color, new Vector2(0, 1));
            vh.AddVert(new Vector3(r.xMax, r.yMax), color, new Vector2(1, 1));
            vh.AddVert(new Vector3(r.xMax, r.yMin), color, new Vector2(1, 0));
            vh.AddTriangle(0, 1, 2); vh.AddTriangle(2, 3, 0);
        }
        public VertexHelper BuildMesh() {
            var vh = new VertexHelper();
            OnPopulateMesh(vh);
            foreach (var c in GetComponents<IMeshModifier>()) if (!(c is Behaviour b) || b.enabled) c.ModifyMesh(vh);
            return vh;
        }
    }
    public abstract class MaskableGraphic : Graphic {
        public bool maskable { get; set; } = true;
    }
}
