/*
 * Forces a sorting order onto this object. In UI mode it makes sure a Canvas and a
 * GraphicRaycaster exist and gives the Canvas its own order. Otherwise it sets the order on every
 * Renderer beneath it.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// UIDepth.
/// 控制Prefab中UI的深度，显示在场景的最上层
/// </summary>
public class SELDAVEX_UIDepth : MonoBehaviour
{

	public int order = 0;



	public Canvas canvas;

	public GraphicRaycaster graphicRaycaster;

	public bool isUI = true;

	void Start () 
	{
		if(isUI)
		{
			canvas = GetComponent<Canvas>();
            if ((UnityEngine.Object) canvas == (UnityEngine.Object) null)
            {
                canvas = gameObject.AddComponent<Canvas>();
            }

            // Without overrideSorting a nested Canvas keeps its parent's order and sortingOrder
            // has no effect.
            canvas.overrideSorting = true;

			canvas.sortingOrder = order;

			graphicRaycaster = GetComponent<GraphicRaycaster>();

			if ((UnityEngine.Object)graphicRaycaster == null)
			{
				graphicRaycaster = gameObject.AddComponent<GraphicRaycaster>();
			}
			
		}else
		{
			//for 3d object
			Renderer[] renders = GetComponentsInChildren<Renderer>();

			foreach(Renderer r in renders)
			{
				r.sortingOrder = order;
			}
		}
	}
}
