using UnityEngine;

namespace GALDELIX
{
    public class TouchTriggerUtility
    {
        /// <summary>
        /// Only the delegate type is declared here, and the class holds no state.
        /// </summary>
        public delegate void VoidDelegate(GameObject go);
    }
}
