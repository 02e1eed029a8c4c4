/*
 * Exposes UnityEngine.TrackedReference to Lua with only a zero-argument New and a __tostring
 * metamethod; no properties or other methods are bound.
 */
using System;
using LuaInterface;

public class UnityEngine_TrackedReferenceWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.TrackedReference), typeof(object), null);
		L.RegFunction("New", _CreateUnityEngine_TrackedReference);
		L.RegFunction("__tostring", Lua_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_TrackedReference(IntPtr L)
	{
		try
		{
			// New accepts no arguments and pushes the single object it constructs.
			ToLua.CheckArgsCount(L, 0);
			UnityEngine.TrackedReference o = new UnityEngine.TrackedReference();
			ToLua.Push(L, o);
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
		// A null receiver yields nil instead of a ToString call.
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
