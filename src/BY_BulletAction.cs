/*
 * Moves a bullet along its local up axis each frame and handles the screen edges by mode: a bullet
 * locked onto a fish turns toward it every interval seconds and is reported through
 * BY_NotificationToLua.DestroyBullet at an edge; an ordinary bullet bounces by mirroring its z
 * rotation and is clamped inside; a through bullet is reported destroyed at an edge. The static
 * boundyPos is shared by all bullets, so InitBoundyPos must run before any Update. A trigger hit
 * on a fish calls Hurt and reports the hit with the fish id and position.
 */
using UnityEngine;
using System.Collections;
using GALDELIX;
using System;

/// <summary>
/// _BY_Script : BulletAction
/// </summary>
public class BY_BulletAction : MonoBehaviour {
	public enum BulletType 
	{
		ordinary = 0,
		through
	}
	/// <summary>
	/// Top-right corner of the screen in world space; the edge checks use its negation as the lower
	/// bound, so the play area is taken as centred on the world origin.
	/// </summary>
	private static Vector3 boundyPos;

	public BulletType bulletType;
	public Transform LockFish 
	{
		set {
			lockFish = value;
			if (lockFish) {
				// The locked transform is a child of the fish, so BY_FishAction is read from its
				// parent.
				lockFishAction = lockFish.parent.GetComponent<BY_FishAction> ();
				StartCoroutine ("FollowFish");
			}
		}
	}

	private Transform lockFish;
	private BY_FishAction lockFishAction;

	public float speed;
	public float interval;

	/// <summary>
	/// These values overwrite whatever was set on the public fields before Awake.
	/// </summary>
	void Awake() 
	{
		speed = 30f;
		interval = 0.1f;
	}

	public static void InitBoundyPos()
	{
		Camera cam = GameObject.Find ("GameCamera").GetComponent<Camera> ();
		boundyPos = cam.ScreenToWorldPoint(new Vector3(Screen.width, Screen.height, 0));
	}

	/// <summary>
	/// Signed angle: positive when 'to' lies counterclockwise of 'from'. Example: from up to
	/// (-1,0,0) gives a cross product z of 1, so +90, and a z rotation of 90 turns up into that
	/// direction.
	/// </summary>
	private float Angle360(Vector3 from,Vector3 to)
	{
		if(Vector3.Cross(from,to).z > 0)	
			return Vector3.Angle(from,to);
		else
			return -Vector3.Angle(from,to);
	}

	IEnumerator FollowFish()
	{
		while(true)
		{
			yield return new WaitForSeconds (interval);
			if(!lockFishAction.isDie)
			{
                Vector3 aim = lockFishAction.transform.position;
                // Flattens the target onto the bullet's z so the angle is measured only in the xy
                // plane.
                aim.z = transform.position.z;
				float angle = Angle360 (Vector3.up, aim-transform.position);
				transform.localEulerAngles = new Vector3 (0, 0, angle);
			}
			else
				StopCoroutine ("FollowFish");
		}
	}

	void Update() 
	{
		// A locked bullet never bounces; leaving the area reports it with true, against false for
		// a through bullet.
		if(lockFish)
		{
			if(transform.position.x<=-boundyPos.x || transform.position.x>=boundyPos.x
			   || transform.position.y<=-boundyPos.y || transform.position.y>=boundyPos.y)
				BY_NotificationToLua.DestroyBullet.Invoke (transform.name, true);
		}
		else if(bulletType == BulletType.ordinary)
		{
			// Hitting a side edge mirrors the horizontal heading: z rotation 30 becomes 330.
			if(transform.position.x<=-boundyPos.x || transform.position.x>=boundyPos.x)
				transform.localEulerAngles = new Vector3(0, 0, 360-transform.localEulerAngles.z);

			// Hitting the top or bottom mirrors the vertical heading: 30 becomes 150.
			if(transform.position.y<=-boundyPos.y || transform.position.y>=boundyPos.y)
				transform.localEulerAngles = new Vector3(0, 0, 180-transform.localEulerAngles.z);

			// Clamping pulls the bullet back inside so the bounce is not repeated next frame; it
			// also forces z to 0.
			transform.position = new Vector3(Mathf.Clamp(transform.position.x, -boundyPos.x,boundyPos.x),
            		                                 Mathf.Clamp(transform.position.y, -boundyPos.y,boundyPos.y), 0);

		}else if(bulletType == BulletType.through)
		{
			if(transform.position.x<=-boundyPos.x || transform.position.x>=boundyPos.x
			   || transform.position.y<=-boundyPos.y || transform.position.y>=boundyPos.y)
				BY_NotificationToLua.DestroyBullet.Invoke(transform.name, false);
		}

		transform.Translate(Vector3.up * speed * Time.deltaTime);
	}

	void OnTriggerEnter(Collider hit)
	{
		// A locked bullet ignores every collider except the one it is locked onto.
		if (lockFish && !hit.transform.Equals (lockFish))
			return;

		Transform fishTrf = hit.transform.parent;
		BY_FishAction fishAction = fishTrf.GetComponent<BY_FishAction>();
		fishAction.Hurt ();

		BY_NotificationToLua.OnBuletHitFish.Invoke (transform.name, fishAction.mFishId, fishTrf.localPosition.x, fishTrf.localPosition.y);
	}

	public void OnSetBulletType(int type)
	{
        int num = type;
        // Values other than 0 and 1 leave bulletType unchanged.
        switch (num) 
		{
            case 0: bulletType = BulletType.ordinary; break;
		case 1: bulletType = BulletType.through; break;
		}
	}

	void OnSpawned()
	{
		// Clearing the lock makes Update fall back to the bulletType behaviour.
		lockFish = null;
		lockFishAction = null;
		StopCoroutine ("FollowFish");
	}
}
