// Stand-in for the Unity engine: colliders and bodies keep state; raycasts and contacts test the colliders' bounds; nothing is simulated.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
    public enum RigidbodyConstraints { None = 0, FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8, FreezeRotationX = 16, FreezeRotationY = 32, FreezeRotationZ = 64, FreezePosition = 14, FreezeRotation = 112, FreezeAll = 126 }
    public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }

    public class Collider : Component {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
        /// <summary>
        /// A box at the position sized by lossyScale, ignoring rotation; Unity bounds the
        /// collider's real world shape.
        /// </summary>
        public virtual Bounds bounds => new Bounds(transform.position, transform.lossyScale);
        public Rigidbody attachedRigidbody => GetComponentInParent<Rigidbody>();
    }
    public class BoxCollider : Collider {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
        public override Bounds bounds => new Bounds(transform.TransformPoint(center), Vector3.Scale(size, transform.lossyScale));
    }
    public class SphereCollider : Collider {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public override Bounds bounds => new Bounds(transform.TransformPoint(center), transform.lossyScale * (radius * 2f));
    }
    public class CapsuleCollider : Collider { }
    public class MeshCollider : Collider { }
    public class CharacterController : Collider {
        /// <summary>
        /// Moves with no collision and returns None; Unity stops at colliders and reports what was
        /// touched.
        /// </summary>
        public CollisionFlags Move(Vector3 motion) { transform.position += motion; return CollisionFlags.None; }
        /// <summary>
        /// Always true here; Unity is true only when the last Move touched ground.
        /// </summary>
        public bool isGrounded => true;
    }

    public class Rigidbody : Component {
        public Vector3 velocity { get; set; }
        public bool isKinematic { get; set; }
        public bool useGravity { get; set; } = true;
        public float mass { get; set; } = 1f;
        public RigidbodyConstraints constraints { get; set; }
        /// <summary>
        /// Adds force / mass at once; Unity's default ForceMode.Force applies force *
        /// fixedDeltaTime / mass per step.
        /// </summary>
        public void AddForce(Vector3 force) => velocity += force / mass;
    }

    public class Collision {
        internal Component collider;
        public GameObject gameObject => collider.gameObject;
    }

    public struct RaycastHit {
        public Collider collider { get; set; }
        public Vector3 point { get; set; }
        public float distance { get; set; }
        public Transform transform => collider != null ? collider.transform : null;
    }

    public static class Physics {
        public const int DefaultRaycastLayers = -5;
        static readonly HashSet<(int, int)> ignored = new HashSet<(int, int)>();
        public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore = true) {
            if (ignore) ignored.Add(LayerPair(layer1, layer2)); else ignored.Remove(LayerPair(layer1, layer2));
        }
        static (int, int) LayerPair(int a, int b) => (Mathf.Min(a, b), Mathf.Max(a, b));

        static IEnumerable<RaycastHit> Hits(Ray ray, float maxDistance, int layerMask, float radius) {
            foreach (Collider c in Object.FindObjectsOfType(typeof(Collider))) {
                if (!c.enabled || (layerMask & (1 << c.gameObject.layer)) == 0) continue;
                var b = c.bounds; b.extents += Vector3.one * radius;
                if (b.IntersectRay(ray, out float d) && d <= maxDistance)
                    yield return new RaycastHit { collider = c, distance = d, point = ray.GetPoint(d) };
            }
        }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers) {
            hitInfo = Hits(ray, maxDistance, layerMask, 0f).OrderBy(h => h.distance).FirstOrDefault();
            return hitInfo.collider != null;
        }
        /// <summary>
        /// Boxes are grown by radius and hit by the ray, so each point lies on a grown box, not on
        /// the surface as in Unity.
        /// </summary>
        public static RaycastHit[] SphereCastAll(Vector3 origin, float radius, Vector3 direction, float maxDistance, int layerMask) =>
            Hits(new Ray(origin, direction), maxDistance, layerMask, radius).ToArray();

        static Dictionary<(Component, Component), string> touching = new Dictionary<(Component, Component), string>();
        static IEnumerable<(Component c, Bounds b, bool trigger, Component body, bool dynamic)> Shapes() {
            foreach (Collider c in Object.FindObjectsOfType(typeof(Collider)))
                if (c.enabled) { var rb = c.attachedRigidbody; yield return (c, c.bounds, c.isTrigger, rb, rb != null && !rb.isKinematic); }
            // 2D colliders join whether or not enabled, unlike Unity, where a disabled Collider2D
            // gets no contacts.
            foreach (Collider2D c in Object.FindObjectsOfType(typeof(Collider2D))) { var rb = c.GetComponentInParent<Rigidbody2D>(); yield return (c, c.bounds, c.isTrigger, rb, rb != null && !rb.isKinematic); }
        }
        internal static void Contacts() {
            var shapes = Shapes().ToArray();
            var now = new Dictionary<(Component, Component), string>();
            for (int i = 0; i < shapes.Length; i++)
                for (int j = i + 1; j < shapes.Length; j++) {
                    var (a, b) = (shapes[i], shapes[j]);
                    bool flat = a.c is Collider2D, trigger = a.trigger || b.trigger;
                    if (flat != b.c is Collider2D || !flat && ignored.Contains(LayerPair(a.c.gameObject.layer, b.c.gameObject.layer)) || a.body != null && a.body == b.body) continue;
                    if ((trigger ? a.body == null && b.body == null : !a.dynamic && !b.dynamic) || !a.b.Intersects(b.b)) continue;
                    var key = (a.c, b.c);
                    now[key] = (trigger ? "OnTrigger{0}" : "OnCollision{0}") + (flat ? "2D" : "");
                    Send(key, now[key], touching.ContainsKey(key) ? "Stay" : "Enter");
                }
            var live = new HashSet<Component>(shapes.Select(s => s.c));
            foreach (var kv in touching) if (!now.ContainsKey(kv.Key) && live.Contains(kv.Key.Item1) && live.Contains(kv.Key.Item2)) Send(kv.Key, kv.Value, "Exit");
            touching = now;
        }
        static void Send((Component a, Component b) pair, string message, string phase) {
            if (!pair.a.gameObject.activeInHierarchy || !pair.b.gameObject.activeInHierarchy) return;
            string name = string.Format(message, phase);
            object Arg(Component other) => name.StartsWith("OnTrigger") ? other : name.EndsWith("2D") ? new Collision2D { collider = other } : (object)new Collision { collider = other };
            pair.a.gameObject.SendMessage(name, Arg(pair.b), SendMessageOptions.DontRequireReceiver);
            pair.b.gameObject.SendMessage(name, Arg(pair.a), SendMessageOptions.DontRequireReceiver);
        }
    }

    public class Collider2D : Behaviour {
        public bool isTrigger { get; set; }
        internal virtual Bounds bounds => Flat(transform.position, transform.lossyScale);
        internal static Bounds Flat(Vector3 center, Vector3 size) => new Bounds(new Vector3(center.x, center.y), new Vector3(size.x, size.y));
    }
    public class BoxCollider2D : Collider2D {
        public Vector2 size { get; set; } = Vector2.one;
        public Vector2 offset { get; set; }
        internal override Bounds bounds => Flat(transform.TransformPoint(offset), Vector3.Scale(size, transform.lossyScale));
    }
    public class CircleCollider2D : Collider2D {
        public float radius { get; set; } = 0.5f;
        internal override Bounds bounds => Flat(transform.position, transform.lossyScale * (radius * 2f));
    }
    public class Rigidbody2D : Component { public bool isKinematic { get; set; } }
    public class Collision2D {
        internal Component collider;
        public GameObject gameObject => collider.gameObject;
    }
}
