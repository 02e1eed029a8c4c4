// Stand-in for the Unity engine: GraphicRaycaster hits the raycast-target graphics of its canvas whose rect holds the point.
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI {
    public class GraphicRaycaster : BaseRaycaster {
        public bool ignoreReversedGraphics { get; set; } = true;
        public override Camera eventCamera {
            get { var c = GetComponent<Canvas>(); return c != null && c.renderMode != RenderMode.ScreenSpaceOverlay ? c.worldCamera : null; }
        }
        /// <summary>
        /// Hits come unsorted, in child order, and ignoreReversedGraphics is never read; Unity
        /// sorts hits topmost first and skips back-facing graphics while that flag is set.
        /// </summary>
        public override void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList) {
            int depth = 0;
            foreach (var g in GetComponentsInChildren<Graphic>()) {
                depth++;
                if (!g.raycastTarget || !g.isActiveAndEnabled || g.rectTransform == null) continue;
                Vector3 p = eventData.position;
                if (eventCamera != null) p = eventCamera.ScreenToWorldPoint(new Vector3(p.x, p.y, eventCamera.WorldToScreenPoint(g.transform.position).z));
                if (!g.rectTransform.rect.Contains(g.transform.InverseTransformPoint(p))) continue;
                bool valid = true;
                foreach (var f in g.GetComponents<ICanvasRaycastFilter>()) valid &= f.IsRaycastLocationValid(eventData.position, eventCamera);
                if (valid) resultAppendList.Add(new RaycastResult { gameObject = g.gameObject, module = this, depth = depth, screenPosition = eventData.position, worldPosition = p });
            }
        }
    }
}
