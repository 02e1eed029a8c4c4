/*
 * Binds DGS_EventTriggerUtility to Lua as a plain object class with a no-argument constructor, a
 * string conversion and a VoidDelegate factory. The factory takes a Lua function from slot 1 and
 * wraps it through DelegateFactory into a VoidDelegate, so Lua code can hand a callback to C#
 * members that expect that delegate type.
 */
using System;
using LuaInterface;

public class DGS_EventTriggerUtilityWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DGS_EventTriggerUtility), typeof(object), null);
		L.RegFunction("New", _CreateDGS_EventTriggerUtility);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegFunction("VoidDelegate", DGS_EventTriggerUtility_VoidDelegate);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateDGS_EventTriggerUtility(IntPtr L)
	{
		try
		{
			// New accepts no arguments, and passing any is an error.
			ToLua.CheckArgsCount(L, 0);
			DGS_EventTriggerUtility o = new DGS_EventTriggerUtility();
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DGS_EventTriggerUtility_VoidDelegate(IntPtr L)
	{
		try
		{
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			Delegate arg0 = DelegateFactory.CreateDelegate(typeof(DGS_EventTriggerUtility.VoidDelegate), func);
			ToLua.Push(L, arg0);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
