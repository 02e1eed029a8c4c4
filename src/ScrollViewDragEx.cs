/*
 * Forwards a drag to the normal scroll handling only when the pointer's current raycast hit is a
 * Graphic inside this view.
 */
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class ScrollViewDragEx : ScrollRect {
	public override void OnDrag(PointerEventData eventData)
	{
		Graphic[] mgs = this.GetComponentsInChildren<Graphic>();
		foreach(Graphic mg in mgs)
		{
			if(mg.gameObject == eventData.pointerCurrentRaycast.gameObject)
			{
				base.OnDrag (eventData);
				break;
			}
		}
	}
}
