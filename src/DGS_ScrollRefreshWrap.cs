/*
 * Exposes DGS_ScrollRefresh components to Lua through tolua. Register binds each Lua name to a
 * static callback and adds _ScrollFlow as a read/write property. Each callback reads its arguments
 * from the Lua stack, with the component in slot 1 because Lua calls these as methods. It then
 * calls the component and returns how many values it pushed back. C# exceptions are caught and
 * turned into Lua errors, so they do not cross the native boundary.
 */
using System;
using LuaInterface;

public class DGS_ScrollRefreshWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DGS_ScrollRefresh), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("Clear", Clear);
		L.RegFunction("Refresh", Refresh);
		L.RegFunction("ToNext", ToNext);
		L.RegFunction("ToBefore", ToBefore);
		L.RegFunction("SetMoveEndCallback", SetMoveEndCallback);
		L.RegFunction("SetClickEndCallback", SetClickEndCallback);
		L.RegFunction("SetDragEndCallback", SetDragEndCallback);
		// __eq and __tostring are Lua metamethods, so these run for == and tostring() on wrapped
		// objects rather than being called by name.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("_ScrollFlow", get__ScrollFlow, set__ScrollFlow);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as callable from native code, which ahead-of-time compiled
	/// builds need for each function handed to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			// Only the receiver may be on the stack, so a Lua call that passes extra arguments
			// fails here before the component is touched.
			ToLua.CheckArgsCount(L, 1);
			DGS_ScrollRefresh obj = (DGS_ScrollRefresh)ToLua.CheckObject(L, 1, typeof(DGS_ScrollRefresh));
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Refresh(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DGS_ScrollRefresh obj = (DGS_ScrollRefresh)ToLua.CheckObject(L, 1, typeof(DGS_ScrollRefresh));
			obj.Refresh();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToNext(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DGS_ScrollRefresh obj = (DGS_ScrollRefresh)ToLua.CheckObject(L, 1, typeof(DGS_ScrollRefresh));
			obj.ToNext();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToBefore(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DGS_ScrollRefresh obj = (DGS_ScrollRefresh)ToLua.CheckObject(L, 1, typeof(DGS_ScrollRefresh));
			obj.ToBefore();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetMoveEndCallback(IntPtr L)
	{
		try
		{
			// Two slots: the receiver and the Lua function passed on to the component.
			ToLua.CheckArgsCount(L, 2);
			DGS_ScrollRefresh obj = (DGS_ScrollRefresh)ToLua.CheckObject(L, 1, typeof(DGS_ScrollRefresh));
			LuaInterface.LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.SetMoveEndCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetClickEndCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DGS_ScrollRefresh obj = (DGS_ScrollRefresh)ToLua.CheckObject(L, 1, typeof(DGS_ScrollRefresh));
			LuaInterface.LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.SetClickEndCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDragEndCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DGS_ScrollRefresh obj = (DGS_ScrollRefresh)ToLua.CheckObject(L, 1, typeof(DGS_ScrollRefresh));
			LuaInterface.LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.SetDragEndCallback(arg0);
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
			// Uses UnityEngine.Object's overloaded ==, so a destroyed component compares equal to
			// nil. A non-Object argument makes the cast throw, and the catch reports that as a Lua
			// error.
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
		// This has no try block; a nil argument simply pushes nil instead of a string.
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
	static int get__ScrollFlow(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// A nil receiver leaves o null and the cast still succeeds, so the field read throws.
			// Because o is null, the catch reports the nil-index message instead of the exception
			// text.
			DGS_ScrollRefresh obj = (DGS_ScrollRefresh)o;
			DGS_ScrollFlow ret = obj._ScrollFlow;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _ScrollFlow on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__ScrollFlow(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_ScrollRefresh obj = (DGS_ScrollRefresh)o;
			// Unlike the getter's receiver, the value is type-checked, so a non-DGS_ScrollFlow
			// raises a Lua error before the field changes.
			DGS_ScrollFlow arg0 = (DGS_ScrollFlow)ToLua.CheckUnityObject(L, 2, typeof(DGS_ScrollFlow));
			obj._ScrollFlow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _ScrollFlow on a nil value");
		}
	}
}
