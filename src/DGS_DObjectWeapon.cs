/*
 * Passes a weapon's trigger contacts to Lua, choosing by the global IsCallbackLocal flag between
 * the luaObject table's OnTriggerEnter and a static notification delegate, and lets Lua switch the
 * weapon's collider on and off. Collider and Rigidbody come from inspector references, or from
 * this GameObject in Awake when those are unset.
 */
using DGS_GlobalMgr = SELDAVEX_GlobalMgr;
using DGS_NotificationToLua = SELDAVEX_NotificationToLua;
using UnityEngine;
using LuaInterface;

public class DGS_DObjectWeapon : MonoBehaviour
{
    public int uid;
    public int id;
    public Collider collider;
    public Rigidbody rigidbody;
    public LuaTable luaObject;
    private LuaFunction m_onTriggerEnterfunc;

    void Awake()
    {
        if (null == collider)
        {
            collider = GetComponent<Collider>();
        }

        if (null == rigidbody)
        {
            rigidbody = GetComponent<Rigidbody>();
        }
    }

    // Use this for initialization
    void Start()
    {
    }

    /// <summary>
    /// Unlike the monster, this passes only the other object's layer and does not require a
    /// DGS_DCollisionController on it.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        if (null == luaObject)
        {
            return;
        }

        if (DGS_GlobalMgr.Instance.IsCallbackLocal)
        {
            m_onTriggerEnterfunc = luaObject.GetLuaFunction("OnTriggerEnter");
            if (null != m_onTriggerEnterfunc)
            {
                m_onTriggerEnterfunc.Call(luaObject, other.gameObject.layer);
                m_onTriggerEnterfunc.Dispose();
            }
        }
        else
        {
            if (null != DGS_NotificationToLua.OnWeaponTriggerEnterCallback)
            {
                DGS_NotificationToLua.OnWeaponTriggerEnterCallback(luaObject, other.gameObject.layer);
            }
        }
    }

    public void EnableCollider()
    {
        if(null != collider)
        {
            collider.enabled = true;
        }
    }

    /// <summary>
    /// A disabled collider raises no further OnTriggerEnter calls until EnableCollider is called.
    /// </summary>
    public void DisableCollider()
    {
        if(null != collider)
        {
            collider.enabled = false;
        }
    }

    /// <summary>
    /// Later contacts are ignored until luaObject is set again.
    /// </summary>
    public void Clear()
    {
        if (null != luaObject)
        {
            luaObject = null;
        }
    }
}
