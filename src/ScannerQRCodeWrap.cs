/*
 * Registers ScannerQRCode with tolua as a MonoBehaviour subclass whose Lua side offers
 * SetLuaCallback, equality and tostring. Each callback returns how many values it pushed onto the
 * Lua stack and turns a C# exception into a Lua error.
 */
using System;
using LuaInterface;

public class ScannerQRCodeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ScannerQRCode), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetLuaCallback", SetLuaCallback);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetLuaCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Takes exactly one Lua function and passes it to the static setter; no instance
			// argument is read.
			LuaInterface.LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
			ScannerQRCode.SetLuaCallback(arg0);
			return 0;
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
			// Unity's Object equality makes a destroyed object compare equal to nil.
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
