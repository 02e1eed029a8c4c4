/*
 * A SpawnPool whose pool table is SELDAVEX_PoolManager.Pools; Spawn(name) spawns the entry in
 * prefabs by that name, with null as the second argument.
 */
using System.Collections;
using UnityEngine;

namespace TorraRel
{
    public class DGS_SpawnPool : SpawnPool
    {
        protected override IDictionary Pools { get { return SELDAVEX_PoolManager.Pools; } }

        public Transform Spawn(string prefabName)
        {
            return Spawn(prefabs[prefabName], null);
        }
    }
}
