/*
 * Wraps GameObject.SetActive and activeInHierarchy in static helpers that can be called only from
 * within this assembly.
 */
using UnityEngine;

namespace PlanePathological
{   
    public static class PoolManagerUtils
    {
        internal static void SetActive(GameObject obj,bool state)
        {
            obj.SetActive(state);
        }

        internal static bool activeInHierarchy(GameObject obj)
        {
            return obj.activeInHierarchy;
        }
    }

}
