/*
 * Exposes a single static, read-only SpawnPoolsDict instance that any code can reach.
 */
using UnityEngine;

namespace PlanePathological
{
    public static class HP_PoolManager
    {
        public static readonly SpawnPoolsDict Pools = new SpawnPoolsDict();
    }

}
