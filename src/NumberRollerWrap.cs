/*
 * Exposes the NumberRoller component to Lua as a subclass of MonoBehaviour. It registers three
 * roll methods, Unity-aware equality, string conversion, and get/set pairs for five members. The
 * method callbacks take the component at position 1 and cast Lua numbers to long and float before
 * forwarding. The accessors keep the fetched object outside the try, so a nil receiver produces an
 * "attempt to index" message instead of the raw exception text.
 */
using System;
using LuaInterface;

public class NumberRollerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NumberRoller), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("RollBy", RollBy);
		L.RegFunction("RollTo", RollTo);
		L.RegFunction("RollFromTo", RollFromTo);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("_bindText", get__bindText, set__bindText);
		L.RegVar("_useSplit", get__useSplit, set__useSplit);
		L.RegVar("_useUnit", get__useUnit, set__useUnit);
		L.RegVar("_useUnitConfig", get__useUnitConfig, set__useUnitConfig);
		L.RegVar("text", get_text, set_text);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RollBy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			NumberRoller obj = (NumberRoller)ToLua.CheckObject(L, 1, typeof(NumberRoller));
			// The cast to long truncates the Lua double toward zero, so 12.9 passes 12 and -3.7
			// passes -3.
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 2);
			// The last value is narrowed from double to float.
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.RollBy(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RollTo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			NumberRoller obj = (NumberRoller)ToLua.CheckObject(L, 1, typeof(NumberRoller));
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.RollTo(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RollFromTo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			NumberRoller obj = (NumberRoller)ToLua.CheckObject(L, 1, typeof(NumberRoller));
			// Both amounts are truncated to long in the same way as in RollBy, and the final value
			// becomes a float.
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 2);
			long arg1 = (long)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.RollFromTo(arg0, arg1, arg2);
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
			// ToObject is used instead of a checked read, so nil can be compared as well. Unity's
			// == overload treats a destroyed object as equal to null. A value that is not a
			// UnityEngine.Object makes the cast throw, and that becomes a Lua error.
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
	static int get__bindText(IntPtr L)
	{
		// o stays outside the try so that a nil receiver, which makes obj._bindText throw, is
		// reported with the fixed "attempt to index" message.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			NumberRoller obj = (NumberRoller)o;
			UnityEngine.UI.Text ret = obj._bindText;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _bindText on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__useSplit(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			NumberRoller obj = (NumberRoller)o;
			bool ret = obj._useSplit;
			// The bool field is pushed as a Lua boolean; get__useUnit follows the same pattern.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _useSplit on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__useUnit(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			NumberRoller obj = (NumberRoller)o;
			bool ret = obj._useUnit;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _useUnit on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__useUnitConfig(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			NumberRoller obj = (NumberRoller)o;
			// The configuration list is pushed as a single value through ToLua.Push.
			System.Collections.Generic.List<NumberRoller_UnitConfig> ret = obj._useUnitConfig;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _useUnitConfig on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_text(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			NumberRoller obj = (NumberRoller)o;
			string ret = obj.text;
			// The displayed text goes back to Lua as a string.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index text on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__bindText(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			NumberRoller obj = (NumberRoller)o;
			// Only a UnityEngine.UI.Text passes CheckUnityObject as the new value.
			UnityEngine.UI.Text arg0 = (UnityEngine.UI.Text)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.UI.Text));
			obj._bindText = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _bindText on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__useSplit(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			NumberRoller obj = (NumberRoller)o;
			// The new value at position 2 is read as a bool.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj._useSplit = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _useSplit on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__useUnit(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			NumberRoller obj = (NumberRoller)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj._useUnit = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _useUnit on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__useUnitConfig(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			NumberRoller obj = (NumberRoller)o;
			// The new value must already be a List<NumberRoller_UnitConfig> object, because
			// CheckObject checks it by type.
			System.Collections.Generic.List<NumberRoller_UnitConfig> arg0 = (System.Collections.Generic.List<NumberRoller_UnitConfig>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<NumberRoller_UnitConfig>));
			obj._useUnitConfig = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _useUnitConfig on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_text(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			NumberRoller obj = (NumberRoller)o;
			// CheckString requires a string at position 2 before the value is assigned to text.
			string arg0 = ToLua.CheckString(L, 2);
			obj.text = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index text on a nil value");
		}
	}
}
