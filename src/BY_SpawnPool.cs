using System.Collections;
using UnityEngine;

/// <summary>
/// The fishing game's pool. A fish taken back through DespawnFish stays active: it moves itself out
/// of sight in its OnDespawned and is handed out again by SpawnFish as it is.
/// </summary>
public class BY_SpawnPool : SpawnPool
{
    public class PrefabPool : global::PrefabPool
    {
        public PrefabPool(Transform prefab) : base(prefab) { }
    }

    protected override IDictionary Pools { get { return BY_PoolManager.Pools; } }

    public Transform SpawnFish(Transform prefab, Transform parent)
    {
        return Spawn(prefab, parent);
    }

    public void DespawnFish(Transform instance, Transform parent)
    {
        Despawn(instance, parent, true);
    }
}
