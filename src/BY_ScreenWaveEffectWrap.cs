/*
 * Registers BY_ScreenWaveEffect with a ToLua LuaState so Lua scripts can read and write its
 * IsGameEffect flag, three float wave fields and its shader. Register must run on the state before
 * Lua uses the type. It opens a class entry whose base is MonoBehaviour, attaches the equality and
 * tostring metamethods and one getter/setter pair per field, then closes the entry. Each callback
 * reads its arguments from the Lua stack by index, pushes its results back and returns how many it
 * pushed. Any C# exception is turned into a Lua error through toluaL_exception.
 */
using System;
using LuaInterface;

public class BY_ScreenWaveEffectWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass and EndClass bracket every RegFunction and RegVar call for this type, and
		// MonoBehaviour is named as its base type.
		L.BeginClass(typeof(BY_ScreenWaveEffect), typeof(UnityEngine.MonoBehaviour), null);
		// __eq routes Lua's == between two wrapped objects to op_Equality below.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("IsGameEffect", get_IsGameEffect, set_IsGameEffect);
		L.RegVar("_Frequency", get__Frequency, set__Frequency);
		L.RegVar("_Amplitude", get__Amplitude, set__Amplitude);
		L.RegVar("_Speed", get__Speed, set__Speed);
		L.RegVar("_shader", get__shader, set__shader);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback, which ahead-of-time compiled
	/// platforms need before it can be passed to the Lua runtime; every callback in these wrappers
	/// carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// Exactly two operands are required; any other count raises a Lua error.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's == operator also treats a destroyed object as equal to null, so
			// a destroyed effect compares equal to a null operand.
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
		// There is no try block here: a null result pushes nil instead of raising, so tostring on
		// a missing object yields nil.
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
	static int get_IsGameEffect(IntPtr L)
	{
		// o is declared outside the try so the catch can tell failures apart. If o is still null,
		// the cast succeeds, reading the field throws, and Lua sees the index-on-nil message. A
		// non-null object of the wrong type fails the cast, and that exception's own message is
		// reported.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BY_ScreenWaveEffect obj = (BY_ScreenWaveEffect)o;
			bool ret = obj.IsGameEffect;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index IsGameEffect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__Frequency(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BY_ScreenWaveEffect obj = (BY_ScreenWaveEffect)o;
			// The float is widened to a Lua number when pushed; get__Amplitude and get__Speed
			// follow the same path.
			float ret = obj._Frequency;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _Frequency on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__Amplitude(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BY_ScreenWaveEffect obj = (BY_ScreenWaveEffect)o;
			float ret = obj._Amplitude;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _Amplitude on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__Speed(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BY_ScreenWaveEffect obj = (BY_ScreenWaveEffect)o;
			float ret = obj._Speed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _Speed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__shader(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BY_ScreenWaveEffect obj = (BY_ScreenWaveEffect)o;
			UnityEngine.Shader ret = obj._shader;
			// The shader is a Unity object reference, so it goes through ToLua.Push instead of a
			// number push.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _shader on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsGameEffect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BY_ScreenWaveEffect obj = (BY_ScreenWaveEffect)o;
			// Setters take the object at index 1 and the new value at index 2. They return 0
			// because nothing is pushed. The flag is read with luaL_checkboolean, so slot 2 has to
			// hold a boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsGameEffect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index IsGameEffect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__Frequency(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BY_ScreenWaveEffect obj = (BY_ScreenWaveEffect)o;
			// luaL_checknumber returns a double and the cast narrows it to float, so 0.1 from Lua
			// is stored as the nearest float, 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj._Frequency = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _Frequency on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__Amplitude(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BY_ScreenWaveEffect obj = (BY_ScreenWaveEffect)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj._Amplitude = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _Amplitude on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__Speed(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BY_ScreenWaveEffect obj = (BY_ScreenWaveEffect)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj._Speed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _Speed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__shader(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BY_ScreenWaveEffect obj = (BY_ScreenWaveEffect)o;
			// CheckUnityObject verifies that index 2 holds a Shader before the cast, so a value of
			// another type ends in a Lua error instead of being assigned.
			UnityEngine.Shader arg0 = (UnityEngine.Shader)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Shader));
			obj._shader = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _shader on a nil value");
		}
	}
}
