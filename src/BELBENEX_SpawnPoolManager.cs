/*
 * Holds one static registry of spawn pools, plus thin static wrappers that set and read a
 * GameObject's active state.
 */
using UnityEngine;

public static class BELBENEX_PoolManager
{
    public static readonly BELBENEX_SpawnPoolsDict Pools = new BELBENEX_SpawnPoolsDict();
}

public static class BELBENEX_PoolManagerUtils
{
    internal static void SetActive(GameObject obj, bool state)
    {
        obj.SetActive(state);
    }
    /// <summary>
    /// 返回GameObject是否处于活跃状态
    /// </summary>
    internal static bool activeInHierarchy(GameObject obj)
    {
        return obj.activeInHierarchy;
    }
}
