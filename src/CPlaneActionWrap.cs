/*
 * Exposes CPlaneAction to Lua through ToLua. Register adds a class entry with HP_PlaneBaseAction
 * as its base, then binds an equality operator, a string conversion and three read/write fields to
 * static callbacks. Lua calls each callback with the receiver at stack index 1 and, for setters,
 * the new value at index 2. Each callback returns how many values it left on the Lua stack.
 * Exceptions are caught and passed to LuaDLL.toluaL_exception, so they never cross the native
 * boundary as .NET exceptions.
 */
using System;
using LuaInterface;

public class CPlaneActionWrap
{
	public static void Register(LuaState L)
	{
		// HP_PlaneBaseAction as base lets Lua reach members registered for that type; every Reg
		// call must sit between BeginClass and EndClass.
		L.BeginClass(typeof(CPlaneAction), typeof(HP_PlaneBaseAction), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("PlaneId", get_PlaneId, set_PlaneId);
		L.RegVar("ObjType", get_ObjType, set_ObjType);
		L.RegVar("PlaneType", get_PlaneType, set_PlaneType);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua code call this static method, which ahead-of-time compiled
	/// builds need for reverse P/Invoke.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both operands are cast to UnityEngine.Object, so Unity's overloaded equality
			// decides, and a destroyed object equals nil; an operand of another type makes the
			// cast throw, reported as a Lua error.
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
	static int get_PlaneId(IntPtr L)
	{
		object o = null;
		try
		{
			// o is set before the cast so the catch can tell a nil receiver from a real failure:
			// with nil the cast yields null, reading PlaneId throws NullReferenceException and Lua
			// sees "attempt to index PlaneId on a nil value"; otherwise the exception's own
			// message is used.
			o = ToLua.ToObject(L, 1);
			CPlaneAction obj = (CPlaneAction)o;
			int ret = obj.PlaneId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index PlaneId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ObjType(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			CPlaneAction obj = (CPlaneAction)o;
			string[] ret = obj.ObjType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index ObjType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlaneType(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			CPlaneAction obj = (CPlaneAction)o;
			string ret = obj.PlaneType;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index PlaneType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PlaneId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			CPlaneAction obj = (CPlaneAction)o;
			// luaL_checknumber returns a double that the cast truncates toward zero, so 3.7 stores
			// 3 and -3.7 stores -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.PlaneId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index PlaneId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ObjType(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			CPlaneAction obj = (CPlaneAction)o;
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.ObjType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index ObjType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PlaneType(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			CPlaneAction obj = (CPlaneAction)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.PlaneType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index PlaneType on a nil value");
		}
	}
}
