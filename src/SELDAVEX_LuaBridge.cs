/*
 * Attaches a Lua object to a GameObject and forwards Unity physics callbacks to it. Awake caches
 * the renderer found by GetComponentInChildren, the character controller, the animator and,
 * through the animator's controller, its animation clips. Each trigger or collision callback looks
 * up the like-named function on luaObject, calls it with the table and the other GameObject, and
 * disposes the handle right away. Clear drops the table reference, so later callbacks return
 * early.
 */
using LuaInterface;
using UnityEngine;

//    lua脚本所挂载到的对象上, 主要是提供与lua交互的内容
public class SELDAVEX_LuaBridge : MonoBehaviour
{
    #region common
    /// <summary>
    /// Neither uid nor id is read or written by this class itself.
    /// </summary>
    public int uid;// lua中使用
    public int id;// lua中使用
    /// <summary>
    /// While this is null every physics callback returns at once, so events only reach Lua while a
    /// table is attached.
    /// </summary>
    public LuaTable luaObject; // lua中对象的引用
    public string luaName; // lua中对象的名称
    #endregion

    #region Component
    /// <summary>
    /// These hold a handle only for the length of one call; each callback overwrites and disposes
    /// its field, so no function is kept alive between events.
    /// </summary>
    private LuaFunction m_onTriggerEnterFunc = null;
    private LuaFunction m_onTriggerStayFunc = null;
    private LuaFunction m_onTriggerExitFunc = null;
    private LuaFunction m_onCollisionEnterFunc = null;
    private LuaFunction m_onCollisionStayFunc = null;
    private LuaFunction m_onCollisionExitFunc = null;

    #endregion

    #region 属性
    // 渲染组件
    public new Renderer renderer;
    // 控制器
    public CharacterController charCtrl;
    // 动画
    public Animator animator;
    // 动画控制器
    public RuntimeAnimatorController runtimeAnimatorCtrl;
    // 动画控制器片段（巨坑，只有animator才能获取到animationClips，animatorController是空的）
    public AnimationClip[] animationClips = null;
    #endregion

    #region mono
    void Awake()
    {
        // 渲染
        renderer = GetComponentInChildren<Renderer>();
        // 控制器
        charCtrl = GetComponent<CharacterController>();
        // 动画
        animator = GetComponent<Animator>();

        // 获取动画控制器
        if (animator != null)
        {
            // Only read when an Animator exists; otherwise runtimeAnimatorCtrl and animationClips
            // keep their defaults.
            runtimeAnimatorCtrl = animator.runtimeAnimatorController;
        }
        // 获取动画片段
        if (runtimeAnimatorCtrl != null)
        {
            // Clips come from the runtime controller, so an Animator with no controller leaves
            // animationClips null.
            animationClips = runtimeAnimatorCtrl.animationClips;
        }




    }
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnTriggerEnter(Collider other)
    {
        if (luaObject == null)
        {
            return;
        }
        // Looked up on every event instead of cached, so a function added to or removed from the
        // table takes effect on the next callback; for Stay events this lookup runs every physics
        // step.
        m_onTriggerEnterFunc = luaObject.GetLuaFunction("OnTriggerEnter");
        if (m_onTriggerEnterFunc != null)
        {
            m_onTriggerEnterFunc.Call(luaObject, other.gameObject);
            // Disposing after the call releases the handle this lookup produced.
            m_onTriggerEnterFunc.Dispose();
        }
    }

    void OnTriggerStay(Collider other)
    {
        if (luaObject == null)
        {
            return;
        }
        m_onTriggerStayFunc = luaObject.GetLuaFunction("OnTriggerStay");
        if (m_onTriggerStayFunc != null)
        {
            m_onTriggerStayFunc.Call(luaObject, other.gameObject);
            m_onTriggerStayFunc.Dispose();
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (luaObject == null)
        {
            return;
        }
        m_onTriggerExitFunc = luaObject.GetLuaFunction("OnTriggerExit");
        if (m_onTriggerExitFunc != null)
        {
            m_onTriggerExitFunc.Call(luaObject, other.gameObject);
            m_onTriggerExitFunc.Dispose();
        }
    }

    void OnCollisionEnter(Collision collision)
    {
        if (luaObject == null)
        {
            return;
        }
        m_onCollisionEnterFunc = luaObject.GetLuaFunction("OnCollisionEnter");
        if (m_onCollisionEnterFunc != null)
        {
            // Collision callbacks pass collision.gameObject, the other object, just as trigger
            // callbacks pass other.gameObject.
            m_onCollisionEnterFunc.Call(luaObject, collision.gameObject);
            m_onCollisionEnterFunc.Dispose();
        }
    }

    void OnCollisionStay(Collision collision)
    {
        if (luaObject == null)
        {
            return;
        }
        m_onCollisionStayFunc = luaObject.GetLuaFunction("OnCollisionStay");
        if (m_onCollisionStayFunc != null)
        {
            m_onCollisionStayFunc.Call(luaObject, collision.gameObject);
            m_onCollisionStayFunc.Dispose();
        }
    }

    void OnCollisionExit(Collision collision)
    {
        if (luaObject == null)
        {
            return;
        }
        m_onCollisionExitFunc = luaObject.GetLuaFunction("OnCollisionExit");
        if (m_onCollisionExitFunc != null)
        {
            m_onCollisionExitFunc.Call(luaObject, collision.gameObject);
            m_onCollisionExitFunc.Dispose();
        }
    }
    #endregion

    // 对应怪物管理器的destroy方法
    public void Clear()
    {
        // Only the reference is dropped; the Lua table itself is not disposed here.
        if (luaObject != null)
        {
            luaObject = null;
        }
    }

}
