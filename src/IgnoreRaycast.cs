/*
 * Reports every point as invalid, so raycasts pass through the attached UI element.
 */
using UnityEngine;

public class IgnoreRaycast : MonoBehaviour,ICanvasRaycastFilter {
    public bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
    {
        return false;
    }
}
