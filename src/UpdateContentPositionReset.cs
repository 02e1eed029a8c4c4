/*
 * Each frame, sets the content's pivot to its top edge when it is taller than its parent rect, and
 * otherwise centers it.
 */
using UnityEngine;


public class UpdateContentPositionReset : MonoBehaviour {

	public UpdateContentPositionReset()
	{
	}

	void Update () {
	
		RectTransform content = this.GetComponent<RectTransform>();
		RectTransform chatPanelRectTran = content.parent.GetComponent<RectTransform>();

		if (content.rect.height > chatPanelRectTran.rect.height) {
			content.pivot = new Vector2(0.5f , 1);
		} else {
			content.pivot = new Vector3(0.5f , 0.5f);
		}
	}
}
