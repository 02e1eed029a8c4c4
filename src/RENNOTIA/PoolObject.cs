/*
 * Data-only component holding a pool name and a flag for whether the object is pooled; it is
 * hidden from the component menu.
 */
using UnityEngine;

namespace RENNOTIA
{
    [AddComponentMenu("")]
    [DisallowMultipleComponent]
    public class PoolObject : MonoBehaviour
    {
        public string poolName;
        public bool isPooled;
    }
}
