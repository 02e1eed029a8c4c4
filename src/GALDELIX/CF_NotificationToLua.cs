/*
 * Static delegate slots that other code assigns to receive collision, blade-hit, combo and
 * fruit-miss events from the CF components, which check each slot for null before calling it.
 */
using UnityEngine;

namespace GALDELIX {
    public class CF_NotificationToLua {
        public delegate void DelegateOnCollisionBlenderEnter(GameObject obj);
        public delegate void DelegateOnCollisionBlenderExit(GameObject obj);

        public static DelegateOnCollisionBlenderEnter OnCollisionBlenderEnter = null;
        public static DelegateOnCollisionBlenderExit OnCollisionBlenderExit = null;


        public delegate void DelegateOnCombo(int var1);
        /// <summary>
        /// The two floats are the hit object's z rotation and the swipe angle in degrees, both
        /// computed by CF_KniefTrigger.
        /// </summary>
        public delegate void DelegateOnTriggerEnter2D(GameObject obj, float var2, float var3);
        public delegate void DelegateOnTriggerStay2D(GameObject obj, float var2, float var3);
        public delegate void DelegateOnFruitMiss(string var1, GameObject obj);

        public static DelegateOnCombo OnCombo = null;
        public static DelegateOnTriggerEnter2D OnTriggerEnter2D = null;
        public static DelegateOnTriggerStay2D OnTriggerStay2D = null;
        public static DelegateOnFruitMiss OnFruitMiss = null;
    }
}
