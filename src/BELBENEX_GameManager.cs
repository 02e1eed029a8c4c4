/*
 * Central source for spawned objects. It sets the static inst in Start and routes every get and
 * remove through BELBENEX_SpawnPool once Preload has been called, or through Instantiate and
 * Destroy otherwise. Preload fills the pool one prefab per frame from _preLoadList and then calls
 * the Lua callback. StopPreload switches back to plain instantiation and empties the pool. It also
 * shows an FPS readout when showFps is on.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

using UnityEngine.UI;

using LuaInterface;

/// <summary>
/// Inspector entry for one prefab to preload: size becomes the pool's preload amount and the flags
/// pass straight through.
/// </summary>
[System.Serializable]
public class belbenex_PreLoadObject
{
    public GameObject prefab;
    public int size;

    public bool hasAnimator = true;
    public bool keepActive;
}       

public class BELBENEX_GameManager : MonoBehaviour 
{
    /// <summary>
    /// Assigned in Start, so other scripts can use it only after this object's Start has run.
    /// </summary>
    public static BELBENEX_GameManager inst;

    public List<belbenex_PreLoadObject> _preLoadList;

    private bool _showFps;

    public bool showFps
    {
        set 
        {
            _showFps = value;
            fpsText.gameObject.SetActive(_showFps);
        }
    }

    public Text fpsText;

    public KeyCode[] CheckKey;

    private bool _usePool = false;

    private LuaFunction _preLoadFinshCallBack;

    private BELBENEX_SpawnPool _spawnPool;

    void Start()
    {
        inst = this;
        _showFps = false;

        _usePool = false;

        _spawnPool = GetComponent<BELBENEX_SpawnPool>();
    }

    public void Preload(LuaFunction cb)
    {
        _preLoadFinshCallBack = cb;
        // Pooling switches on at once, before Loading has registered every prefab.
        _usePool = true;

        StartCoroutine("Loading");
    }

    public void StopPreload()
    {
        _usePool = false;
        StopCoroutine("Loading");
        ClearPool();
    }

    IEnumerator Loading()
    {
        for (int i = 0; i < _preLoadList.Count; i++)
        {
            BELBENEX_SpawnPool.PrefabPool refabPool = new BELBENEX_SpawnPool.PrefabPool(_preLoadList[i].prefab.transform);
            refabPool.preloadAmount = _preLoadList[i].size;
            refabPool.hasAnimator = _preLoadList[i].hasAnimator;
            refabPool.keepActive = _preLoadList[i].keepActive;
            refabPool.preloadTime = true;
            refabPool.preloadFrames = 1;
            refabPool.preloadDelay = 0;

            _spawnPool._perPrefabPoolOptions.Add(refabPool);
            _spawnPool.CreatePrefabPool(refabPool);

            // One prefab pool per frame spreads the preload cost over several frames.
            yield return new WaitForEndOfFrame();
        }

        if (_preLoadFinshCallBack != null)
        {
            _preLoadFinshCallBack.Call();
        }
    }

    public GameObject GetObjectFromPool(GameObject prefab,Transform parent)
    {
        if (_usePool)
        {
            var res = _spawnPool.Spawn(prefab.transform, parent);
            res.localScale = Vector3.one;

            return res.gameObject;
        }
        else
        {
            var res = GameObject.Instantiate(prefab) as GameObject;
            res.transform.SetParent(parent);
            res.transform.localScale = Vector3.one;

            return res;
        }
    }

    public GameObject GetAnimatorObjectFromPool(GameObject prefab,Transform parent)
    {
        if (_usePool)
        {
            var res = _spawnPool.SpawnAnimatorObject(prefab.transform, parent);
            res.localScale = Vector3.one;

            return res.gameObject;
        }
        else
        {
            var res = GameObject.Instantiate(prefab) as GameObject;
            res.transform.SetParent(parent);
            res.transform.localScale = Vector3.one;

            return res;
        }
    }

    /// <summary>
    /// With pooling, keepParent true despawns with no new parent and false moves the object under
    /// this manager. Without pooling the object is destroyed either way.
    /// </summary>
    public void RemoveObjectToPool(GameObject o,bool keepParent = false)
    {
        if (_usePool)
        {
            if (keepParent)
            {
                _spawnPool.Despawn(o.transform, null);
            }
            else
            {
                _spawnPool.Despawn(o.transform, transform);
            }
        }
        else
        {
            GameObject.Destroy(o);
        }
    }

    public void RemoveAnimatorObjectToPool(GameObject o)
    {
        if (_usePool)
        {
            _spawnPool.DespawnAnimatorObject(o.transform, transform);
        }
        else
        {
            GameObject.Destroy(o);
        }
    }

    public void ClearPool()
    {
        _spawnPool.DespawnAll();
        _spawnPool.ClearPool();

        _spawnPool._perPrefabPoolOptions.Clear();
    }

    void Update()
    {
        if (_showFps)
        {
            // Instant rate from the last frame's duration, e.g. 0.02 seconds shows 50.
            fpsText.text = "FPS:" + (1 / Time.deltaTime).ToString("#");
        }
    }

}
