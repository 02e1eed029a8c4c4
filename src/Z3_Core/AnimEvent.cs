/*
 * One registered animation callback with its trigger progress and fired flag.
 */
using UnityEngine;


namespace Z3_Core
{	
	public class AnimEvent
	{
		public AnimCallback callback = null;
		public bool isInvoked = false;
		public float callbackProgress = 0f;
		public float initProgress = 0f;
	}
}
