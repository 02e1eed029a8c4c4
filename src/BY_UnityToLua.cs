/*
 * Lets Lua code take pooled prefab instances from a BY_SpawnPool on the same object and hand them
 * back, and adjusts engine settings for as long as the scene exists. Start applies quality,
 * physics-step and layer-collision settings, and OnDestroy reverses them. BeginCheckFPS starts a
 * watchdog: after a sustained frame-rate drop it switches to a low quality level, hides the bomb
 * effects and notifies Lua.
 */
using UnityEngine;
using System.Collections;
using LuaFramework;

public class BY_UnityToLua : MonoBehaviour {
    /// <summary>
    /// Set only in Start, so it stays null until this component has started.
    /// </summary>
    static public BY_UnityToLua inst = null;

    /// <summary>
    /// Looked up in Start. If it is missing, every pool method instead loads or destroys objects
    /// directly.
    /// </summary>
    BY_SpawnPool poolManager = null;
    int hallQualityLevel = 0;
    /// <summary>
    /// PersonalSetting resets these layer numbers to the same values before it uses them to set
    /// collision rules.
    /// </summary>
    static public int bulletCollideLayer = 8;
    static public int fishCollideLayer = 10;
    static public int screenCollideLayer = 11;
    static public int fishRendererLayer = 12;
    static public int backgroundLayer = 13;

    /// <summary>
    /// Watchdog state. recordLowFpsCount counts the slow frames that CheckFPS sees, checkLowLevel
    /// switches CheckFPSLow between sampling and judging, and limitFps is the frame rate at or
    /// below which a frame counts as slow.
    /// </summary>
    int recordLowFpsCount = 0;
    bool checkLowLevel = false;
    int limitFps = 20;
    void Start() {
        inst = this;
        poolManager = GetComponent<BY_SpawnPool>();
        if (!poolManager) {
            Debug.LogError("未绑定缓存池");
        }
        PersonalSetting();
    }

    // 接口
    public void CreatePool(string bundleName, string prefabName, int poolSize) {
        if (!poolManager) {
            return;
        }
        // The bundle name gets the lowercased module name as a prefix, so module BuYu with bundle
        // fish loads from buyu_fish.
        GameObject prefab = ResourceManager.LoadAsset(AppInfo.moduleName.ToLower() + "_" + bundleName, prefabName) as GameObject;
        BY_SpawnPool.PrefabPool pool = new BY_SpawnPool.PrefabPool(prefab.transform);
        pool.preloadAmount = poolSize;
        pool.preloadTime = true;
        pool.preloadFrames = 1;
        pool.preloadDelay = 0;
        // The pool is also recorded in _perPrefabPoolOptions, so that ClearPool can empty this
        // list along with the pools.
        poolManager._perPrefabPoolOptions.Add(pool);
        poolManager.CreatePrefabPool(pool);
    }

    public Transform GetObjectFromPool(string bundleName, string prefabName, Transform parent) {
        if (!poolManager) {
            // Without a pool, each call makes a fresh instance, and RemoveObjectToPool later
            // destroys it instead of keeping it.
            return ResourceManager.LoadPrefab(AppInfo.moduleName.ToLower() + "_" + bundleName, prefabName, null, null, null);
        }
        GameObject prefab = ResourceManager.LoadAsset(AppInfo.moduleName.ToLower() + "_" + bundleName, prefabName) as GameObject;
        return poolManager.Spawn(prefab.transform, parent);
    }

    public Transform GetFishFromPool(string bundleName, string prefabName, Transform parent) {
        if (!poolManager) {
            return ResourceManager.LoadPrefab(AppInfo.moduleName.ToLower() + "_" + bundleName, prefabName, null, null, null);
        }
        GameObject prefab = ResourceManager.LoadAsset(AppInfo.moduleName.ToLower() + "_" + bundleName, prefabName) as GameObject;
        return poolManager.SpawnFish(prefab.transform, parent);
    }

    public void RemoveObjectToPool(Transform o) {
        if (!poolManager) {
            Destroy(o.gameObject);
            return;
        }
        poolManager.Despawn(o, this.transform);
    }

    public void RemoveFishToPool(Transform o) {
        if (!poolManager) {
            Destroy(o.gameObject);
            return;
        }
        poolManager.DespawnFish(o, this.transform);
    }

    public void ClearPool() {
        if (!poolManager) {
            return;
        }
        // Live instances are despawned before the pools are cleared.
        poolManager.DespawnAll();
        poolManager.ClearPool();
        poolManager._perPrefabPoolOptions.Clear();
    }

    void PersonalSetting() {
        // Saves the current level so OnDestroy can restore it. The high level is applied only if a
        // quality level named BuYuHighLevel exists.
        hallQualityLevel = QualitySettings.GetQualityLevel();
        for (int i = 0; i < QualitySettings.names.Length; ++i) {
            if (QualitySettings.names[i] == "BuYuHighLevel") {
                QualitySettings.SetQualityLevel(i, true);
                break;
            }
        }
        // A 0.1 s fixed step gives 10 physics steps per second. OnDestroy restores Unity's default
        // of 0.02 s.
        Time.fixedDeltaTime = 0.1f;

        bulletCollideLayer = 8;
        fishCollideLayer = 10;
        screenCollideLayer = 11;
        fishRendererLayer = 12;
        backgroundLayer = 13;
        // Bullets ignore bullets, fish ignore fish, and the screen layer ignores bullets and
        // itself, so none of these pairs report collisions.
        Physics.IgnoreLayerCollision(bulletCollideLayer, bulletCollideLayer, true);
        Physics.IgnoreLayerCollision(fishCollideLayer, fishCollideLayer, true);
        Physics.IgnoreLayerCollision(screenCollideLayer, bulletCollideLayer, true);
        Physics.IgnoreLayerCollision(screenCollideLayer, screenCollideLayer, true);
    }

    void OnDestroy() {
        QualitySettings.SetQualityLevel(hallQualityLevel, true);

        Physics.IgnoreLayerCollision(bulletCollideLayer, bulletCollideLayer, false);
        Physics.IgnoreLayerCollision(fishCollideLayer, fishCollideLayer, false);
        Physics.IgnoreLayerCollision(screenCollideLayer, bulletCollideLayer, false);
        Physics.IgnoreLayerCollision(screenCollideLayer, screenCollideLayer, false);

        recordLowFpsCount = 0;
        // Both coroutines were started by name, which is what allows them to be stopped by name
        // here.
        StopCoroutine("CheckFPS");
        StopCoroutine("CheckFPSLow");
        Time.fixedDeltaTime = 0.02f;
    }

    public void BeginCheckFPS() {
        StartCoroutine("CheckFPSLow");
    }

    /// <summary>
    /// Hides the bomb shadow and glow objects, found by scene path, if they exist, then tells Lua
    /// that the frame rate was too low.
    /// </summary>
    void CloseEffect() {
        //炸弹穿透阴影
        GameObject shadowObject = GameObject.Find("Main/BY_GameLayer/BYShadow");
        if (shadowObject) {
            shadowObject.SetActive(false);
        }
        //炸弹光圈
        GameObject lightObject = GameObject.Find("Main/BY_GameLayer/light");
        if (lightObject) {
            lightObject.SetActive(false);
        }
        GALDELIX.BY_NotificationToLua.LowFpsEvent();
    }

    WaitForSeconds waitForSeconds1 = null;
    WaitForSeconds waitForSeconds2 = null;
    WaitForEndOfFrame waitForFrame = null;
    /// <summary>
    /// Waits one second, then samples every 0.1 s. A sample at or below limitFps starts CheckFPS
    /// and moves to judging; for example, a deltaTime of 0.05 s gives 20 fps, which counts.
    /// </summary>
    IEnumerator CheckFPSLow() {
        recordLowFpsCount = 0;
        checkLowLevel = false;
        limitFps = 20;
        waitForSeconds1 = new WaitForSeconds(4);
        waitForSeconds2 = new WaitForSeconds(0.1f);
        yield return new WaitForSeconds(1);
        while (true) {
            // CheckFPS counts slow frames for 4 s and is then stopped. With 40 or more slow
            // frames, the quality switches to BuYuLowLevel, CloseEffect runs and this coroutine
            // ends; otherwise sampling resumes.
            if (checkLowLevel) {
                yield return waitForSeconds1;
                StopCoroutine("CheckFPS");
                if (recordLowFpsCount >= 40) {
                    for (int i = 0; i < QualitySettings.names.Length; ++i) {
                        if (QualitySettings.names[i] == "BuYuLowLevel") {
                            QualitySettings.SetQualityLevel(i, true);
                            CloseEffect();
                            StopCoroutine("CheckFPSLow");
                            break;
                        }
                    }
                }
                else {
                    checkLowLevel = false;
                }
            }
            else {
                yield return waitForSeconds2;
                float fps = 1.0f / Time.deltaTime;
                if (fps <= limitFps) {
                    recordLowFpsCount = 0;
                    checkLowLevel = true;
                    StartCoroutine("CheckFPS");
                }
            }
        }
    }

    IEnumerator CheckFPS() {
        waitForFrame = new WaitForEndOfFrame();
        while (true) {
            yield return waitForFrame;
            float fps = 1.0f / Time.deltaTime;
            if (fps <= limitFps) {
                recordLowFpsCount += 1;
            }
        }
    }
}
