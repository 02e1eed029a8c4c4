using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// 带有富本文事件的UI回调事件类
/// </summary>
public class BELBENEX_RichTextDelegateUtil
{
    /// <summary>
    /// Text相关的回调
    /// </summary>
    /// <param name="go"></param>
    /// <param name="eventData"></param>
    public delegate void VoidDelegate(GameObject go, PointerEventData eventData = null);
    /// <summary>
    /// 传输字符串的回调
    /// </summary>
    /// <param name="arg"></param>
    public delegate void StringDelegate(string arg);
}
