// Stand-in for the Unity engine: the EventSystem; raycasts go through the scene's raycasters.
using System.Collections.Generic;

namespace UnityEngine.EventSystems {
    public class EventSystem : UIBehaviour {
        public static EventSystem current { get; set; }
        public GameObject currentSelectedGameObject { get; private set; }
        public bool sendNavigationEvents { get; set; } = true;
        public int pixelDragThreshold { get; set; } = 10;
        protected override void OnEnable() { if (current == null) current = this; }
        protected override void OnDisable() { if (current == this) current = null; }
        public void SetSelectedGameObject(GameObject selected) => currentSelectedGameObject = selected;
        /// <summary>
        /// Always false here; Unity reports whether the pointer is over an object hit by the UI
        /// raycast.
        /// </summary>
        public bool IsPointerOverGameObject() => false;
        public bool IsPointerOverGameObject(int pointerId) => false;
        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults) {
            raycastResults.Clear();
            foreach (BaseRaycaster r in FindObjectsOfType(typeof(BaseRaycaster))) r.Raycast(eventData, raycastResults);
            raycastResults.Sort((a, b) => b.depth.CompareTo(a.depth));
        }
    }
}
