/*
 * Holds the flag that HP_PlayerMove reads each frame to decide whether drag input moves the plane.
 */
using UnityEngine;

public class HP_PlaneBaseAction : MonoBehaviour
{
    public bool ControllInput;
}
