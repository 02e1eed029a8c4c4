using UnityEngine;

namespace TorraRel
{
    /// <summary>
    /// Manages all pools spawned by PathologicalGames.PoolManager
    /// </summary>
    public static class SELDAVEX_PoolManager
    {
        /// <summary>
        /// A single process-wide registry of spawn pools; being readonly, the dictionary itself is
        /// never replaced.
        /// </summary>
        public static readonly SELDAVEX_SpawnPoolsDict Pools = new SELDAVEX_SpawnPoolsDict();

    }

    /// <summary>
    /// Utility functions used internally by PathologicalGames.PoolManager.
    /// These functions are placed in another class to avoid ambiguous calls.
    /// </summary>
    public static class SELDAVEX_PoolManagerUtils
    {
        // Obj的active方法
        internal static void SetActive(GameObject obj, bool state)
        {
            // These wrappers give callers one place to change how pooled objects are shown and
            // hidden.
            obj.SetActive(state);
        }
        internal static bool activeInHierarchy(GameObject obj)
        {
            return obj.activeInHierarchy;
        }
    }
}
