/*
 * Draws a jagged line between two transforms every frame by midpoint displacement: the segment is
 * split in two recursively, each midpoint is jittered on every axis, and the displacement halves
 * per level until it drops below detail. SetLineVertex sets the ends and starts the drawing.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// _BY_Script : Lightning
/// </summary>
public class BY_CreateLightning : MonoBehaviour {
	public Transform startPos;
	public Transform endPos;
	public bool isStartRend = false;
	public float intervalTime  = 0.1f;
	public float detail = 2.0f;
	public float lightningWarp = 5.0f;
	LineRenderer lineRenderer;
	List<Vector3> rendererPosList;
	private float time;

	void Awake()
	{
		lineRenderer = this.gameObject.GetComponent<LineRenderer>();
		lineRenderer.useWorldSpace = true;
		rendererPosList = new List<Vector3>();
		isStartRend = false;
	}

	// Update is called once per frame
	void Update () 
	{
		if (isStartRend) 
		{
			time = 0;
			rendererPosList.Clear();
			CollectLinPos (startPos.position,endPos.position,lightningWarp);
			// Leaves of the recursion add only their start point, so the end point is appended
			// here.
			rendererPosList.Add(endPos.position);
			lineRenderer.SetVertexCount(rendererPosList.Count);
			for (int i = 0;i < rendererPosList.Count;i++) {
				lineRenderer.SetPosition (i, rendererPosList [i]);
			}
		}
	}

	void CollectLinPos(Vector3 startPos,Vector3 destPos,float displace)
	{
		// Example: lightningWarp 5 and detail 2 split at 5 and 2.5 and stop at 1.25, giving 4
		// points plus the end, 5 vertices.
		if(displace < this.detail)
		{
			rendererPosList.Add(startPos);
		}else
		{
			float MidX=(startPos.x+destPos.x)/2;
			float MidY=(startPos.y+destPos.y)/2;
			float MidZ=(startPos.z+destPos.z)/2;
			// The offset lies between minus and plus half of displace.
			MidX += (UnityEngine.Random.value-0.5f)*displace;
			MidY += (UnityEngine.Random.value-0.5f)*displace;
			MidZ += (UnityEngine.Random.value-0.5f)*displace;
			Vector3 midPos = new Vector3(MidX,MidY,MidZ);
			CollectLinPos(startPos,midPos,displace/2);
			CollectLinPos(midPos,destPos,displace/2);
		}
	}

	public void SetLineVertex(Transform start,Transform end)
	{
		startPos= start;
		endPos = end;
		isStartRend = true;
	}
}
