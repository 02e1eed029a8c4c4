/*
 * Binds the IgnoreRaycast component to Lua with IsRaycastLocationValid, Unity-aware equality and
 * tostring.
 */
using System;
using LuaInterface;

public class IgnoreRaycastWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(IgnoreRaycast), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("IsRaycastLocationValid", IsRaycastLocationValid);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsRaycastLocationValid(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			IgnoreRaycast obj = (IgnoreRaycast)ToLua.CheckObject(L, 1, typeof(IgnoreRaycast));
			// ToVector2 converts the Lua value at index 2 into a UnityEngine.Vector2 screen point.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			// CheckUnityObject requires a UnityEngine.Camera at index 3, so a different Unity
			// object type raises an error.
			UnityEngine.Camera arg1 = (UnityEngine.Camera)ToLua.CheckUnityObject(L, 3, typeof(UnityEngine.Camera));
			bool o = obj.IsRaycastLocationValid(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Unity's overloaded == treats a destroyed object as equal to nil.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_ToString(IntPtr L)
	{
		object obj = ToLua.ToObject(L, 1);
		if (obj != null)
		{
			LuaDLL.lua_pushstring(L, obj.ToString());
		}
		else
		{
			LuaDLL.lua_pushnil(L);
		}
		return 1;
	}
}
