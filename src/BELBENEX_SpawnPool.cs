using System.Collections;
using UnityEngine;

/// <summary>
/// The slot game's pool. A keepActive pool's instances stay active when despawned and are hidden by
/// a zero scale (the game manager sets the scale back to one on every spawn). The animator calls
/// switch a hasAnimator instance's animators off while it is pooled and on again when spawned.
/// </summary>
public class BELBENEX_SpawnPool : SpawnPool
{
    public class PrefabPool : global::PrefabPool
    {
        public bool hasAnimator = true;
        public bool keepActive;

        public PrefabPool(Transform prefab) : base(prefab) { }
    }

    protected override IDictionary Pools { get { return BELBENEX_PoolManager.Pools; } }

    protected override void Despawn(Transform instance, Transform parent, bool keepActive)
    {
        PrefabPool pool = PoolOf(instance) as PrefabPool;
        keepActive = pool != null && pool.keepActive;
        if (keepActive) instance.localScale = Vector3.zero;
        base.Despawn(instance, parent, keepActive);
    }

    public Transform SpawnAnimatorObject(Transform prefab, Transform parent)
    {
        Transform instance = Spawn(prefab, parent);
        EnableAnimators(instance, true);
        return instance;
    }

    public void DespawnAnimatorObject(Transform instance, Transform parent)
    {
        EnableAnimators(instance, false);
        Despawn(instance, parent);
    }

    void EnableAnimators(Transform instance, bool enable)
    {
        PrefabPool pool = instance != null ? PoolOf(instance) as PrefabPool : null;
        if (pool == null || !pool.hasAnimator) return;
        foreach (Animator animator in instance.GetComponentsInChildren<Animator>(true)) animator.enabled = enable;
    }
}
