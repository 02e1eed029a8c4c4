using System;
using LuaInterface;

public class BELBENEX_CallLuaFuncWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BELBENEX.CallLuaFunc), typeof(object), null);
		L.RegFunction("New", _CreateBELBENEX_CallLuaFunc);
		L.RegFunction("__tostring", Lua_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBELBENEX_CallLuaFunc(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			BELBENEX.CallLuaFunc o = new BELBENEX.CallLuaFunc();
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
}
