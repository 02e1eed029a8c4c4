using System.Linq;
using PlanePathological;
using TorraRel;
using UnityEngine;
using Xunit;

public class PoolMessages : MonoBehaviour {
    public int spawned, despawned;
    void OnSpawned() => spawned++;
    void OnDespawned() => despawned++;
}

// BY_UnityToLua, BELBENEX_GameManager, HP_GameKernel and DGS_DPoolMgr are not in the build yet:
// these tests call the pools as those users do.
public class PoolTests {
    readonly Transform prefab;

    public PoolTests() {
        EngineLoop.Reset();
        prefab = new GameObject("Fish", typeof(PoolMessages)).transform;
    }

    static T NewPool<T>(string name) where T : SpawnPool => new GameObject(name).AddComponent<T>();

    // BY_UnityToLua.CreatePool, as HP_GameKernel.CreatePool and BELBENEX_GameManager.Loading do it.
    static void CreatePool(SpawnPool pool, PrefabPool options, int size) {
        options.preloadAmount = size;
        options.preloadTime = true;
        options.preloadFrames = 1;
        options.preloadDelay = 0;
        pool._perPrefabPoolOptions.Add(options);
        pool.CreatePrefabPool(options);
    }

    static Transform[] Pooled(SpawnPool pool) => pool.transform.Cast<Transform>().ToArray();

    [Fact]
    public void SpawnHandsOutPreloadedInstancesAndDespawnTakesThemBack() {
        var pool = NewPool<BY_SpawnPool>("FishPool");
        CreatePool(pool, new BY_SpawnPool.PrefabPool(prefab), 2);
        EngineLoop.Step();
        var preloaded = Pooled(pool);
        Assert.Equal(2, preloaded.Length);
        Assert.All(preloaded, t => Assert.False(t.gameObject.activeSelf));

        var parent = new GameObject("layer").transform;
        var a = pool.Spawn(prefab, parent);
        var b = pool.Spawn(prefab, parent);
        Assert.NotSame(a, b);
        Assert.Equal(preloaded.OrderBy(t => t.GetHashCode()), new[] { a, b }.OrderBy(t => t.GetHashCode()));
        Assert.All(new[] { a, b }, t => {
            Assert.Same(parent, t.parent);
            Assert.True(t.gameObject.activeInHierarchy);
            Assert.Equal(1, t.GetComponent<PoolMessages>().spawned);
        });

        pool.Despawn(a, pool.transform);
        Assert.False(a.gameObject.activeSelf);
        Assert.Same(pool.transform, a.parent);
        Assert.Equal(1, a.GetComponent<PoolMessages>().despawned);
        Assert.Same(a, pool.Spawn(prefab, parent));
        Assert.Equal(2, a.GetComponent<PoolMessages>().spawned);
    }

    [Fact]
    public void DespawnAllAndClearPoolLeaveNothingActiveAndNothingPooled() {
        var pool = NewPool<HP_SpawnPool>("PlanePool");
        CreatePool(pool, new PlanePathological.PrefabPool(prefab), 1);
        EngineLoop.Step();
        var spawned = new[] { pool.Spawn(prefab, null), pool.Spawn(prefab, null), pool.Spawn(prefab, null) };

        pool.DespawnAll();
        Assert.All(spawned, t => Assert.False(t.gameObject.activeSelf));
        Assert.All(spawned, t => Assert.Equal(1, t.GetComponent<PoolMessages>().despawned));
        pool.ClearPool();
        EngineLoop.Step();
        Assert.All(spawned, t => Assert.True(t == null));
        Assert.Empty(pool.prefabs);
        Assert.Empty(Pooled(pool));
        Assert.NotSame(spawned[0], pool.Spawn(prefab, null));
    }

    [Fact]
    public void PoolsAreFoundByNameAndAMissingOneIsNull() {
        Assert.Null(SELDAVEX_PoolManager.Pools["UIPool"]);
        var pool = NewPool<DGS_SpawnPool>("UIPool");
        Assert.Same(pool, SELDAVEX_PoolManager.Pools["UIPool"]);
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
        pool.CreatePrefabPool(item);
        Assert.Equal(2, Pooled(pool).Length);

        var first = pool.Spawn("Fish");
        var second = pool.Spawn("Fish");
        var third = pool.Spawn("Fish");
        Assert.Equal(2, Pooled(pool).Length);
        if (!fifo) { Assert.Null(third); return; }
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
        Assert.Equal(4, all.Count(t => t != null));
        EngineLoop.Run(40);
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

        var slot = NewPool<BELBENEX_SpawnPool>("SlotPool");
        var effect = new GameObject("Effect", typeof(Animator)).transform;
        var options = new BELBENEX_SpawnPool.PrefabPool(effect) { keepActive = true };
        CreatePool(slot, options, 1);
        EngineLoop.Step();
        var e = slot.SpawnAnimatorObject(effect, null);
        Assert.True(e.GetComponent<Animator>().enabled);
        slot.DespawnAnimatorObject(e, slot.transform);
        Assert.True(e.gameObject.activeSelf);
        Assert.Equal(Vector3.zero, e.localScale);
        Assert.False(e.GetComponent<Animator>().enabled);
        Assert.Same(e, slot.SpawnAnimatorObject(effect, null));
        Assert.True(e.GetComponent<Animator>().enabled);
    }
}
