/*
 * Multiplies the object's local x and y scale once, at Start, by Main.Scale, leaving z unchanged.
 */
using UnityEngine;

namespace LuaFramework
{
    /// <summary>
    /// 缩放至屏幕适配
    /// </summary>
    public class ScaleToScreen : MonoBehaviour
    {
        void Start()
        {
            Vector3 scale = transform.localScale;
            transform.localScale = new Vector3(scale.x * Main.Scale.x, scale.y * Main.Scale.y, scale.z);
        }
    }
}
