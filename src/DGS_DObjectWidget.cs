/*
 * Passes a widget's trigger contacts to its Lua table's OnTriggerEnter, along with the other
 * object's layer and its DGS_DCollisionController table; there is no notification-delegate path
 * here. Awake always overwrites collider and rigidbody with the components found on this
 * GameObject.
 */
using UnityEngine;
using LuaInterface;

public class DGS_DObjectWidget : MonoBehaviour
{
    public Collider collider;
    public Rigidbody rigidbody;
    public LuaTable luaObject;
    private LuaFunction m_onTriggerEnterfunc;
    private DGS_DCollisionController m_dCollisionCtrl;

    void Awake()
    {
        collider = GetComponent<Collider>();
        rigidbody = GetComponent<Rigidbody>();
    }

    // Use this for initialization
    void Start()
    {
    }

    void OnTriggerEnter(Collider other)
    {
        if (null == luaObject)
        {
            return;
        }

        // The contact is dropped when the table has no OnTriggerEnter or the other object has no
        // DGS_DCollisionController.
        m_onTriggerEnterfunc = luaObject.GetLuaFunction("OnTriggerEnter");
        if (null != m_onTriggerEnterfunc)
        {
            m_dCollisionCtrl = other.GetComponent<DGS_DCollisionController>();
            if (null != m_dCollisionCtrl)
            {
                m_onTriggerEnterfunc.Call(luaObject, other.gameObject.layer, m_dCollisionCtrl.luaObject);
            }
        }
    }

    public void EnableCollider()
    {
        if (null != collider)
        {
            collider.enabled = true;
        }
    }

    public void DisableCollider()
    {
        if (null != collider)
        {
            collider.enabled = false;
        }
    }

    public void Clear()
    {
        if (null != luaObject)
        {
            luaObject = null;
        }
    }
}
