/*
 * Publishes the two SleepTimeout integer constants to Lua as read-only fields. Register passes no
 * setter, and each getter pushes its constant as a Lua integer and reports one result.
 */
using System;
using LuaInterface;

public class UnityEngine_SleepTimeoutWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.SleepTimeout), typeof(object), null);
		L.RegVar("NeverSleep", get_NeverSleep, null);
		L.RegVar("SystemSetting", get_SystemSetting, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NeverSleep(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, UnityEngine.SleepTimeout.NeverSleep);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SystemSetting(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, UnityEngine.SleepTimeout.SystemSetting);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
