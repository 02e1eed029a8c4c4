/*
 * Calls the assigned Lua function with this component's transform and a state string.
 */
using UnityEngine;

using LuaInterface;

public class LuaCallback : MonoBehaviour {
	public LuaFunction func = null;

	public LuaCallback() {}

	public void Call(string state) {
		if (func!=null)
			func.Call(transform, state);
	}
}
