/*
 * Exposes AppInfo's static settings to Lua as class variables, together with a no-argument
 * constructor and a tostring hook. Each getter pushes one static AppInfo value onto the Lua stack
 * as a single result. Each setter reads the new value from stack slot 2 and stores it back into
 * the static member. Four values are writable from Lua; the other five are registered with a null
 * setter, so Lua can only read them.
 */
using System;
using LuaInterface;

public class AppInfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AppInfo), typeof(object), null);
		L.RegFunction("New", _CreateAppInfo);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("centerName", get_centerName, set_centerName);
		L.RegVar("ChannelID", get_ChannelID, set_ChannelID);
		L.RegVar("moduleName", get_moduleName, set_moduleName);
		L.RegVar("InPackGameName", get_InPackGameName, set_InPackGameName);
		// From here on the setter is null: buildMenuName, version, width, height and GameName are
		// read-only from Lua.
		L.RegVar("buildMenuName", get_buildMenuName, null);
		L.RegVar("version", get_version, null);
		L.RegVar("width", get_width, null);
		L.RegVar("height", get_height, null);
		L.RegVar("GameName", get_GameName, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateAppInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			AppInfo o = new AppInfo();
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
	static int get_centerName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, AppInfo.centerName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChannelID(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, AppInfo.ChannelID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_moduleName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, AppInfo.moduleName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InPackGameName(IntPtr L)
	{
		try
		{
			// InPackGameName is a string array, so it goes through the general Push rather than
			// the lua_pushstring used for the single strings.
			ToLua.Push(L, AppInfo.InPackGameName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buildMenuName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, AppInfo.buildMenuName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_version(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, AppInfo.version);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_width(IntPtr L)
	{
		try
		{
			// width and height are pushed as Lua integers.
			LuaDLL.lua_pushinteger(L, AppInfo.width);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_height(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, AppInfo.height);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GameName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, AppInfo.GameName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_centerName(IntPtr L)
	{
		try
		{
			// The new value sits at slot 2 and replaces the static centerName for every later
			// read.
			string arg0 = ToLua.CheckString(L, 2);
			AppInfo.centerName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ChannelID(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			AppInfo.ChannelID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_moduleName(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			AppInfo.moduleName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_InPackGameName(IntPtr L)
	{
		try
		{
			// The whole array is replaced, not merged: the value at slot 2 becomes a new string[]
			// assigned to InPackGameName.
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			AppInfo.InPackGameName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
