/*
 * Pairs a Lua function with a time value and a timestamp string.
 */
using UnityEngine;

namespace Z3_Core
{	
	public class AnimLuaCallback
	{
		public float time;
		
		public LuaInterface.LuaFunction callback = null;
		
		public string timeStamp;
	}
}
