/*
 * Holds five named spawn pools (UI, monster, weapon, FX, prefab) and gives each one a load call
 * and a return call. Awake publishes the static Instance, and Start's Init then looks each pool up
 * by name in DGS_PoolManager.Pools and sets its options, so a load made before Start finds a null
 * pool and returns null. A load spawns from the pool when the prefab name is already registered;
 * otherwise it loads the asset through DGS_ResMgr under the pool's transform, registers it using
 * the settings held in the public properties, and spawns again. Returned objects are despawned
 * into their pool, or destroyed if that pool is missing.
 */
using DGS_ResMgr = SELDAVEX_ResMgr;
using UnityEngine;
using TorraRel;
using DGS_PoolManager = TorraRel.SELDAVEX_PoolManager;

public class DGS_DPoolMgr : MonoBehaviour
{
    /// <summary>
    /// These settings are copied into a DGS_PrefabPool only when a prefab is first registered in
    /// AddPrefabToPool; changing them later does not affect prefabs already in a pool.
    /// </summary>
    public int PreloadAmount { get; set; }
    public bool LimitInstances { get; set; }
    public bool LimitFIFO { get; set; }
    public int LimitAmount { get; set; }
    public bool CullDespawned { get; set; }
    public bool PreloadTime { get; set; }
    public int PreloadFrames { get; set; }
    public int PreloadDelay { get; set; }
    public int CullAbove { get; set; }
    public int CullDelay { get; set; }
    public int CullMaxPerPass { get; set; }

    private DGS_SpawnPool m_uiPool;
    private DGS_SpawnPool m_monsterPool;
    private DGS_SpawnPool m_weaponPool;
    private DGS_SpawnPool m_fxPool;
    private DGS_SpawnPool m_prefabPool;

    /// <summary>
    /// Set in Awake; if more than one instance exists, the last one to wake wins.
    /// </summary>
    public static DGS_DPoolMgr Instance = null;

    void Awake()
    {
        Instance = this;
    }

    // Use this for initialization
    void Start()
    {
        Init();
    }

    /// <summary>
    /// May be called again; each Init* overwrites its field with the current entry in
    /// DGS_PoolManager.Pools.
    /// </summary>
    public void Init()
    {
        InitUIPool();
        InitMonsterPool();
        InitWeaponPool();
        InitFXPool();
        InitPrefab();
    }

    /// <summary>
    /// All five pools get the same options: keep instances across scene loads, do not copy the
    /// pool's scale or layer onto spawned objects, allow reparenting, and do not log.
    /// </summary>
    private void InitUIPool()
    {
        m_uiPool = DGS_PoolManager.Pools["UIPool"];
        if (null != m_uiPool)
        {
            m_uiPool.matchPoolScale = false;
            m_uiPool.matchPoolLayer = false;
            m_uiPool.dontReparent = false;
            m_uiPool.dontDestroyOnLoad = true;
            m_uiPool.logMessages = false;
        }
    }

    private void InitMonsterPool()
    {
        m_monsterPool = DGS_PoolManager.Pools["MonsterPool"];
        if (null != m_monsterPool)
        {
            m_monsterPool.matchPoolScale = false;
            m_monsterPool.matchPoolLayer = false;
            m_monsterPool.dontReparent = false;
            m_monsterPool.dontDestroyOnLoad = true;
            m_monsterPool.logMessages = false;
        }
    }

    private void InitWeaponPool()
    {
        m_weaponPool = DGS_PoolManager.Pools["WeaponPool"];
        if (null != m_weaponPool)
        {
            m_weaponPool.matchPoolScale = false;
            m_weaponPool.matchPoolLayer = false;
            m_weaponPool.dontReparent = false;
            m_weaponPool.dontDestroyOnLoad = true;
            m_weaponPool.logMessages = false;
        }
    }

    private void InitFXPool()
    {
        m_fxPool = DGS_PoolManager.Pools["FXPool"];
        if (null != m_fxPool)
        {
            m_fxPool.matchPoolScale = false;
            m_fxPool.matchPoolLayer = false;
            m_fxPool.dontReparent = false;
            m_fxPool.dontDestroyOnLoad = true;
            m_fxPool.logMessages = false;
        }
    }

    private void InitPrefab()
    {
        m_prefabPool = DGS_PoolManager.Pools["PrefabPool"];
        if (null != m_prefabPool)
        {
            m_prefabPool.matchPoolScale = false;
            m_prefabPool.matchPoolLayer = false;
            m_prefabPool.dontReparent = false;
            m_prefabPool.dontDestroyOnLoad = true;
            m_prefabPool.logMessages = false;
        }
    }

    /// <summary>
    /// First request for a name: GetPrefabInPool finds no key and returns null; the asset is loaded
    /// as a child of the pool under the name prefabName and registered with poolSize as its preload
    /// count; the second lookup then spawns an instance. Later requests skip loading and spawn
    /// directly. Empty names or a missing pool return null.
    /// </summary>
    public Transform LoadUI(string bundleName, string prefabName, int poolSize)
    {
        Transform ui = null;

        DGS_SpawnPool spawnPool = m_uiPool;
        if (!string.IsNullOrEmpty(bundleName) && !string.IsNullOrEmpty(prefabName) && null != spawnPool)
        {
            ui = GetPrefabInPool(prefabName, spawnPool);
            if (null == ui)
            {
                // UI assets go through LoadUIPrefab; the other load methods call LoadPrefabEx with
                // the same arguments.
                Transform prefab = DGS_ResMgr.LoadUIPrefab(bundleName, prefabName, spawnPool.transform, prefabName, null);
                AddPrefabToPool(prefab, spawnPool, poolSize);
                // If loading failed, AddPrefabToPool does nothing and this lookup still returns
                // null, so the caller gets null.
                ui = GetPrefabInPool(prefabName, spawnPool);
            }
        }
        return ui;
    }

    /// <summary>
    /// Returns the object to the UI pool for reuse; with no UI pool it is destroyed instead.
    /// </summary>
    public void DestroyUI(Transform ui)
    {
        if (null != ui)
        {
            DGS_SpawnPool spawnPool = m_uiPool;
            if (null != spawnPool)
            {
                PutbackToPool(ui, spawnPool);
            }
            else
            {
                Destroy(ui.gameObject);
            }
        }
    }

    /// <summary>
    /// Same flow as LoadUI, but loads through LoadPrefabEx into the monster pool.
    /// </summary>
    public Transform LoadMonster(string bundleName, string prefabName, int poolSize)
    {
        Transform monster = null;

        DGS_SpawnPool spawnPool = m_monsterPool;
        if (!string.IsNullOrEmpty(bundleName) && !string.IsNullOrEmpty(prefabName) && null != spawnPool)
        {
            monster = GetPrefabInPool(prefabName, spawnPool);
            if (null == monster)
            {
                // poolSize matters only on this first load, where it becomes the preload amount;
                // later calls for the same name ignore it.
                Transform prefab = DGS_ResMgr.LoadPrefabEx(bundleName, prefabName, spawnPool.transform, prefabName, null);
                AddPrefabToPool(prefab, spawnPool, poolSize);
                monster = GetPrefabInPool(prefabName, spawnPool);
            }
        }
        return monster;
    }

    public void DestroyMonster(Transform monster)
    {
        if (null != monster)
        {
            DGS_SpawnPool spawnPool = m_monsterPool;
            if (null != spawnPool)
            {
                PutbackToPool(monster, spawnPool);
            }
            else
            {
                Destroy(monster.gameObject);
            }
        }
    }

    /// <summary>
    /// Same load-or-register flow as LoadMonster, for the weapon pool.
    /// </summary>
    public Transform LoadWeapon(string bundleName, string prefabName, int poolSize)
    {
        Transform weapon = null;

        DGS_SpawnPool spawnPool = m_weaponPool;
        if (!string.IsNullOrEmpty(bundleName) && !string.IsNullOrEmpty(prefabName) && null != spawnPool)
        {
            weapon = GetPrefabInPool(prefabName, spawnPool);
            if (null == weapon)
            {
                Transform prefab = DGS_ResMgr.LoadPrefabEx(bundleName, prefabName, spawnPool.transform, prefabName, null);
                AddPrefabToPool(prefab, spawnPool, poolSize);
                weapon = GetPrefabInPool(prefabName, spawnPool);
            }
        }
        return weapon;
    }

    public void DestroyWeapon(Transform weapon)
    {
        if (null != weapon)
        {
            DGS_SpawnPool spawnPool = m_weaponPool;
            if (null != spawnPool)
            {
                PutbackToPool(weapon, spawnPool);
            }
            else
            {
                Destroy(weapon.gameObject);
            }
        }
    }

    /// <summary>
    /// Same load-or-register flow as LoadMonster, for the FX pool.
    /// </summary>
    public Transform LoadFX(string bundleName, string prefabName, int poolSize)
    {
        Transform fx = null;

        DGS_SpawnPool spawnPool = m_fxPool;
        if (!string.IsNullOrEmpty(bundleName) && !string.IsNullOrEmpty(prefabName) && null != spawnPool)
        {
            fx = GetPrefabInPool(prefabName, spawnPool);
            if (null == fx)
            {
                Transform prefab = DGS_ResMgr.LoadPrefabEx(bundleName, prefabName, spawnPool.transform, prefabName, null);
                AddPrefabToPool(prefab, spawnPool, poolSize);
                fx = GetPrefabInPool(prefabName, spawnPool);
            }
        }
        return fx;
    }

    public void DestroyFX(Transform fx)
    {
        if (null != fx)
        {
            DGS_SpawnPool spawnPool = m_fxPool;
            if (null != spawnPool)
            {
                PutbackToPool(fx, spawnPool);
            }
            else
            {
                Destroy(fx.gameObject);
            }
        }
    }

    /// <summary>
    /// Same load-or-register flow as LoadMonster, for the generic prefab pool.
    /// </summary>
    public Transform LoadPrefab(string bundleName, string prefabName, int poolSize)
    {
        Transform prefab = null;

        DGS_SpawnPool spawnPool = m_prefabPool;
        if (!string.IsNullOrEmpty(bundleName) && !string.IsNullOrEmpty(prefabName) && null != spawnPool)
        {
            prefab = GetPrefabInPool(prefabName, spawnPool);
            if (null == prefab)
            {
                Transform voprefab = DGS_ResMgr.LoadPrefabEx(bundleName, prefabName, spawnPool.transform, prefabName, null);
                AddPrefabToPool(voprefab, spawnPool, poolSize);
                prefab = GetPrefabInPool(prefabName, spawnPool);
            }
        }
        return prefab;
    }

    /// <summary>
    /// Returns the object to the prefab pool, or destroys it when that pool is missing.
    /// </summary>
    public void DestroyPrefab(Transform prefab)
    {
        if (null != prefab)
        {
            DGS_SpawnPool spawnPool = m_prefabPool;
            if (null != spawnPool)
            {
                PutbackToPool(prefab, spawnPool);
            }
            else
            {
                Destroy(prefab.gameObject);
            }
        }
    }

    /// <summary>
    /// The loaded object is deactivated before it is wrapped, so it acts as the pool's source and
    /// not as a live instance. When Contains reports the item already in _perPrefabPoolOptions,
    /// nothing is changed and the earlier settings stay.
    /// </summary>
    private void AddPrefabToPool(Transform oriObj, DGS_SpawnPool spawnPool, int poolSize = 1)
    {
        if (null != oriObj && null != spawnPool)
        {
            oriObj.gameObject.SetActive(false);
            DGS_PrefabPool item = new DGS_PrefabPool(oriObj.transform);
            if (!spawnPool._perPrefabPoolOptions.Contains(item))
            {
                item.preloadAmount = poolSize;
                item.limitInstances = this.LimitInstances;
                item.limitFIFO = this.LimitFIFO;
                item.limitAmount = this.LimitAmount;
                item.cullDespawned = this.CullDespawned;
                item.preloadTime = this.PreloadTime;
                item.preloadFrames = this.PreloadFrames;
                item.preloadDelay = this.PreloadDelay;
                item.cullAbove = this.CullAbove;
                item.cullDelay = this.CullDelay;
                item.cullMaxPerPass = this.CullMaxPerPass;
                spawnPool._perPrefabPoolOptions.Add(item);

                spawnPool.CreatePrefabPool(item);
            }
        }
    }

    /// <summary>
    /// Spawns only for names already in spawnPool.prefabs and never loads anything, so a null
    /// result tells the load methods to load and register first.
    /// </summary>
    private Transform GetPrefabInPool(string prefabName, DGS_SpawnPool spawnPool)
    {
        if (!string.IsNullOrEmpty(prefabName) && null != spawnPool)
        {
            if (IsExist(prefabName, spawnPool))
            {
                Transform instance = spawnPool.Spawn(prefabName);
                return instance;
            }
        }

        return null;
    }

    /// <summary>
    /// With both arguments set, the object is despawned and placed under the pool's transform. The
    /// else branch is reached only when spawnPool is null; IsExist is then false, so the object is
    /// destroyed.
    /// </summary>
    private void PutbackToPool(Transform prefab, DGS_SpawnPool spawnPool)
    {
        if (null != prefab && null != spawnPool)
        {
            spawnPool.Despawn(prefab, spawnPool.transform);
        }
        else if (null != prefab && !IsExist(prefab.name, spawnPool))
        {
            //Prefab not add into pool
            Destroy(prefab.gameObject);
        }
    }

    /// <summary>
    /// Looks up the exact name as a key in the pool's prefabs table; an empty name or a null pool
    /// counts as absent.
    /// </summary>
    private bool IsExist(string prefabName, DGS_SpawnPool spawnPool)
    {
        if (!string.IsNullOrEmpty(prefabName) && null != spawnPool && spawnPool.prefabs.ContainsKey(prefabName))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Clears each pool that Init found and skips missing ones; the pool fields and Instance keep
    /// their references.
    /// </summary>
    public void ClearPool()
    {
        if (null != m_uiPool)
        {
            m_uiPool.ClearPool();
        }

        if (null != m_monsterPool)
        {
            m_monsterPool.ClearPool();
        }

        if (null != m_weaponPool)
        {
            m_weaponPool.ClearPool();
        }

        if (null != m_fxPool)
        {
            m_fxPool.ClearPool();
        }

        if (null != m_prefabPool)
        {
            m_prefabPool.ClearPool();
        }
    }
}
