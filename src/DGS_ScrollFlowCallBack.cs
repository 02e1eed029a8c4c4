/// <summary>
/// Callback shapes for scroll-flow events: one item argument, or none.
/// </summary>
public delegate void CallBack<T>(T item);

public delegate void ClickCallBack<T>(T item);

public delegate void DragCallBack();
