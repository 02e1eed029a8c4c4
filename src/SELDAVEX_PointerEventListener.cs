/*
 * Gives Lua write-only properties that attach pointer callbacks. Each setter finds or adds the
 * matching SELDAVEX_BaseEventListener subclass on this GameObject and stores the function on it.
 * Setting a property again reuses that component and replaces its function; setting null leaves
 * the component in place with no callback.
 */
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

// Lua与UI交互的脚本
public class SELDAVEX_PointerEventListener : MonoBehaviour
{
    #region function
    void SetEventListener<T>(LuaFunction func) where T : SELDAVEX_BaseEventListener
    {
        // GetComponent returns an existing instance of that exact type, so this path keeps at most
        // one listener of each kind per object.
        T component = (T)gameObject.GetComponent<T>();
        if (component == null)
        {
            component = (T)gameObject.AddComponent<T>();
        }
        component.func = func;
    }
    #endregion
    #region 属性
    public LuaFunction onClick
    {
        set
        {
            SetEventListener<SELDAVEX_OnClickFunc>(value);
        }
    }
    public LuaFunction onDown
    {
        set
        {
            SetEventListener<SELDAVEX_OnDownFunc>(value);
        }
    }
    public LuaFunction onUp
    {
        set
        {
            SetEventListener<SELDAVEX_OnUpFunc>(value);
        }
    }
    public LuaFunction onDrag
    {
        set
        {
            SetEventListener<SELDAVEX_OnDragFunc>(value);
        }
    }
    public LuaFunction onBeginDrag
    {
        set
        {
            SetEventListener<SELDAVEX_OnBeginDragFunc>(value);
        }
    }
    public LuaFunction onEndDrag
    {
        set
        {
            SetEventListener<SELDAVEX_OnEndDragFunc>(value);
        }
    }
    public LuaFunction onMove
    {
        set
        {
            SetEventListener<SELDAVEX_OnMoveFunc>(value);
        }
    }
    #endregion

}
