/*
 * Exposes UIDepth to Lua as a MonoBehaviour subtype with equality, tostring and read-write access
 * to its int order and bool isUI fields. Getters take the component from slot 1; setters take it
 * from slot 1 and the new value from slot 2, and push nothing back. A nil component gives the
 * "attempt to index ... on a nil value" message, and other failures keep their own exception
 * message.
 */
using System;
using LuaInterface;

public class UIDepthWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIDepth), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("order", get_order, set_order);
		L.RegVar("isUI", get_isUI, set_isUI);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == makes a destroyed UIDepth equal to nil.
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
	static int get_order(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIDepth obj = (UIDepth)o;
			int ret = obj.order;
			// order reaches Lua as an integer, which matches the truncating setter below.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index order on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isUI(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIDepth obj = (UIDepth)o;
			bool ret = obj.isUI;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index isUI on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_order(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIDepth obj = (UIDepth)o;
			// The Lua number is truncated toward zero, so setting order to 2.7 stores 2 and -2.7
			// stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.order = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index order on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isUI(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIDepth obj = (UIDepth)o;
			// luaL_checkboolean raises a Lua error when slot 2 is not a boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isUI = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index isUI on a nil value");
		}
	}
}
