/*
 * Exposes the static methods of Client to Lua, plus a New constructor and a string conversion.
 * They cover device queries, app install and launch, a phone call, SMS and several payment
 * requests. Each callback checks the exact argument count, converts the Lua values in order with
 * ToLua.CheckString or luaL_checknumber, calls the matching Client method, and pushes a string or
 * integer when the method returns one. The methods are static with no receiver, so arguments start
 * at index 1 and Lua must call them with a dot, as Client.PhoneCall(number).
 */
using System;
using LuaInterface;

public class ClientWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Client), typeof(object), null);
		L.RegFunction("Init", Init);
		L.RegFunction("GetDeviceIEMI", GetDeviceIEMI);
		L.RegFunction("GetDeviceInfo", GetDeviceInfo);
		L.RegFunction("GetMACAddress", GetMACAddress);
		L.RegFunction("CheckHasInstallAPK", CheckHasInstallAPK);
		L.RegFunction("LauchApp", LauchApp);
		L.RegFunction("InstallAPK", InstallAPK);
		L.RegFunction("PhoneCall", PhoneCall);
		L.RegFunction("SendSMS", SendSMS);
		L.RegFunction("SetAliPayInfo", SetAliPayInfo);
		L.RegFunction("RequestAlixPay", RequestAlixPay);
		L.RegFunction("RequestUnionPay", RequestUnionPay);
		L.RegFunction("RequestWeixinPay", RequestWeixinPay);
		L.RegFunction("GetWeixinInvitedContent", GetWeixinInvitedContent);
		L.RegFunction("getGlobalConfig", getGlobalConfig);
		L.RegFunction("New", _CreateClient);
		L.RegFunction("__tostring", Lua_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateClient(IntPtr L)
	{
		try
		{
			// No arguments are accepted; one value, the new Client, goes back to Lua.
			ToLua.CheckArgsCount(L, 0);
			Client o = new Client();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// A colon call such as Client:Init() passes the class table as an extra argument, so
			// the count is 1 and this check raises an error.
			ToLua.CheckArgsCount(L, 0);
			Client.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDeviceIEMI(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string o = Client.GetDeviceIEMI();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDeviceInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string o = Client.GetDeviceInfo();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMACAddress(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string o = Client.GetMACAddress();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckHasInstallAPK(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			// The int result is pushed as a Lua integer, so Lua receives a number, not a boolean.
			int o = Client.CheckHasInstallAPK(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LauchApp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both strings are passed by position: the first Lua argument becomes the first
			// parameter of Client.LauchApp, the second the second.
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			Client.LauchApp(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InstallAPK(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			Client.InstallAPK(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PhoneCall(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			Client.PhoneCall(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendSMS(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			Client.SendSMS(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAliPayInfo(IntPtr L)
	{
		try
		{
			// Exactly three strings are required, passed in the same order to
			// Client.SetAliPayInfo.
			ToLua.CheckArgsCount(L, 3);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			string arg2 = ToLua.CheckString(L, 3);
			Client.SetAliPayInfo(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RequestAlixPay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			string arg2 = ToLua.CheckString(L, 3);
			// The amount at position 4 arrives as a double and is narrowed to float, which keeps
			// about seven significant digits: 19.99 becomes 19.9899997711181640625 inside the
			// call.
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			string arg4 = ToLua.CheckString(L, 5);
			Client.RequestAlixPay(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RequestUnionPay(IntPtr L)
	{
		try
		{
			// Four arguments with the amount last; unlike RequestAlixPay there is no fifth string.
			ToLua.CheckArgsCount(L, 4);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			string arg2 = ToLua.CheckString(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			Client.RequestUnionPay(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RequestWeixinPay(IntPtr L)
	{
		try
		{
			// Eight arguments, with the numeric amount third rather than fourth as in the other
			// two payment requests; positions 1, 2 and 4 to 8 are read with CheckString.
			ToLua.CheckArgsCount(L, 8);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			string arg3 = ToLua.CheckString(L, 4);
			string arg4 = ToLua.CheckString(L, 5);
			string arg5 = ToLua.CheckString(L, 6);
			string arg6 = ToLua.CheckString(L, 7);
			string arg7 = ToLua.CheckString(L, 8);
			Client.RequestWeixinPay(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetWeixinInvitedContent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string o = Client.GetWeixinInvitedContent();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getGlobalConfig(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string o = Client.getGlobalConfig();
			LuaDLL.lua_pushstring(L, o);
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
		// Pushes nil for a nil receiver, otherwise the object's ToString result. This method has
		// no catch, so an exception from ToString is not routed through toluaL_exception.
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
