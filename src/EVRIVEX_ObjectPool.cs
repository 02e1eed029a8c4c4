/*
 * Keeps pools of reusable GameObjects per string key. Registered stores a prefab under a key.
 * SavePrefab deactivates an object and parks it under this component's transform. TakePrefab hands
 * back the first parked object, instantiating one from the prefab when the list is empty. A key
 * must be registered before saving or taking; otherwise an error is logged and nothing is stored
 * or returned.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Prefab对象池统一管理。
/// </summary>
public class EVRIVEX_ObjectPool : MonoBehaviour
{
    static EVRIVEX_ObjectPool _instance;
    /// <summary>
    /// Maps each registered key to its prefab and to the list of objects parked for it.
    /// </summary>
    Dictionary<string, PrefabData> _dictionary = new Dictionary<string, PrefabData>();
    public EVRIVEX_ObjectPool Instance
    {
        get { return _instance; }
    }

    private void Awake()
    {
        // Each Awake overwrites the shared instance, so the component that awoke most recently is
        // the one Instance returns.
        _instance = this;
    }
  
    /// <summary>注册。</summary>
    /// <param name="str">索引值。</param>
    public void Registered(string str, GameObject prefab)
    {
        // A repeated key is ignored, so the first prefab registered under it stays in use.
        if (_dictionary.ContainsKey(str))
        {
            return;
        }
        var p = new PrefabData();
        p.Prefab = prefab;
        _dictionary[str] = p ;
    }
    /// <summary>存储对象</summary>
    /// <param name="str">索引值。</param>
    public void SavePrefab(string str ,GameObject obj)
    {
        if (!_dictionary.ContainsKey(str) )
        {
            Debug.LogError("没有注册该对象");
            return;
        }
        // Parked objects become inactive children of the pool with rotation reset, while their
        // position is left as it was.
        obj.SetActive(false);
        obj.transform.parent = this.gameObject.transform;
        obj.transform.rotation = Quaternion.identity;
        var p = _dictionary[str];

        p.PrefabList.Add(obj);
    }
    /// <summary>获取对象。</summary>
    /// <param name="str">索引值。</param>
    public  GameObject TakePrefab(string str, Transform parent,Vector3 vector3)
    {
        if (!_dictionary.ContainsKey(str) )
        {
            Debug.LogError("没有注册该对象");
            return null;
        }
        var p = _dictionary[str];
        // An empty list gets a fresh instance at the origin, so the removal below always has an
        // element to take.
        if (p.PrefabList.Count == 0 )
        {
            var item = Instantiate(p.Prefab , Vector3.zero,Quaternion.identity ) as GameObject ;
            p.PrefabList.Add(item);
        }
        // Taking from the front means objects come back in the order they were saved.
        var obj = p.PrefabList[0];
        p.PrefabList.RemoveAt(0);
        obj.SetActive(true);
        obj.transform.parent = parent;
        obj.transform.localPosition = vector3 ;
        return obj;
    }
    /// <summary>
    /// Unlike the other overload, this one leaves parent and position untouched, so a reused object
    /// stays under the pool and a new one stays at the scene root.
    /// </summary>
    public GameObject TakePrefab(string str)
    {
        if (!_dictionary.ContainsKey(str) )
        {
            Debug.LogError("没有注册该对象");
            return null;
        }

        var p = _dictionary[str];
        if (p.PrefabList.Count == 0 )
        {
            var item = Instantiate(p.Prefab , Vector3.zero,Quaternion.identity ) as GameObject ;
            p.PrefabList.Add(item);
        }

        var obj = p.PrefabList[0];
        p.PrefabList.RemoveAt(0);
        obj.SetActive(true);
        return obj;
    }
  
}
