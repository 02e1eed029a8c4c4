/*
 * Registers CollisionTriggerUtility with Lua through tolua, so that scripts can construct one with
 * New and turn a Lua function into a CollisionTriggerUtility.VoidDelegate. Each callback checks
 * its Lua arguments, pushes one result and returns 1, the number of values pushed. Exceptions are
 * passed to toluaL_exception, which reports them as Lua errors.
 */
using System;
using LuaInterface;

public class VK_CollisionTriggerUtilityWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GALDELIX.CollisionTriggerUtility), typeof(object), null);
		L.RegFunction("New", _CreateGALDELIX_CollisionTriggerUtility);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegFunction("VoidDelegate", GALDELIX_CollisionTriggerUtility_VoidDelegate);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateGALDELIX_CollisionTriggerUtility(IntPtr L)
	{
		try
		{
			// Any argument raises a Lua error, so a colon call fails: it passes the class table as
			// an extra argument.
			ToLua.CheckArgsCount(L, 0);
			GALDELIX.CollisionTriggerUtility o = new GALDELIX.CollisionTriggerUtility();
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
	static int GALDELIX_CollisionTriggerUtility_VoidDelegate(IntPtr L)
	{
		try
		{
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			// CheckLuaFunction raises a Lua error unless argument 1 is a function, and
			// DelegateFactory then builds a VoidDelegate that calls it.
			Delegate arg0 = DelegateFactory.CreateDelegate(typeof(GALDELIX.CollisionTriggerUtility.VoidDelegate), func);
			ToLua.Push(L, arg0);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
