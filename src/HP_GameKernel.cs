/*
 * Runs the game scene's object pooling and a frame-rate watchdog. Start records itself in the
 * static inst, finds the pool component on the same object and switches to the "GamePlaneLevel"
 * quality level; OnDestroy puts back the earlier level. Pool calls load prefabs from asset bundles
 * and fall back to plain loading and destroying when no pool is attached. After BeginCheckFPS,
 * CheckFPSLow samples the frame rate and, on a low reading, runs CheckFPS for a four-second window
 * to decide whether to drop to a lower quality level and hide the shadow object.
 */
using System.Collections;
using LuaFramework;
using UnityEngine;
using GALDELIX;


public class HP_GameKernel : MonoBehaviour
{
    public static HP_GameKernel inst;
    private PlanePathological.HP_SpawnPool poolManager;
    private int hallQualityLevel;
    private int recordLowFpsCount;
    private bool checkLowLevel;
    private int limitFps;
    private WaitForSeconds waitForSeconds1;
    private WaitForSeconds waitForSeconds2;

    private WaitForEndOfFrame waitForFrame;
    // Use this for initialization
    void Start()
    {
        inst = this;
        poolManager = GetComponent<PlanePathological.HP_SpawnPool>();
        if (!poolManager)
        {
            Debug.LogError("未绑定缓存池");
        }
        PersonalSetting();
    }

    private void PersonalSetting()
    {
        hallQualityLevel = QualitySettings.GetQualityLevel();
        for (int i=0;i< QualitySettings.names.Length; i++)
        {
            if(QualitySettings.names[i] == "GamePlaneLevel")
            {
                // Passing true also applies the expensive quality changes; if no level has this
                // name, the current level stays.
                QualitySettings.SetQualityLevel(i, true);
                break;
            }
        }
    }

    void OnDestroy()
    {
        QualitySettings.SetQualityLevel(hallQualityLevel, true);
        recordLowFpsCount = 0;
        // Stopping by name works here because both coroutines are started by string; StopCoroutine
        // with a name stops only those.
        StopCoroutine("CheckFPS");
        StopCoroutine("CheckFPSLow");
        Time.fixedDeltaTime = 0.02f;
    }
    /// <summary>
    /// 开启检测
    /// </summary>
    public void BeginCheckFPS()
    {
        StartCoroutine("CheckFPSLow");
    }
    /// <summary>
    /// 关闭阴影
    /// </summary>
    private void CloseShadowEffect()
    {
        GameObject shadow = GameObject.Find("Main/GameLayer/Shadow");
        if (shadow)
        {
            shadow.SetActive(false);
        }
    }
    /// <summary>
    /// 帧率不高于20时开始检测4秒，低帧次数达到40次则降级并关闭阴影
    /// </summary>
    /// <returns></returns>
    private IEnumerator CheckFPSLow()
    {
        recordLowFpsCount = 0;
        checkLowLevel = false;
        limitFps = 20;
        waitForSeconds1 = new WaitForSeconds(4);
        waitForSeconds2 = new WaitForSeconds(0.1f);
        yield return new WaitForSeconds(1);
        while (true)
        {
            if (checkLowLevel)
            {
                yield return waitForSeconds1;
                StopCoroutine("CheckFPS");
                // The count is of frames, not time: at a steady 15 fps the window counts about 60,
                // while at a steady 8 fps it counts only about 32 and no switch happens.
                if (recordLowFpsCount >= 40)//4秒内低帧次数达到40次，需要降级
                {
                    for (int i = 0; i < QualitySettings.names.Length; i++)
                    {
                        if (QualitySettings.names[i] == "BuYuLowLevel")
                        {
                            QualitySettings.SetQualityLevel(i, true);
                            CloseShadowEffect();
                            StopCoroutine("CheckFPSLow");
                            break;
                        }
                    }
                }
                else
                {
                    // Below the threshold, the next pass goes back to sampling every 0.1 s.
                    checkLowLevel = false;
                }
            }
            else
            {
                yield return waitForSeconds2;
                // One frame's delta decides the reading: a 0.05 s frame gives exactly 20 fps and
                // opens a window.
                float fps = 1 / Time.deltaTime;
                if (fps <= limitFps)
                {
                    recordLowFpsCount = 0;
                    checkLowLevel = true;
                    // CheckFPS starts with the count just reset to 0, and checkLowLevel makes the
                    // next pass wait out the window instead of sampling.
                    StartCoroutine("CheckFPS");
                }
            }
        }
    }
    /// <summary>
    /// 检查FPS
    /// </summary>
    /// <returns></returns>
    private IEnumerator CheckFPS()
    {
        waitForFrame = new WaitForEndOfFrame();
        while (true)
        {
            yield return waitForFrame;
            float fps = 1 / Time.deltaTime;
            if (fps <= limitFps)
            {
                recordLowFpsCount = recordLowFpsCount + 1;
            }
        }
    }
    /// <summary>
    /// 创建缓存池
    /// </summary>
    /// <param name="prefabName"></param>
    /// <param name="poolSize"></param>
    public GameObject CreatePool(string bundleName,string prefabName, int poolSize)
    {
        if (!poolManager) return null;
        //PrefabPool要求必须传入Transform类型的参数，尽量不用GameObject，不然后续使用还要使用GetComponent
        var prefab = ResourceManager.LoadAsset(AppInfo.moduleName.ToLower() + "_" + bundleName, prefabName) as GameObject;
        PlanePathological.PrefabPool pp = new PlanePathological.PrefabPool(prefab.transform);
        pp.preloadAmount = poolSize;    //预加载池的大小
        pp.preloadTime = true;          //使用预加载
        pp.preloadFrames = 1;           //经过几帧后再预加载
        pp.preloadDelay = 0;            //预加载前的延迟
        poolManager._perPrefabPoolOptions.Add(pp);
        poolManager.CreatePrefabPool(pp);
        return prefab;
    }

    /// <summary>
    /// 使用缓存池制造物体
    /// </summary>
    /// <param name="prefabName"></param>
    /// <param name="parent"></param>
    /// <returns></returns>
    public Transform GetObjectFromPool(string bundleName,string prefabName,Transform parent)
    {
        if (!poolManager)
        {
            // Without a pool each call loads a fresh object, and parent is not passed on this
            // path.
            return ResourceManager.LoadPrefab(AppInfo.moduleName.ToLower() + "_" + bundleName,prefabName, null,null,null);
        }
        //PrefabPool要求必须传入Transform类型的参数，尽量不用GameObject，不然后续使用还要使用GetComponent
        var prefab = ResourceManager.LoadAsset(AppInfo.moduleName.ToLower() + "_" + bundleName, prefabName) as GameObject;
        return poolManager.Spawn(prefab.transform, parent);
    }

    /// <summary>
    /// 还回对象池
    /// </summary>
    /// <param name="o"></param>
    public void RemoveObjectToPool(Transform o)
    {
        if (!poolManager)
        {
            Destroy(o.gameObject);
            return;
        }
        // The kernel's own transform is passed as the parent for despawned objects.
        poolManager.Despawn(o, transform);
    }

    /// <summary>
    /// 清理缓存池
    /// </summary>
    public void ClearPool()
    {
        if (!poolManager) return;
        // Live objects are despawned before the pool is cleared.
        poolManager.DespawnAll();
        poolManager.ClearPool();
    }
}
