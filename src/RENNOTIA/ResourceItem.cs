/*
 * Keeps one pool of inactive instances per prefab name and loads the prefab from Resources the
 * first time a name is initialised. Objects leave through GetObjectFromPool and come back through
 * ReturnObjectToPool, which finds their pool by the name stored in their PoolObject. A pool that
 * runs dry grows by as many objects as it has made so far.
 */
using System.Collections.Generic;
using UnityEngine;

namespace RENNOTIA
{
    /// <summary>
    /// Pools of instances of the prefabs loaded from Resources by name; each instance carries a
    /// PoolObject with its pool name.
    /// </summary>
    public class ResourceItem
    {
        /// <summary>
        /// Holds one name's prefab, the parent for its idle objects, a count of every instance ever
        /// made (in use or not) and the stack of idle ones.
        /// </summary>
        class Pool
        {
            public GameObject prefab;
            public Transform root;
            public int made;
            public Stack<PoolObject> free = new Stack<PoolObject>();

            /// <summary>
            /// Instantiates count copies named after the pool, tags each with a PoolObject carrying
            /// that name and parks it as idle.
            /// </summary>
            public void Add(string poolName, int count)
            {
                for (int i = 0; i < count; i++)
                {
                    GameObject go = Object.Instantiate(prefab);
                    go.name = poolName;
                    PoolObject po = go.AddComponent<PoolObject>();
                    po.poolName = poolName;
                    Push(po);
                    made++;
                }
            }

            public void Push(PoolObject po)
            {
                po.isPooled = true;
                po.gameObject.SetActive(false);
                // False keeps the object's local position, rotation and scale instead of its world
                // ones.
                po.transform.SetParent(root, false);
                free.Push(po);
            }
        }

        public static readonly ResourceItem Instance = new ResourceItem();

        Dictionary<string, Pool> pools = new Dictionary<string, Pool>();

        public void InitPool(string poolName, int size, PoolInflationType type)
        {
            // A second call for a known name changes nothing, not even its size.
            if (pools.ContainsKey(poolName))
            {
                return;
            }
            GameObject prefab = Resources.Load<GameObject>(poolName);
            if (prefab == null)
            {
                Debug.LogError("[ResourceItem] no prefab " + poolName);
                return;
            }
            Pool pool = new Pool { prefab = prefab, root = new GameObject("Pool_" + poolName).transform };
            pools.Add(poolName, pool);
            pool.Add(poolName, size);
        }

        public GameObject GetObjectFromPool(string poolName, bool autoActive, int autoCreate)
        {
            // An unknown name is created on demand only when autoCreate is positive; otherwise the
            // lookup below returns null.
            if (!pools.ContainsKey(poolName) && autoCreate > 0)
            {
                InitPool(poolName, autoCreate, PoolInflationType.DOUBLE);
            }
            Pool pool;
            if (!pools.TryGetValue(poolName, out pool))
            {
                return null;
            }
            // Max(1, made) still adds one object to a pool created with size 0; a pool that has
            // made 4 adds 4 more, reaching 8.
            if (pool.free.Count == 0)
            {
                // DOUBLE: as many again as the pool has made.
                pool.Add(poolName, Mathf.Max(1, pool.made));
            }
            // Stack order hands back the most recently returned object first.
            PoolObject po = pool.free.Pop();
            po.isPooled = false;
            po.gameObject.SetActive(autoActive);
            return po.gameObject;
        }

        public void ReturnObjectToPool(GameObject go)
        {
            PoolObject po = go.GetComponent<PoolObject>();
            Pool pool;
            if (po != null && pools.TryGetValue(po.poolName, out pool))
            {
                pool.Push(po);
            }
            else
            {
                // Objects without a PoolObject, or whose name has no pool here, are destroyed
                // instead of being kept.
                Object.Destroy(go);
            }
        }
    }
}
