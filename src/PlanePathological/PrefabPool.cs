/*
 * Defines a namespaced PrefabPool that passes its prefab to the global one.
 */
using UnityEngine;

namespace PlanePathological
{
    public class PrefabPool : global::PrefabPool
    {
        /// <summary>
        /// global:: selects the outer PrefabPool, because this class has the same name.
        /// </summary>
        public PrefabPool(Transform prefab) : base(prefab) { }
    }
}
