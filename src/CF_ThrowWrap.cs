/*
 * Exposes CF_Throw to Lua as nine fields with getter/setter pairs plus the == and tostring
 * metamethods; no methods are bound. Eight of the fields are ints, which travel as Lua integers on
 * read and are truncated from Lua numbers on write. InnerTimeScale is the one float. Every
 * accessor takes the CF_Throw instance at stack index 1 through ToObject and a cast, and each
 * setter takes its new value at index 2. A nil receiver is reported as an attempt to index the
 * named field, while a receiver of another type reports the cast's own message.
 */
using System;
using LuaInterface;

public class CF_ThrowWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens the CF_Throw entry with MonoBehaviour as its base, and everything
		// registered up to EndClass is attached to it.
		L.BeginClass(typeof(CF_Throw), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		// Lua uses these names as plain fields. For example, throw.XSpeed = 3 calls set_XSpeed
		// with the object at index 1 and 3 at index 2.
		L.RegVar("X", get_X, set_X);
		L.RegVar("Y", get_Y, set_Y);
		L.RegVar("Z", get_Z, set_Z);
		L.RegVar("Direction", get_Direction, set_Direction);
		L.RegVar("XSpeed", get_XSpeed, set_XSpeed);
		L.RegVar("YSpeed", get_YSpeed, set_YSpeed);
		L.RegVar("Acceleration", get_Acceleration, set_Acceleration);
		L.RegVar("InnerTimeScale", get_InnerTimeScale, set_InnerTimeScale);
		L.RegVar("FruitMissLimit", get_FruitMissLimit, set_FruitMissLimit);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// Equality needs exactly two operands and uses UnityEngine.Object's ==, which also
			// counts a destroyed object as equal to null.
			ToLua.CheckArgsCount(L, 2);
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
		// There is no try block here: a null result pushes nil instead of raising.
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
	static int get_X(IntPtr L)
	{
		// o stays null until ToObject returns, which lets the catch choose between the
		// index-on-nil message and the exception's own text.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			CF_Throw obj = (CF_Throw)o;
			int ret = obj.X;
			// The int widens to a Lua integer with no loss. The Y, Z, Direction, XSpeed, YSpeed,
			// Acceleration and FruitMissLimit getters follow the same path.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index X on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Y(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			CF_Throw obj = (CF_Throw)o;
			int ret = obj.Y;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Y on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Z(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			CF_Throw obj = (CF_Throw)o;
			int ret = obj.Z;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Z on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Direction(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			CF_Throw obj = (CF_Throw)o;
			int ret = obj.Direction;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Direction on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_XSpeed(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			CF_Throw obj = (CF_Throw)o;
			int ret = obj.XSpeed;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index XSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_YSpeed(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			CF_Throw obj = (CF_Throw)o;
			int ret = obj.YSpeed;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index YSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Acceleration(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			CF_Throw obj = (CF_Throw)o;
			int ret = obj.Acceleration;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Acceleration on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InnerTimeScale(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			CF_Throw obj = (CF_Throw)o;
			// InnerTimeScale is the one float field, so it is pushed as a Lua number instead of an
			// integer.
			float ret = obj.InnerTimeScale;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index InnerTimeScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FruitMissLimit(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			CF_Throw obj = (CF_Throw)o;
			int ret = obj.FruitMissLimit;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index FruitMissLimit on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_X(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			CF_Throw obj = (CF_Throw)o;
			// The (int) cast truncates toward zero, so a Lua value of 2.9 stores 2 and -2.9 stores
			// -2, and the fractional part is dropped without an error.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.X = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index X on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Y(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			CF_Throw obj = (CF_Throw)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Y = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Y on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Z(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			CF_Throw obj = (CF_Throw)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Z = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Z on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Direction(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			CF_Throw obj = (CF_Throw)o;
			// Direction gets the same truncation as the other int fields, and this wrapper checks
			// no range.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Direction = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Direction on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_XSpeed(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			CF_Throw obj = (CF_Throw)o;
			// A fractional speed is truncated too; for example, 0.5 stores 0.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.XSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index XSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_YSpeed(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			CF_Throw obj = (CF_Throw)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.YSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index YSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Acceleration(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			CF_Throw obj = (CF_Throw)o;
			// Acceleration is truncated the same way, so -0.7 stores 0.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Acceleration = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Acceleration on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_InnerTimeScale(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			CF_Throw obj = (CF_Throw)o;
			// The value is narrowed from double to float, so InnerTimeScale keeps about seven
			// significant digits of what Lua passed.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.InnerTimeScale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index InnerTimeScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FruitMissLimit(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			CF_Throw obj = (CF_Throw)o;
			// FruitMissLimit stores the truncated int, so 3.7 stores 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.FruitMissLimit = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index FruitMissLimit on a nil value");
		}
	}
}
