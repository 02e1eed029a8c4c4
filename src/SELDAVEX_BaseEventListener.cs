/*
 * Forwards pointer events on a UI object to a stored Lua function. Each derived component
 * implements one pointer or drag interface and hands the event to OnFunc, which calls the function
 * with this transform and the event data. The base class holds the function and disposes it when
 * the component is destroyed. The click variant drops clicks that end a drag or land on a disabled
 * or non-interactable Selectable. The move variant drags the object in world space before
 * notifying Lua.
 */
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;


// 方式二：回调通知lua端
// 扉奥UGUI物体上的点击信号转成Lua回调
public class SELDAVEX_BaseEventListener : MonoBehaviour
{
    /// <summary>
    /// One Lua function per listener. Setting it again through SELDAVEX_PointerEventListener replaces
    /// it without disposing the old one.
    /// </summary>
    public LuaFunction func;// 注册的lua函数

    #region function

    /// <summary>
    /// Shared entry point for every derived handler; it does nothing until func is assigned, and
    /// Lua receives the transform first, then the event data.
    /// </summary>
    public void OnFunc(PointerEventData eventData)
    {
        if (func != null)
        {
            func.Call(transform, eventData);
        }
    }
    #endregion

    #region unity

    void OnDestroy()
    {
        if (func != null)
        {
            // Disposing with true when the component is destroyed releases the Lua-side reference
            // together with the component.
            func.Dispose(true);
        }
    }
    #endregion
}

public class SELDAVEX_OnClickFunc : SELDAVEX_BaseEventListener, IPointerClickHandler
{
    #region field
    /*遇到一个bug,OnPointerClick不兼容UI disable、interactable不好用，需要手动处理，下面方法不兼容拖拽*/
    private Selectable selectable = null;
    #endregion
    #region unity
    void Awake()
    {
        // Cached once; when the object has no Selectable this stays null, and every non-drag click
        // is forwarded.
        selectable = GetComponent<Selectable>();
    }
    #endregion
    #region IPointerClickHandler

    public void OnPointerClick(PointerEventData eventData)
    {
        // A click reported at the end of a drag is dropped, so dragging the object does not also
        // fire the click callback.
        if (!eventData.dragging)
        {
            if (selectable == null || (selectable.enabled && selectable.interactable))
            {
                OnFunc(eventData);
            }
        }
    }
    #endregion
}

public class SELDAVEX_OnDownFunc : SELDAVEX_BaseEventListener, IPointerDownHandler
{
    public void OnPointerDown(PointerEventData eventData)
    {
        OnFunc(eventData);
    }
}

public class SELDAVEX_OnUpFunc : SELDAVEX_BaseEventListener, IPointerUpHandler
{
    public void OnPointerUp(PointerEventData eventData)
    {
        OnFunc(eventData);
    }
}

public class SELDAVEX_OnDragFunc : SELDAVEX_BaseEventListener, IDragHandler
{
    #region IDragHandler
    public void OnDrag(PointerEventData eventData)
    {
        OnFunc(eventData);
    }
    #endregion
}

public class SELDAVEX_OnBeginDragFunc : SELDAVEX_BaseEventListener, IBeginDragHandler, IDragHandler
{
    public void OnBeginDrag(PointerEventData eventData)
    {
        OnFunc(eventData);
    }
    /// <summary>
    /// UGUI only starts a drag on an object that has an IDragHandler, so this empty handler is what
    /// lets OnBeginDrag be delivered.
    /// </summary>
    public void OnDrag(PointerEventData eventData)
    {

    }
}

public class SELDAVEX_OnEndDragFunc : SELDAVEX_BaseEventListener, IEndDragHandler
{
    public void OnEndDrag(PointerEventData eventData)
    {
        OnFunc(eventData);
    }
}
public class SELDAVEX_OnMoveFunc : SELDAVEX_BaseEventListener, IDragHandler
{
    public void OnDrag(PointerEventData eventData)
    {
        // Keeps the object's current depth from the press camera, so both screen points below are
        // projected back onto the object's own depth plane.
        float depth = eventData.pressEventCamera.WorldToScreenPoint(transform.position).z;
        // The previous pointer position is rebuilt from this frame's delta; e.g. position
        // (200,150) with delta (10,-5) gives (190,155).
        Vector2 prev = eventData.position - eventData.delta;
        Vector3 start = eventData.pressEventCamera.ScreenToWorldPoint(new Vector3(prev.x, prev.y, depth));
        Vector3 end = eventData.pressEventCamera.ScreenToWorldPoint(new Vector3(eventData.position.x, eventData.position.y, depth));
        // Adding the world-space difference, rather than moving to end, keeps the offset between
        // the pointer and the object's pivot.
        transform.position = transform.position + (end - start);
        // Lua is called after the move, so it sees the updated position.
        OnFunc(eventData);
    }
}
