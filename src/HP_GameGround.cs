/*
 * Scrolls map pieces downward and wraps each piece that has passed the end height back to the
 * start position.
 */
using UnityEngine;
using GALDELIX;

public class HP_GameGround : MonoBehaviour
{
	public GameObject[] Map;
	public Vector3 EndSence;
	public Vector3 StartMountion;
	public float Speed = 0.5f;

	public void UpdateGround()
	{
		MoveScene(Map, EndSence, Speed);
	}

	public void MoveScene(GameObject[] scene, Vector3 endsence, float speed)
	{
		foreach(var s in scene)
		{
			float d = s.transform.localPosition.y - endsence.y; //计算与结束坐标的间隔
			if(d < 0)
			{
				// The overshoot d is kept, so a wrapped piece lands just as far below
				// StartMountion.
				s.transform.localPosition = StartMountion + new Vector3(0, d, 0);
			}
			s.transform.localPosition = Vector3.MoveTowards(s.transform.localPosition, new Vector3(0, -200, 0), Time.deltaTime * speed);
		}
	}
}
