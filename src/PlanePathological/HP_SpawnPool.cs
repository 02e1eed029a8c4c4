/*
 * Makes pools of this spawn-pool type resolve through HP_PoolManager's dictionary.
 */
using System.Collections;

namespace PlanePathological
{
    public class HP_SpawnPool : SpawnPool
    {
        /// <summary>
        /// Returns HP_PoolManager.Pools as this subclass's pool dictionary.
        /// </summary>
        protected override IDictionary Pools { get { return HP_PoolManager.Pools; } }
    }
}
