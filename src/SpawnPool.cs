/*
 * Hands out instances of registered prefabs and takes them back, tracking each one in its
 * PrefabPool's spawned or despawned list. CreatePrefabPool registers a prefab and preloads it at
 * once or over frames. Spawn reuses an idle instance, creates one or applies the instance limit.
 * Despawn moves the instance back and may start a coroutine that destroys surplus idle instances.
 * ClearPool stops those coroutines and drops everything.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The pool component shared by the games' PoolManager copies. It registers itself under its
/// GameObject's name in its game's Pools, keeps despawned instances inactive under itself and sends
/// OnSpawned/OnDespawned to every instance it hands out or takes back.
/// </summary>
public abstract class SpawnPool : MonoBehaviour
{
    public bool matchPoolScale;
    public bool matchPoolLayer;
    public bool dontReparent;
    public bool logMessages;
    public List<PrefabPool> _perPrefabPoolOptions = new List<PrefabPool>();
    public readonly Dictionary<string, Transform> prefabs = new Dictionary<string, Transform>();
    readonly List<PrefabPool> pools = new List<PrefabPool>();

    protected abstract IDictionary Pools { get; }

    /// <summary>
    /// Only true has an effect; assigning false does not undo it.
    /// </summary>
    public bool dontDestroyOnLoad { set { if (value) DontDestroyOnLoad(gameObject); } }

    void Awake()
    {
        // Overwrites any pool already registered under the same name.
        Pools[name] = this;
    }

    void OnDestroy()
    {
        // Removes the entry only while it still refers to this pool, so a later pool with the same
        // name stays registered.
        if (Pools[name] == (object)this) Pools.Remove(name);
    }

    public void CreatePrefabPool(PrefabPool pool)
    {
        // Prefabs are told apart by name, so a second prefab with an equal name gets no pool here.
        if (prefabs.ContainsKey(pool.prefab.name))
        {
            Debug.LogWarning(name + ": a pool for " + pool.prefab.name + " exists already");
            return;
        }
        pools.Add(pool);
        prefabs[pool.prefab.name] = pool.prefab;
        if (pool.preloadTime) StartCoroutine(PreloadOverTime(pool));
        else Preload(pool, pool.preloadAmount);
    }

    /// <summary>
    /// With limitInstances, preloading stops at limitAmount. The return value is how many instances
    /// remain to reach the target, which is zero or less once done.
    /// </summary>
    int Preload(PrefabPool pool, int amount)
    {
        int target = pool.limitInstances ? Mathf.Min(pool.preloadAmount, pool.limitAmount) : pool.preloadAmount;
        for (; amount > 0 && pool.Count < target; amount--) pool.despawned.Add(NewInstance(pool));
        return target - pool.Count;
    }

    IEnumerator PreloadOverTime(PrefabPool pool)
    {
        yield return new WaitForSeconds(pool.preloadDelay);
        // For example, preloadAmount 10 over 3 frames gives ceil(3.33) = 4 a frame, reaching 4, 8
        // and then 10 instances.
        int perFrame = Mathf.CeilToInt(pool.preloadAmount / (float)Mathf.Max(1, pool.preloadFrames));
        while (Preload(pool, perFrame) > 0) yield return null;
    }

    Transform NewInstance(PrefabPool pool)
    {
        Transform inst = Instantiate(pool.prefab, transform);
        inst.gameObject.SetActive(false);
        return inst;
    }

    protected PrefabPool PoolOf(Transform inst)
    {
        // Only the spawned lists are searched, so an instance that is already despawned is not
        // found.
        return pools.Find(p => p.spawned.Contains(inst));
    }

    public Transform Spawn(Transform prefab, Transform parent)
    {
        PrefabPool pool = pools.Find(p => p.prefab == prefab);
        if (pool == null) CreatePrefabPool(pool = new PrefabPool(prefab));
        // The oldest despawned instance is reused first.
        Transform inst = pool.despawned.Count > 0 ? pool.despawned[0] : null;
        // At the limit, FIFO despawns the oldest spawned instance and reuses it. Without FIFO, or
        // with nothing spawned, the spawn is refused with null.
        if (inst == null && pool.limitInstances && pool.Count >= pool.limitAmount)
        {
            if (!pool.limitFIFO || pool.spawned.Count == 0) return null;
            Despawn(inst = pool.spawned[0], null, false);
        }
        if (inst == null) inst = NewInstance(pool);
        pool.despawned.Remove(inst);
        pool.spawned.Add(inst);
        // A given parent always wins. Without one, dontReparent leaves the instance where it is;
        // otherwise it goes under the pool.
        if (parent != null || !dontReparent) inst.SetParent(parent != null ? parent : transform, false);
        if (matchPoolScale) inst.localScale = Vector3.one;
        if (matchPoolLayer) inst.gameObject.layer = gameObject.layer;
        inst.gameObject.SetActive(true);
        inst.BroadcastMessage("OnSpawned", this, SendMessageOptions.DontRequireReceiver);
        if (logMessages) Debug.Log(name + ": spawned " + inst.name);
        return inst;
    }

    public void Despawn(Transform inst, Transform parent)
    {
        Despawn(inst, parent, false);
    }

    /// <summary>
    /// With keepActive the instance stays active; it is then up to the game to hide it.
    /// </summary>
    protected virtual void Despawn(Transform inst, Transform parent, bool keepActive)
    {
        PrefabPool pool = PoolOf(inst);
        if (pool == null)
        {
            Debug.LogError(name + ": " + inst.name + " was not spawned by this pool");
            return;
        }
        pool.spawned.Remove(inst);
        pool.despawned.Add(inst);
        if (parent != null) inst.SetParent(parent, false);
        inst.BroadcastMessage("OnDespawned", this, SendMessageOptions.DontRequireReceiver);
        if (!keepActive) inst.gameObject.SetActive(false);
        if (logMessages) Debug.Log(name + ": despawned " + inst.name);
        // Count includes spawned instances, so culling starts as soon as the total exceeds
        // cullAbove.
        if (pool.cullDespawned && !pool.culling && pool.Count > pool.cullAbove) StartCoroutine(Cull(pool));
    }

    IEnumerator Cull(PrefabPool pool)
    {
        pool.culling = true;
        while (pool.Count > pool.cullAbove && pool.despawned.Count > 0)
        {
            yield return new WaitForSeconds(pool.cullDelay);
            // For example, with cullAbove 5, a total of 9 and cullMaxPerPass 2, each delay
            // destroys two, giving 7 and then 5, when the loop ends. Spawned instances are never
            // destroyed here.
            for (int i = 0; i < Mathf.Max(1, pool.cullMaxPerPass) && pool.Count > pool.cullAbove && pool.despawned.Count > 0; i++)
            {
                Destroy(pool.despawned[0].gameObject);
                pool.despawned.RemoveAt(0);
            }
        }
        pool.culling = false;
    }

    public void DespawnAll()
    {
        // The loop iterates over a copy because Despawn removes entries from spawned.
        foreach (PrefabPool pool in pools)
            foreach (Transform inst in pool.spawned.ToArray()) Despawn(inst, null, false);
    }

    /// <summary>
    /// Destroys every instance and forgets every prefab; the options list is the caller's to empty.
    /// </summary>
    public void ClearPool()
    {
        // Stopping the coroutines can leave a Cull unfinished, which is why culling is reset
        // below.
        StopAllCoroutines();
        foreach (PrefabPool pool in pools)
        {
            // The check skips instances that were already destroyed elsewhere.
            foreach (Transform inst in pool.spawned) if (inst) Destroy(inst.gameObject);
            foreach (Transform inst in pool.despawned) if (inst) Destroy(inst.gameObject);
            pool.spawned.Clear();
            pool.despawned.Clear();
            pool.culling = false;
        }
        pools.Clear();
        prefabs.Clear();
    }
}
