/*
 * Binds a SELDAVEX_ScreenScaleFactor component into a ToLua state under the Lua name
 * DGS_ScreenScaleFactor, giving Lua equality, string conversion and four float properties.
 * Register must run before Lua can use the type. Each getter reads the component from stack slot 1
 * and pushes one number. Each setter takes the component from slot 1 and the new value from slot
 * 2. All callbacks except Lua_ToString send caught exceptions to toluaL_exception and return its
 * result.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes SELDAVEX_ScreenScaleFactor to Lua. Every callback returns how many values it left on the
/// Lua stack.
/// </summary>
public class DGS_ScreenScaleFactorWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call must sit between BeginClass and EndClass. Lua sees the
		// class as DGS_ScreenScaleFactor, not under its C# type name.
		L.BeginClass(typeof(SELDAVEX_ScreenScaleFactor), typeof(UnityEngine.MonoBehaviour), "DGS_ScreenScaleFactor");
		L.RegFunction("__eq", new LuaCSFunction(DGS_ScreenScaleFactorWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(DGS_ScreenScaleFactorWrap.Lua_ToString));
		// RegVar pairs a getter with a setter, so reading the field in Lua calls the first
		// callback and assigning to it calls the second.
		L.RegVar("DesignResolution_Width", new LuaCSFunction(DGS_ScreenScaleFactorWrap.get_DesignResolution_Width), new LuaCSFunction(DGS_ScreenScaleFactorWrap.set_DesignResolution_Width));
		L.RegVar("DesignResolution_Height", new LuaCSFunction(DGS_ScreenScaleFactorWrap.get_DesignResolution_Height), new LuaCSFunction(DGS_ScreenScaleFactorWrap.set_DesignResolution_Height));
		L.RegVar("BgResolution_Width", new LuaCSFunction(DGS_ScreenScaleFactorWrap.get_BgResolution_Width), new LuaCSFunction(DGS_ScreenScaleFactorWrap.set_BgResolution_Width));
		L.RegVar("BgResolution_Height", new LuaCSFunction(DGS_ScreenScaleFactorWrap.get_BgResolution_Height), new LuaCSFunction(DGS_ScreenScaleFactorWrap.set_BgResolution_Height));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			// Any count other than two throws here, and the catch below turns that into a Lua
			// error.
			ToLua.CheckArgsCount(L, 2);
			// Both operands are cast to UnityEngine.Object so that == uses Unity's overloaded
			// operator, under which a destroyed component compares equal to null.
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = lhs == obj;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			// Passing null as the message leaves the error text to the exception itself.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_ToString(IntPtr L)
	{
		// There is no try block here, so nothing is caught. A null object produces nil rather than
		// an error.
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DesignResolution_Width(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// obj is assigned before the cast so that the catch block can tell a nil target apart
			// from other failures.
			obj = ToLua.ToObject(L, 1);
			// A value of another type throws InvalidCastException. Since obj is non-null in that
			// case, the error shows the exception's message.
			SELDAVEX_ScreenScaleFactor seldavex_ScreenScaleFactor = (SELDAVEX_ScreenScaleFactor)obj;
			float designResolution_Width = seldavex_ScreenScaleFactor.DesignResolution_Width;
			// The float is widened to a Lua number, so a width of 1280f arrives in Lua as 1280.
			LuaDLL.lua_pushnumber(L, (double)designResolution_Width);
			result = 1;
		}
		catch (Exception e)
		{
			// A nil target passes the cast as null and then throws on the property read, which
			// yields the "attempt to index" text instead of the runtime's message.
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index DesignResolution_Width on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DesignResolution_Height(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SELDAVEX_ScreenScaleFactor seldavex_ScreenScaleFactor = (SELDAVEX_ScreenScaleFactor)obj;
			float designResolution_Height = seldavex_ScreenScaleFactor.DesignResolution_Height;
			LuaDLL.lua_pushnumber(L, (double)designResolution_Height);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index DesignResolution_Height on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BgResolution_Width(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SELDAVEX_ScreenScaleFactor seldavex_ScreenScaleFactor = (SELDAVEX_ScreenScaleFactor)obj;
			// Reads the same way as the DesignResolution getters, with the same error handling.
			float bgResolution_Width = seldavex_ScreenScaleFactor.BgResolution_Width;
			LuaDLL.lua_pushnumber(L, (double)bgResolution_Width);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index BgResolution_Width on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BgResolution_Height(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SELDAVEX_ScreenScaleFactor seldavex_ScreenScaleFactor = (SELDAVEX_ScreenScaleFactor)obj;
			float bgResolution_Height = seldavex_ScreenScaleFactor.BgResolution_Height;
			LuaDLL.lua_pushnumber(L, (double)bgResolution_Height);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index BgResolution_Height on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DesignResolution_Width(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SELDAVEX_ScreenScaleFactor seldavex_ScreenScaleFactor = (SELDAVEX_ScreenScaleFactor)obj;
			// luaL_checknumber raises a Lua error when slot 2 is not a number. The double is then
			// narrowed to float, so a value such as 0.1 loses precision.
			float designResolution_Width = (float)LuaDLL.luaL_checknumber(L, 2);
			seldavex_ScreenScaleFactor.DesignResolution_Width = designResolution_Width;
			// Setters push nothing, so they report zero results.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index DesignResolution_Width on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DesignResolution_Height(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SELDAVEX_ScreenScaleFactor seldavex_ScreenScaleFactor = (SELDAVEX_ScreenScaleFactor)obj;
			float designResolution_Height = (float)LuaDLL.luaL_checknumber(L, 2);
			seldavex_ScreenScaleFactor.DesignResolution_Height = designResolution_Height;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index DesignResolution_Height on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_BgResolution_Width(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SELDAVEX_ScreenScaleFactor seldavex_ScreenScaleFactor = (SELDAVEX_ScreenScaleFactor)obj;
			// Both Bg setters follow the DesignResolution pattern: check slot 2 as a number,
			// narrow it to float, then assign.
			float bgResolution_Width = (float)LuaDLL.luaL_checknumber(L, 2);
			seldavex_ScreenScaleFactor.BgResolution_Width = bgResolution_Width;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index BgResolution_Width on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_BgResolution_Height(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SELDAVEX_ScreenScaleFactor seldavex_ScreenScaleFactor = (SELDAVEX_ScreenScaleFactor)obj;
			float bgResolution_Height = (float)LuaDLL.luaL_checknumber(L, 2);
			seldavex_ScreenScaleFactor.BgResolution_Height = bgResolution_Height;
			result = 0;
		}
		catch (Exception e)
		{
			// If the object at slot 1 is non-null, the error shows the exception text, such as a
			// failed cast or a non-number value. Otherwise it shows the nil-index message.
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index BgResolution_Height on a nil value");
		}
		return result;
	}
}
