/*
 * Marks a collidable object with a weapon id, a multiple, its own Collider and a Lua table; Clear
 * drops the Lua table reference.
 */
using LuaInterface;
using UnityEngine;

/// <summary>
/// 碰撞物体
/// </summary>
public class DGS_DCollisionController : MonoBehaviour
{
    public int weaponID;
    public int multiple;
    public Collider collider;
    public LuaTable luaObject;

    void Awake()
    {
        collider = gameObject.GetComponent<Collider>();
    }

    void Start()
    {

    }

    public void Clear()
    {
        if (this.luaObject != null)
        {
            this.luaObject = null;
        }
    }
}
