/*
 * Binds AndroidNative to Lua with a no-argument constructor, a tostring hook and the static
 * BatteryLevel, which pushes the integer that AndroidNative returns.
 */
using System;
using LuaInterface;

public class AndroidNativeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AndroidNative), typeof(object), null);
		L.RegFunction("BatteryLevel", BatteryLevel);
		L.RegFunction("New", _CreateAndroidNative);
		L.RegFunction("__tostring", Lua_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateAndroidNative(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			AndroidNative o = new AndroidNative();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BatteryLevel(IntPtr L)
	{
		try
		{
			// BatteryLevel is static, so no self occupies slot 1 and the call must come with no
			// arguments at all, as in AndroidNative.BatteryLevel() with a dot rather than a colon.
			ToLua.CheckArgsCount(L, 0);
			int o = AndroidNative.BatteryLevel();
			LuaDLL.lua_pushinteger(L, o);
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
