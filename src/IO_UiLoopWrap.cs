/*
 * Binds the IO.UiLoop component to Lua, with MonoBehaviour as its base class. Lua calls Perform on
 * an instance, reads and writes DispatchInterval on an instance, and reads the static Ins and
 * Active values. Each function converts stack values, calls the C# member and turns exceptions
 * into Lua errors.
 */
using System;
using LuaInterface;

public class IO_UiLoopWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(IO.UiLoop), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("Perform", Perform);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("DispatchInterval", get_DispatchInterval, set_DispatchInterval);
		// Ins and Active are registered with a null setter, so Lua can only read them.
		L.RegVar("Ins", get_Ins, null);
		L.RegVar("Active", get_Active, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Perform(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Index 1 is the UiLoop instance because Lua calls this with colon syntax.
			IO.UiLoop obj = (IO.UiLoop)ToLua.CheckObject(L, 1, typeof(IO.UiLoop));
			System.Action arg0 = null;
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (System.Action)ToLua.CheckObject(L, 2, typeof(System.Action));
			else arg0 = DelegateFactory.CreateDelegate(typeof(System.Action), ToLua.ToLuaFunction(L, 2)) as System.Action;
			obj.Perform(arg0);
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
			// Both sides are cast to UnityEngine.Object so that Unity's overloaded == is used,
			// under which a destroyed object compares equal to null.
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
	static int get_DispatchInterval(IntPtr L)
	{
		object o = null;
		try
		{
			// ToObject is used instead of CheckObject, so a nil self leaves o null; the member
			// access then throws, and the catch reports "attempt to index ... on a nil value"
			// instead of the raw exception message.
			o = ToLua.ToObject(L, 1);
			IO.UiLoop obj = (IO.UiLoop)o;
			float ret = obj.DispatchInterval;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index DispatchInterval on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Ins(IntPtr L)
	{
		try
		{
			ToLua.Push(L, IO.UiLoop.Ins);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Active(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, IO.UiLoop.Active);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DispatchInterval(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			IO.UiLoop obj = (IO.UiLoop)o;
			// The Lua number arrives as a double and is narrowed to float before it is stored.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.DispatchInterval = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index DispatchInterval on a nil value");
		}
	}
}
