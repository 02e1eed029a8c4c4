/*
 * Strategies that fill a scroll cell for an index, either by sending it the index or by sending
 * the matching array element. Also holds a prefab source that takes cells from a named pool.
 */
using UnityEngine;

namespace UnityEngine.UI
{
    public abstract class LoopScrollDataSource
    {
        public abstract void ProvideData(Transform transform, int idx);
    }

    public class LoopScrollSendIndexSource : LoopScrollDataSource
    {
        LoopScrollSendIndexSource() { }
        public static readonly LoopScrollSendIndexSource Instance = new LoopScrollSendIndexSource();

        public override void ProvideData(Transform transform, int idx)
        {
            // Cells need a ScrollCellIndex method; SendMessage logs an error when no component
            // receives it.
            transform.SendMessage("ScrollCellIndex", idx);
        }
    }

    public class LoopScrollArraySource<T> : LoopScrollDataSource
    {
        T[] objectsToFill;
        public LoopScrollArraySource(T[] objectsToFill)
        {
            this.objectsToFill = objectsToFill;
        }

        public override void ProvideData(Transform transform, int idx)
        {
            // idx must lie inside the array; an index past its end throws.
            transform.SendMessage("ScrollCellContent", objectsToFill[idx]);
        }
    }

    [System.Serializable]
    public class LoopScrollPrefabSource
    {
        public string prefabName;
        bool inited = false;
        public int poolSize = 5;
        public virtual GameObject GetObject()
        {
            // The pool is created on the first request, with poolSize objects and doubling growth.
            if (!inited)
            {
                RENNOTIA.ResourceItem.Instance.InitPool(prefabName, poolSize, RENNOTIA.PoolInflationType.DOUBLE);
                inited = true;
            }
            return RENNOTIA.ResourceItem.Instance.GetObjectFromPool(prefabName, true, 0);
        }
    }
}
