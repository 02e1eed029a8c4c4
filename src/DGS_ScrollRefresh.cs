/*
 * Connects a DGS_ScrollFlow's events to Lua functions. Start subscribes to MoveEnd, ClickEnd and
 * DragEnd, and each handler forwards to the Lua function given through the matching setter.
 * OnDestroy unsubscribes and disposes those functions, and the other public methods pass straight
 * through to the scroll flow.
 */
using UnityEngine;

using LuaInterface;

public class DGS_ScrollRefresh : MonoBehaviour
{

    public DGS_ScrollFlow _ScrollFlow;

    private LuaFunction _clickEndCallback;
    private LuaFunction _moveEndCallback;
    private LuaFunction _dragEndCallback;

    void Start()
    {
        _ScrollFlow.MoveEnd += new CallBack<DGS_ScrollFlowItem>(this.MoveEndCallback);
        _ScrollFlow.ClickEnd += new ClickCallBack<DGS_ScrollFlowItem>(this.ClickEndCallback);
        _ScrollFlow.DragEnd += new DragCallBack(this.DragEndCallback);
    }

    /// <summary>
    /// Forwards the item's tag and itemName. Nothing is called when no Lua function is set or the
    /// item is null.
    /// </summary>
    private void MoveEndCallback(DGS_ScrollFlowItem item)
    {
        if (_moveEndCallback != null)
        {
            if (item != null)
                _moveEndCallback.Call(item.tag, item.itemName);
        }
    }

    /// <summary>
    /// Only the tag is forwarded.
    /// </summary>
    private void ClickEndCallback(DGS_ScrollFlowItem item)
    {
        if (_clickEndCallback != null)
        {
            if (item != null)
                _clickEndCallback.Call(item.tag);
        }
    }

    private void DragEndCallback()
    {
        if (_dragEndCallback != null)
        {
            _dragEndCallback.Call();
        }
    }

    public void Clear()
    {
        _ScrollFlow.ClearItem();
    }

    public void Refresh()
    {
        _ScrollFlow.Refresh();
    }

    public void ToNext()
    {
        _ScrollFlow.ToNext();
    }

    public void ToBefore()
    {
        _ScrollFlow.ToBefore();
    }

    public void SetMoveEndCallback(LuaFunction callback)
    {
        _moveEndCallback = callback;
    }

    public void SetClickEndCallback(LuaFunction callback)
    {
        _clickEndCallback = callback;
    }

    public void SetDragEndCallback(LuaFunction callback)
    {
        _dragEndCallback = callback;
    }

    void OnDestroy()
    {
        // Removing with new delegate instances works because delegates compare equal when their
        // target and method match.
        _ScrollFlow.MoveEnd -= new CallBack<DGS_ScrollFlowItem>(this.MoveEndCallback);
        _ScrollFlow.ClickEnd -= new ClickCallBack<DGS_ScrollFlowItem>(this.ClickEndCallback);
        _ScrollFlow.DragEnd -= new DragCallBack(this.DragEndCallback);
        if (_moveEndCallback != null)
        {
            _moveEndCallback.Dispose(true);
        }
        if (_clickEndCallback != null)
        {
            _clickEndCallback.Dispose(true);
        }
        if (_dragEndCallback != null)
        {
            _dragEndCallback.Dispose(true);
        }
    }
}
