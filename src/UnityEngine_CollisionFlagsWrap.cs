/*
 * Publishes the UnityEngine.CollisionFlags members to Lua as read-only enum fields, each getter
 * pushing its fixed constant. IntToEnum turns a plain number into the enum.
 */
using System;
using LuaInterface;

public class UnityEngine_CollisionFlagsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.CollisionFlags));
		L.RegVar("None", get_None, null);
		L.RegVar("Sides", get_Sides, null);
		L.RegVar("Above", get_Above, null);
		L.RegVar("Below", get_Below, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.CollisionFlags.None);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Sides(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.CollisionFlags.Sides);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Above(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.CollisionFlags.Above);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Below(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.CollisionFlags.Below);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber does not raise on a non-number; it reads as 0. The int cast truncates
		// toward zero, so 2.9 becomes 2. Any integer is then cast and pushed without being matched
		// against the named members.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.CollisionFlags o = (UnityEngine.CollisionFlags)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
