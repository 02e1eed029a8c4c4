/*
 * Supplies two ready-made RigidbodyConstraints masks, each built by OR-ing Unity's flag values.
 */
using UnityEngine;

namespace EVRIVEX
{
    public class EVRIVEX_RigidbodyConstraints
    {
        /// <summary>
        /// 返回锁住刚体旋转及X、Y位置参数的组合
        /// </summary>
        public static RigidbodyConstraints PushLateRigidbodyConstraints()
        {
            // Only Z position is left out of the mask, so a body using it can move solely along
            // its Z axis.
            return RigidbodyConstraints.FreezeRotationZ | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionY;
        }

        /// <summary>
        /// 返回冻结刚体所有能动参数
        /// </summary>
        public static RigidbodyConstraints RigidbodyFreezeAll()
        {
            // FreezeRotation already covers all three rotation axes, so with the three position
            // flags added nothing can move.
            return RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotation;
        }

    }


}
