/*
 * Puts this object on the screen-collide layer and tells the fish that owns a colliding child when
 * it enters or leaves this trigger area.
 */
using UnityEngine;
using GALDELIX;

/// <summary>
/// _BY_Script : CheckInScreen
/// </summary>
public class BY_CheckInScreen : MonoBehaviour {
	
	void Awake () 
	{
		gameObject.layer = BY_UnityToLua.screenCollideLayer;
	}

	void OnTriggerEnter(Collider hit)
	{
		BY_FishAction fishAction = hit.transform.parent.GetComponent<BY_FishAction>();
		fishAction.InScreen ();
	}

	void OnTriggerExit(Collider hit)
	{
		BY_FishAction fishAction = hit.transform.parent.GetComponent<BY_FishAction>();
		fishAction.OutScreen ();
	}
}
