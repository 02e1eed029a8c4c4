// Stand-in for the Unity engine: LayerMask with Unity's built-in layer names.
namespace UnityEngine {
    public struct LayerMask {
        static readonly string[] names = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };
        public int value { get; set; }
        public static implicit operator int(LayerMask mask) => mask.value;
        public static implicit operator LayerMask(int intVal) => new LayerMask { value = intVal };
        public static int NameToLayer(string layerName) => System.Array.IndexOf(names, layerName) is int i && i >= 0 && layerName != "" ? i : -1;
    }
}
