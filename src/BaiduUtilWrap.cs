/*
 * Makes BaiduUtil callable from Lua. It binds IpStr, SetBaiduAK with one string, GetGPS, three
 * HttpRuquest calls taking two strings each, and LantitudeLongitudeDist with four numbers. It also
 * exposes an instance field ipadress and a static field baiduHost. Every call passes its arguments
 * through unchanged. Only IpStr and LantitudeLongitudeDist push a result; the other calls return 0
 * values, so nothing they produce reaches Lua through their return.
 */
using System;
using LuaInterface;

public class BaiduUtilWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BaiduUtil), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("IpStr", IpStr);
		L.RegFunction("SetBaiduAK", SetBaiduAK);
		L.RegFunction("GetGPS", GetGPS);
		L.RegFunction("HttpRuquestBaiduWeb", HttpRuquestBaiduWeb);
		L.RegFunction("HttpRuquestBaiduWebCDTranform", HttpRuquestBaiduWebCDTranform);
		L.RegFunction("HttpRuquestBaiduWebDistance", HttpRuquestBaiduWebDistance);
		L.RegFunction("LantitudeLongitudeDist", LantitudeLongitudeDist);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("ipadress", get_ipadress, set_ipadress);
		L.RegVar("baiduHost", get_baiduHost, set_baiduHost);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IpStr(IntPtr L)
	{
		try
		{
			// Only the receiver is required, and the returned string is pushed as it is.
			ToLua.CheckArgsCount(L, 1);
			BaiduUtil obj = (BaiduUtil)ToLua.CheckObject(L, 1, typeof(BaiduUtil));
			string o = obj.IpStr();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBaiduAK(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BaiduUtil obj = (BaiduUtil)ToLua.CheckObject(L, 1, typeof(BaiduUtil));
			// The string argument is passed straight through, and nothing is returned to Lua.
			string arg0 = ToLua.CheckString(L, 2);
			obj.SetBaiduAK(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGPS(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BaiduUtil obj = (BaiduUtil)ToLua.CheckObject(L, 1, typeof(BaiduUtil));
			obj.GetGPS();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HttpRuquestBaiduWeb(IntPtr L)
	{
		try
		{
			// Three slots are required: the receiver plus two strings, both checked by
			// CheckString. The wrapper returns 0, so Lua gets no direct result from the call.
			ToLua.CheckArgsCount(L, 3);
			BaiduUtil obj = (BaiduUtil)ToLua.CheckObject(L, 1, typeof(BaiduUtil));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.HttpRuquestBaiduWeb(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HttpRuquestBaiduWebCDTranform(IntPtr L)
	{
		try
		{
			// This follows the same argument shape and empty return as HttpRuquestBaiduWeb.
			ToLua.CheckArgsCount(L, 3);
			BaiduUtil obj = (BaiduUtil)ToLua.CheckObject(L, 1, typeof(BaiduUtil));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.HttpRuquestBaiduWebCDTranform(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HttpRuquestBaiduWebDistance(IntPtr L)
	{
		try
		{
			// This follows the same argument shape and empty return as HttpRuquestBaiduWeb.
			ToLua.CheckArgsCount(L, 3);
			BaiduUtil obj = (BaiduUtil)ToLua.CheckObject(L, 1, typeof(BaiduUtil));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.HttpRuquestBaiduWebDistance(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LantitudeLongitudeDist(IntPtr L)
	{
		try
		{
			// Five slots are required: the receiver and four numbers passed in the C# parameter
			// order. luaL_checknumber already returns a double, so the casts change nothing and no
			// precision is lost.
			ToLua.CheckArgsCount(L, 5);
			BaiduUtil obj = (BaiduUtil)ToLua.CheckObject(L, 1, typeof(BaiduUtil));
			double arg0 = (double)LuaDLL.luaL_checknumber(L, 2);
			double arg1 = (double)LuaDLL.luaL_checknumber(L, 3);
			double arg2 = (double)LuaDLL.luaL_checknumber(L, 4);
			double arg3 = (double)LuaDLL.luaL_checknumber(L, 5);
			double o = obj.LantitudeLongitudeDist(arg0, arg1, arg2, arg3);
			// The computed distance is pushed as a single Lua number.
			LuaDLL.lua_pushnumber(L, o);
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ipadress(IntPtr L)
	{
		object o = null;
		try
		{
			// ipadress is per instance, so unlike baiduHost its accessors need the receiver at
			// index 1. A nil receiver is reported with the ipadress index message.
			o = ToLua.ToObject(L, 1);
			BaiduUtil obj = (BaiduUtil)o;
			string ret = obj.ipadress;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index ipadress on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_baiduHost(IntPtr L)
	{
		try
		{
			// baiduHost is static: the getter reads no argument and the setter takes its value
			// from index 2.
			LuaDLL.lua_pushstring(L, BaiduUtil.baiduHost);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ipadress(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BaiduUtil obj = (BaiduUtil)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.ipadress = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index ipadress on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_baiduHost(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			BaiduUtil.baiduHost = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
