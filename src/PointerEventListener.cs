/*
 * Lets Lua attach handlers through write-only properties. Each setter finds or adds the listener
 * component for that event type and sets its function.
 */
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;

public class PointerEventListener : MonoBehaviour
{
    void SetEventListener<T>(LuaFunction func) where T : BaseEventListener
    {
        T listener = gameObject.GetComponent<T>();
        if (listener == null)
        {
            listener = gameObject.AddComponent<T>();
        }
        // Setting a function again replaces it rather than adding a second one. Null leaves the
        // component in place but silent, because OnFunc skips a null function.
        listener.func = func;
    }

    public LuaFunction onClick { set { SetEventListener<OnClickFunc>(value); } }

    public LuaFunction onDown { set { SetEventListener<OnDownFunc>(value); } }

    public LuaFunction onUp { set { SetEventListener<OnUpFunc>(value); } }

    public LuaFunction onDrag { set { SetEventListener<OnDragFunc>(value); } }

    public LuaFunction onBeginDrag { set { SetEventListener<OnBeginDragFunc>(value); } }

    public LuaFunction onEndDrag { set { SetEventListener<OnEndDragFunc>(value); } }

    public LuaFunction onMove { set { SetEventListener<OnMoveFunc>(value); } }
}
