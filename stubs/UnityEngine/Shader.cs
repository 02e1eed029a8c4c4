// Stand-in for the Unity engine: Shader is a named handle.
namespace UnityEngine {
    public sealed class Shader : Object {
        public static Shader Find(string name) => new Shader { name = name };
    }
}
