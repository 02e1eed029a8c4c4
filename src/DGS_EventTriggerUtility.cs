/*
 * Declares a delegate type that takes pointer event data and returns nothing.
 */
using UnityEngine.EventSystems;

public class DGS_EventTriggerUtility
{
    public delegate void VoidDelegate(PointerEventData eventData);
}
