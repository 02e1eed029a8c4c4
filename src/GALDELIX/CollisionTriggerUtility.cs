/*
 * Declares only a delegate type taking two GameObjects and returning nothing.
 */
using UnityEngine;

namespace GALDELIX
{
    public class CollisionTriggerUtility
    {
        public delegate void VoidDelegate(GameObject go, GameObject other);
    }
}
