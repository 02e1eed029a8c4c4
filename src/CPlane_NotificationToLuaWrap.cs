/*
 * Exposes CPlane_NotificationToLua to Lua as a holder of six static LuaFunction slots, such as
 * RemoveBulletObjectToPool and OnHitPlayer, which Lua scripts read and assign through the variable
 * bindings. The slots are static fields, so one assignment replaces the handler for the whole
 * process rather than for one instance. For the same reason the getters and setters never read a
 * receiver from the stack. New builds an instance with no arguments, although no instance members
 * are registered here. The wrapper only stores and returns the functions; nothing in it invokes
 * them.
 */
using System;
using LuaInterface;

public class CPlane_NotificationToLuaWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CPlane_NotificationToLua), typeof(object), null);
		L.RegFunction("New", _CreateCPlane_NotificationToLua);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("RemoveBulletObjectToPool", get_RemoveBulletObjectToPool, set_RemoveBulletObjectToPool);
		L.RegVar("BulletObjectStayTrigger", get_BulletObjectStayTrigger, set_BulletObjectStayTrigger);
		L.RegVar("BulletObjectExitTrigger", get_BulletObjectExitTrigger, set_BulletObjectExitTrigger);
		L.RegVar("CallPlaneCollisions", get_CallPlaneCollisions, set_CallPlaneCollisions);
		L.RegVar("OnHitPlayer", get_OnHitPlayer, set_OnHitPlayer);
		L.RegVar("OnScrapWholeCard", get_OnScrapWholeCard, set_OnScrapWholeCard);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateCPlane_NotificationToLua(IntPtr L)
	{
		try
		{
			// New accepts no arguments; CPlane_NotificationToLua.New(1) fails this count check and
			// raises a Lua error.
			ToLua.CheckArgsCount(L, 0);
			CPlane_NotificationToLua o = new CPlane_NotificationToLua();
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
	static int get_RemoveBulletObjectToPool(IntPtr L)
	{
		try
		{
			// Reads the static slot directly; nothing on the Lua stack is read, so the result does
			// not depend on what Lua passed.
			ToLua.Push(L, CPlane_NotificationToLua.RemoveBulletObjectToPool);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BulletObjectStayTrigger(IntPtr L)
	{
		try
		{
			ToLua.Push(L, CPlane_NotificationToLua.BulletObjectStayTrigger);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BulletObjectExitTrigger(IntPtr L)
	{
		try
		{
			ToLua.Push(L, CPlane_NotificationToLua.BulletObjectExitTrigger);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CallPlaneCollisions(IntPtr L)
	{
		try
		{
			ToLua.Push(L, CPlane_NotificationToLua.CallPlaneCollisions);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnHitPlayer(IntPtr L)
	{
		try
		{
			ToLua.Push(L, CPlane_NotificationToLua.OnHitPlayer);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnScrapWholeCard(IntPtr L)
	{
		try
		{
			ToLua.Push(L, CPlane_NotificationToLua.OnScrapWholeCard);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RemoveBulletObjectToPool(IntPtr L)
	{
		try
		{
			// The new handler is read from index 2 and index 1 is not read. CheckLuaFunction
			// throws before the assignment when it rejects the value, so the previous handler
			// stays in place.
			LuaInterface.LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			// The shared slot now points at the new LuaFunction; every later read through
			// get_RemoveBulletObjectToPool returns this one.
			CPlane_NotificationToLua.RemoveBulletObjectToPool = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BulletObjectStayTrigger(IntPtr L)
	{
		try
		{
			LuaInterface.LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			CPlane_NotificationToLua.BulletObjectStayTrigger = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BulletObjectExitTrigger(IntPtr L)
	{
		try
		{
			LuaInterface.LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			CPlane_NotificationToLua.BulletObjectExitTrigger = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CallPlaneCollisions(IntPtr L)
	{
		try
		{
			LuaInterface.LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			CPlane_NotificationToLua.CallPlaneCollisions = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnHitPlayer(IntPtr L)
	{
		try
		{
			LuaInterface.LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			CPlane_NotificationToLua.OnHitPlayer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnScrapWholeCard(IntPtr L)
	{
		try
		{
			// Like the other setters, this only swaps the stored reference in the static slot; no
			// receiver is involved.
			LuaInterface.LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			CPlane_NotificationToLua.OnScrapWholeCard = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
