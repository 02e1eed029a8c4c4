// Stand-in for the Unity engine: event data handed to the UI handlers.
using System.Collections.Generic;

namespace UnityEngine.EventSystems {
    public class AbstractEventData {
        public bool used { get; private set; }
        public void Use() => used = true;
        public void Reset() => used = false;
    }
    public class BaseEventData : AbstractEventData {
        /// <summary>
        /// currentInputModule is always null here; in Unity it is the EventSystem's current input
        /// module.
        /// </summary>
        public BaseEventData(EventSystem eventSystem) { currentInputModule = null; this.eventSystem = eventSystem; }
        public EventSystem eventSystem { get; }
        public object currentInputModule { get; }
        public GameObject selectedObject { get; set; }
    }
    public class PointerEventData : BaseEventData {
        public enum InputButton { Left = 0, Right = 1, Middle = 2 }
        public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }
        public int pointerId { get; set; } = -1;
        public Vector2 position { get; set; }
        public Vector2 delta { get; set; }
        public Vector2 pressPosition { get; set; }
        public bool dragging { get; set; }
        public int clickCount { get; set; }
        public float clickTime { get; set; }
        public InputButton button { get; set; }
        public GameObject pointerEnter { get; set; }
        public GameObject pointerPress { get; set; }
        public GameObject pointerDrag { get; set; }
        public GameObject rawPointerPress { get; set; }
        public RaycastResult pointerCurrentRaycast { get; set; }
        public RaycastResult pointerPressRaycast { get; set; }
        public Camera pressEventCamera => pointerPressRaycast.module != null ? pointerPressRaycast.module.eventCamera : null;
        public Camera enterEventCamera => pointerCurrentRaycast.module != null ? pointerCurrentRaycast.module.eventCamera : null;
        public List<GameObject> hovered = new List<GameObject>();
    }
    public struct RaycastResult {
        public GameObject gameObject { get; set; }
        public BaseRaycaster module;
        public float distance;
        public int depth;
        public Vector3 worldPosition;
        public Vector2 screenPosition;
        public bool isValid => module != null && gameObject != null;
    }
    public abstract class BaseRaycaster : UIBehaviour {
        public virtual Camera eventCamera => null;
        public abstract void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList);
    }
}
