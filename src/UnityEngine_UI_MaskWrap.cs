/*
 * Exposes UnityEngine.UI.Mask to Lua. Register declares the class under MonoBehaviour and binds
 * one method, equality, string conversion and the showMaskGraphic property to static callbacks.
 * Each callback reads the receiver from stack index 1 and any further arguments after it, calls
 * the Mask member, and returns how many values it pushed. Exceptions are turned into Lua errors
 * through toluaL_exception.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_MaskWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass has to come before every RegFunction and RegVar, and EndClass has to close
		// the class, so that the members land on this type's table.
		L.BeginClass(typeof(UnityEngine.UI.Mask), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("IsActive", IsActive);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("showMaskGraphic", get_showMaskGraphic, set_showMaskGraphic);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsActive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.Mask obj = (UnityEngine.UI.Mask)ToLua.CheckObject(L, 1, typeof(UnityEngine.UI.Mask));
			bool o = obj.IsActive();
			LuaDLL.lua_pushboolean(L, o);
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
			// This uses UnityEngine.Object's overloaded ==, so a destroyed Mask compares equal to
			// nil here.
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
	static int get_showMaskGraphic(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Mask obj = (UnityEngine.UI.Mask)o;
			bool ret = obj.showMaskGraphic;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// o is declared outside the try so the catch can tell the cases apart. A nil receiver
			// casts to null and then fails on property access, which gets the clearer "nil value"
			// message. Any other failure reports its own message.
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index showMaskGraphic on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_showMaskGraphic(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Mask obj = (UnityEngine.UI.Mask)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.showMaskGraphic = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index showMaskGraphic on a nil value");
		}
	}
}
