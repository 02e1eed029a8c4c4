/*
 * A PrefabPool subclass that only passes the prefab transform to its base.
 */
using UnityEngine;

namespace TorraRel
{
    public class DGS_PrefabPool : PrefabPool
    {
        public DGS_PrefabPool(Transform prefab) : base(prefab) { }
    }
}
