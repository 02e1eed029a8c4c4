/*
 * Reports to Lua when a scroll position moves past its vertical ends. A y value below 0 sends
 * "bottom" and a y above 1 sends "top".
 */
using UnityEngine;

public class BY_ScrollViewListener : MonoBehaviour
{

    bool isCallChangeToBottom = false;
    bool isCallChangeToTop = false;

    public void OnVerticalValueChanged(Vector2 delta)
    {
        if (delta.y < 0)
        {
            // Each flag allows one notification per overshoot and is cleared once y is back in
            // range, so holding past an end does not repeat the call.
            if (!isCallChangeToBottom)
            {
                isCallChangeToBottom = true;
                GALDELIX.BY_NotificationToLua.OnScrollValueChanged("bottom", transform);
            }
        }
        else
        {
            isCallChangeToBottom = false;
        }

        if (delta.y > 1)
        {
            if (!isCallChangeToTop)
            {
                isCallChangeToTop = true;
                GALDELIX.BY_NotificationToLua.OnScrollValueChanged("top", transform);
            }
        }
        else
        {
            isCallChangeToTop = false;
        }
    }

    /// <summary>
    /// emoji表情编辑界面清除表情文本会滚动到底部调用此方法会刷新表情滚动列表
    /// 所以当界面退出时再次回到此界面时再调用此方法
    /// </summary>
    void OnDestroy()
    {
        isCallChangeToBottom = false;
        isCallChangeToTop = false;
    }
}
