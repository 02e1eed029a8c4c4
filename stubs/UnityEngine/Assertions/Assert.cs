// Stand-in for the Unity engine: UnityEngine.Assertions (named by a using only).
namespace UnityEngine.Assertions {
    public static class Assert { }
}
