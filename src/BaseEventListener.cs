/*
 * Forwards pointer events from the Unity event system to a Lua function. Each subclass implements
 * one handler interface and calls the shared OnFunc, which passes the listener's transform and the
 * event data to the assigned function. With no function set, events still arrive but are ignored.
 */
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;

public class BaseEventListener : MonoBehaviour
{
    public LuaFunction func;

    public void OnFunc(PointerEventData eventData)
    {
        if (func != null)
        {
            func.Call(transform, eventData);
        }
    }
}

public class OnClickFunc : BaseEventListener, IPointerClickHandler
{
    private UnityEngine.UI.Selectable selectable;
    void Awake()
    {
        selectable = GetComponent<UnityEngine.UI.Selectable>();
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        if (!eventData.dragging)
        {
            // Clicks that end a drag are dropped, as are clicks on an object whose Selectable is
            // disabled or not interactable. Objects without a Selectable always pass.
            if (selectable == null || (selectable.enabled && selectable.interactable))
            {
                OnFunc(eventData);
            }
        }
    }
}

public class OnDownFunc : BaseEventListener, IPointerDownHandler
{
    public void OnPointerDown(PointerEventData eventData)
    {
        OnFunc(eventData);
    }
}

public class OnUpFunc : BaseEventListener, IPointerUpHandler
{
    public void OnPointerUp(PointerEventData eventData)
    {
        OnFunc(eventData);
    }
}

public class OnDragFunc : BaseEventListener, IDragHandler
{
    public void OnDrag(PointerEventData eventData)
    {
        OnFunc(eventData);
    }
}

public class OnBeginDragFunc : BaseEventListener, IBeginDragHandler, IDragHandler
{
    public void OnBeginDrag(PointerEventData eventData)
    {
        OnFunc(eventData);
    }

    /// <summary>
    /// The event system picks the object that receives begin-drag by looking for a drag handler.
    /// This empty handler lets the component start drags without reacting to each move.
    /// </summary>
    public void OnDrag(PointerEventData eventData)
    {

    }
}

public class OnEndDragFunc : BaseEventListener, IEndDragHandler
{
    public void OnEndDrag(PointerEventData eventData)
    {
        OnFunc(eventData);
    }
}

public class OnMoveFunc : BaseEventListener, IDragHandler
{
    public void OnDrag(PointerEventData eventData)
    {
        // The object's distance from the press camera is used as depth for both conversions, so
        // the object moves in the plane through itself. Example: at depth 10, the screen points
        // (100,50) and (110,50) map to two world points, and their difference is added to the
        // position.
        float depth = eventData.pressEventCamera.WorldToScreenPoint(transform.position).z;
        var prev = eventData.position - eventData.delta;
        var before = eventData.pressEventCamera.ScreenToWorldPoint(new Vector3(prev.x, prev.y, depth));
        var after = eventData.pressEventCamera.ScreenToWorldPoint(new Vector3(eventData.position.x, eventData.position.y, depth));
        transform.position += after - before;
        OnFunc(eventData);
    }
}
