/*
 * Checks the pool rules as their callers use them: preloading, spawning and despawning in the slot
 * game's pool, lookup of pools by name, limits with and without FIFO reuse, culling of surplus
 * despawned instances, and the pools that keep instances active when despawned. PoolMessages
 * counts the spawn and despawn messages each instance receives, and every check reads those
 * counters, the instance's parent and its active flag. Each test starts from a reset loop and a
 * fresh prefab that carries the counter.
 */
using System.Linq;
using TorraRel;
using UnityEngine;
using Xunit;

/// <summary>
/// Every clone carries its own copy, so the counts are per instance.
/// </summary>
public class PoolMessages : MonoBehaviour {
    public int spawned, despawned;
    void OnSpawned() => spawned++;
    void OnDespawned() => despawned++;
}

// The pool rules, called as their users call them; the fishing, plane and battle games' own pool
// jobs are tested in FishingTests, PlaneTests and BattleTests.
public class PoolTests {
    readonly Transform prefab;

    public PoolTests() {
        EngineLoop.Reset();
        prefab = new GameObject("Fish", typeof(PoolMessages)).transform;
    }

    /// <summary>
    /// Adds the given pool type to a new object of that name; the name is the key used to find the
    /// pool.
    /// </summary>
    static T NewPool<T>(string name) where T : SpawnPool => new GameObject(name).AddComponent<T>();

    /// <summary>
    /// Lists the pool's direct children, which is where pooled instances wait.
    /// </summary>
    static Transform[] Pooled(Component pool) => pool.transform.Cast<Transform>().ToArray();

    /// <summary>
    /// The first frame runs the new components' start-up before Preload is called, and the
    /// preloaded instances are checked only after three more frames.
    /// </summary>
    static BELBENEX_GameManager SlotGame(params belbenex_PreLoadObject[] preload) {
        var go = new GameObject("GameManager");
        go.AddComponent<BELBENEX_SpawnPool>();
        var game = go.AddComponent<BELBENEX_GameManager>();
        game._preLoadList = preload.ToList();
        EngineLoop.Step();
        game.Preload(null);
        EngineLoop.Run(3);
        return game;
    }

    [Fact]
    public void SpawnHandsOutPreloadedInstancesAndDespawnTakesThemBack() {
        var game = SlotGame(new belbenex_PreLoadObject { prefab = prefab.gameObject, size = 2 });
        var pool = game.GetComponent<BELBENEX_SpawnPool>();
        var preloaded = Pooled(pool);
        Assert.Equal(2, preloaded.Length);
        Assert.All(preloaded, t => Assert.False(t.gameObject.activeSelf));

        var parent = new GameObject("layer").transform;
        var a = game.GetObjectFromPool(prefab.gameObject, parent).transform;
        var b = game.GetObjectFromPool(prefab.gameObject, parent).transform;
        // Both sort orders are by hash code, so the check only needs the two spawned instances to
        // be the two preloaded ones, in any order.
        Assert.Equal(preloaded.OrderBy(t => t.GetHashCode()), new[] { a, b }.OrderBy(t => t.GetHashCode()));
        Assert.All(new[] { a, b }, t => {
            Assert.Same(parent, t.parent);
            Assert.True(t.gameObject.activeInHierarchy);
            Assert.Equal(1, t.GetComponent<PoolMessages>().spawned);
        });

        game.RemoveObjectToPool(a.gameObject);
        Assert.False(a.gameObject.activeSelf);
        Assert.Same(game.transform, a.parent);
        Assert.Equal(1, a.GetComponent<PoolMessages>().despawned);
        // With true, the instance is despawned but keeps its current parent instead of moving
        // under the game object.
        game.RemoveObjectToPool(b.gameObject, true);
        Assert.Same(parent, b.parent);
        // The next spawn hands back a, the instance returned to the pool first.
        Assert.Same(a, game.GetObjectFromPool(prefab.gameObject, parent).transform);
        Assert.Equal(2, a.GetComponent<PoolMessages>().spawned);
    }

    [Fact]
    public void DespawnAllAndClearPoolLeaveNothingActiveAndNothingPooled() {
        var game = SlotGame(new belbenex_PreLoadObject { prefab = prefab.gameObject, size = 1 });
        var pool = game.GetComponent<BELBENEX_SpawnPool>();
        // Three spawns from a preload of one, so two instances are made beyond the preload.
        var spawned = Enumerable.Range(0, 3).Select(_ => game.GetObjectFromPool(prefab.gameObject, null)).ToArray();

        pool.DespawnAll();
        Assert.All(spawned, g => Assert.False(g.activeSelf));
        Assert.All(spawned, g => Assert.Equal(1, g.GetComponent<PoolMessages>().despawned));
        game.ClearPool();
        // Destroy takes effect at the end of a frame, so one frame is stepped before the instances
        // compare equal to null.
        EngineLoop.Step();
        Assert.All(spawned, g => Assert.True(g == null));
        Assert.Empty(pool.prefabs);
        Assert.Empty(pool._perPrefabPoolOptions);
        Assert.Empty(Pooled(pool));
    }

    [Fact]
    public void PoolsAreFoundByNameAndAMissingOneIsNull() {
        Assert.Null(SELDAVEX_PoolManager.Pools["UIPool"]);
        var pool = NewPool<DGS_SpawnPool>("UIPool");
        Assert.Same(pool, SELDAVEX_PoolManager.Pools["UIPool"]);
        // DestroyImmediate removes the pool at once, and the lookup gives null again.
        Object.DestroyImmediate(pool.gameObject);
        Assert.Null(SELDAVEX_PoolManager.Pools["UIPool"]);
    }

    // DGS_DPoolMgr.AddPrefabToPool and GetPrefabInPool with LimitInstances set.
    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void ALimitedPoolRecyclesItsOldestInstanceOnlyWhenFifo(bool fifo) {
        var pool = NewPool<DGS_SpawnPool>("MonsterPool");
        var item = new DGS_PrefabPool(prefab) { preloadAmount = 5, limitInstances = true, limitAmount = 2, limitFIFO = fifo };
        pool._perPrefabPoolOptions.Add(item);
        // Only two of the five preloads are made, because the limit of 2 caps the preload.
        pool.CreatePrefabPool(item);
        Assert.Equal(2, Pooled(pool).Length);

        var first = pool.Spawn("Fish");
        var second = pool.Spawn("Fish");
        var third = pool.Spawn("Fish");
        Assert.Equal(2, Pooled(pool).Length);
        if (!fifo) { Assert.Null(third); return; }
        // With FIFO the third spawn takes back the oldest live instance, despawning and respawning
        // it, hence 2 spawns and 1 despawn; without FIFO it gives null.
        Assert.Same(first, third);
        Assert.True(third.gameObject.activeSelf);
        var messages = third.GetComponent<PoolMessages>();
        Assert.Equal((2, 1), (messages.spawned, messages.despawned));
        pool.Despawn(second, pool.transform);
        Assert.Same(second, pool.Spawn("Fish"));
    }

    [Fact]
    public void DespawnedInstancesAboveCullAboveAreDestroyedAfterCullDelay() {
        var pool = NewPool<DGS_SpawnPool>("FXPool");
        var item = new DGS_PrefabPool(prefab) { preloadAmount = 4, cullDespawned = true, cullAbove = 1, cullDelay = 1, cullMaxPerPass = 2 };
        pool.CreatePrefabPool(item);
        var all = Enumerable.Range(0, 4).Select(_ => pool.Spawn("Fish")).ToArray();
        foreach (var t in all) pool.Despawn(t, pool.transform);
        EngineLoop.Step(0.5f);
        // The first check, before any culling, still finds all four despawned instances.
        Assert.Equal(4, all.Count(t => t != null));
        EngineLoop.Run(40);
        // cullAbove is 1, so three are surplus, but a pass removes at most two; a later pass
        // removes the third, leaving one.
        Assert.Equal(2, all.Count(t => t != null));
        EngineLoop.Run(60);
        Assert.Equal(1, all.Count(t => t != null));
    }

    [Fact]
    public void FishAndKeepActiveInstancesStayActiveWhenDespawned() {
        var by = NewPool<BY_SpawnPool>("FishPool");
        var fish = by.SpawnFish(prefab, null);
        by.DespawnFish(fish, by.transform);
        Assert.True(fish.gameObject.activeSelf);
        Assert.Equal(1, fish.GetComponent<PoolMessages>().despawned);
        Assert.Same(fish, by.SpawnFish(prefab, null));

        var effect = new GameObject("Effect", typeof(Animator));
        var game = SlotGame(new belbenex_PreLoadObject { prefab = effect, size = 1, keepActive = true });
        var e = game.GetAnimatorObjectFromPool(effect, null).transform;
        // A keepActive instance is hidden by zero scale and a disabled animator rather than
        // deactivation; taking it again restores scale one and the animator.
        game.RemoveAnimatorObjectToPool(e.gameObject);
        Assert.True(e.gameObject.activeSelf);
        Assert.Equal(Vector3.zero, e.localScale);
        Assert.False(e.GetComponent<Animator>().enabled);
        Assert.Same(e, game.GetAnimatorObjectFromPool(effect, null).transform);
        Assert.Equal(Vector3.one, e.localScale);
        Assert.True(e.GetComponent<Animator>().enabled);
    }
}
