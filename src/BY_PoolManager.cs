using UnityEngine;

public static class BY_PoolManager
{
    public readonly static BY_SpawnPoolsDict Pools = new BY_SpawnPoolsDict();
}

public static class BY_PoolManagerUtils
{
    internal static void SetActive(GameObject obj, bool state)
    {
#if NETFX_CORE
        if (obj.hideFlags == HideFlags.NotEditable || obj.hideFlags == HideFlags.HideAndDontSave)
            return;
#endif
        obj.SetActive(state);
    }

    internal static bool activeInHierarchy(GameObject obj)
    {
#if NETFX_CORE
        return obj.active;
#else
        return obj.activeInHierarchy;
#endif
    }
}
