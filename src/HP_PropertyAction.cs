/*
 * Unity component that carries only data: an integer id and a string array.
 */
using UnityEngine;

public class HP_PropertyAction : MonoBehaviour
{
    public int id;
    public string[] ObjType;
}
