/*
 * Exposes the DGS_WidgetController component to Lua through ToLua. Register declares the class
 * with MonoBehaviour as its base and maps Lua metamethods and member names onto the static
 * callbacks below. Each accessor reads the instance from stack slot 1 (and, for setters, the new
 * value from slot 2), reads or writes the C# member, and pushes any result. Caught exceptions are
 * turned into Lua errors by toluaL_exception, so a bad call fails inside Lua rather than escaping
 * into native code.
 */
using SELDAVEX_WidgetController = DGS_WidgetController;
using System;

/// <summary>
/// Lua bindings for SELDAVEX_WidgetController. Each callback returns how many values it left on the
/// Lua stack.
/// </summary>
public class DGS_WidgetControllerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegFunction and RegVar between BeginClass and EndClass is attached to this class,
		// so they must stay inside that bracket.
		L.BeginClass(typeof(SELDAVEX_WidgetController), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		// m_smooth and m_color get both a getter and a setter, while Center and Radius pass null
		// for the setter and are therefore read-only from Lua.
		L.RegVar("m_smooth", get_m_smooth, set_m_smooth);
		L.RegVar("m_color", get_m_color, set_m_color);
		L.RegVar("Center", get_Center, null);
		L.RegVar("Radius", get_Radius, null);
		L.EndClass();
	}

	/// <summary>
	/// The arguments are cast to UnityEngine.Object so that Unity's overloaded == is used, which
	/// also counts a destroyed object as equal to null.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// Exactly two arguments are accepted; any other count throws and is reported by the
			// catch below.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_ToString(IntPtr L)
	{
		// There is no try block here: a null or missing object pushes nil instead of failing.
		object obj = LuaInterface.ToLua.ToObject(L, 1);

		if (obj != null)
		{
			LuaInterface.LuaDLL.lua_pushstring(L, obj.ToString());
		}
		else
		{
			LuaInterface.LuaDLL.lua_pushnil(L);
		}

		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_smooth(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SELDAVEX_WidgetController obj = (SELDAVEX_WidgetController)o;
			float ret = obj.m_smooth;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// o stays null when ToObject throws or returns nil. In the nil case the cast of null
			// succeeds but the member read throws, so the error text becomes the nil-index
			// message; otherwise the exception's own message is used.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_smooth on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_color(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SELDAVEX_WidgetController obj = (SELDAVEX_WidgetController)o;
			UnityEngine.Color ret = obj.m_color;
			// The Color struct goes through ToLua.Push rather than as a plain number.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_color on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Center(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SELDAVEX_WidgetController obj = (SELDAVEX_WidgetController)o;
			UnityEngine.Transform ret = obj.Center;
			// The cast to UnityEngine.Object selects the Push overload meant for Unity objects.
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Center on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Radius(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SELDAVEX_WidgetController obj = (SELDAVEX_WidgetController)o;
			float ret = obj.Radius;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Radius on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_smooth(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SELDAVEX_WidgetController obj = (SELDAVEX_WidgetController)o;
			// luaL_checknumber raises a Lua error if slot 2 is not a number; the double is
			// narrowed to float.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.m_smooth = arg0;
			// Setters push nothing, so they return 0.
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_smooth on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_color(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SELDAVEX_WidgetController obj = (SELDAVEX_WidgetController)o;
			// ToColor converts slot 2 into a Color before it is stored.
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			obj.m_color = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_color on a nil value" : e.Message);
		}
	}
}
