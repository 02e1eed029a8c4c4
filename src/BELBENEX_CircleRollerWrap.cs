/*
 * Binds BELBENEX_CircleRoller into Lua. Register maps four roll-control methods, the equality and
 * string metamethods, and eleven fields to static callbacks, with MonoBehaviour as the base class.
 * The method callbacks check the argument count and the types, then call the C# method and return
 * nothing to Lua. Each field getter reads the instance at stack index 1 and pushes the value as a
 * Lua integer, a Lua number or an object, matching the field's type. Each setter converts the
 * value at index 2 into that type before assigning it. Exceptions in every callback except
 * Lua_ToString become Lua errors.
 */
using System;
using LuaInterface;

public class BELBENEX_CircleRollerWrap
{
	public static void Register(LuaState L)
	{
		// Members missing from this list are resolved through the MonoBehaviour base registration.
		L.BeginClass(typeof(BELBENEX_CircleRoller), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("OnStartRoll", OnStartRoll);
		L.RegFunction("OnStartRollToLBTurnTable", OnStartRollToLBTurnTable);
		L.RegFunction("OnStopCircleRoll", OnStopCircleRoll);
		L.RegFunction("OnBlockAction", OnBlockAction);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		// Each RegVar makes a Lua field read call the first callback and a Lua field write call
		// the second one.
		L.RegVar("_blockCount", get__blockCount, set__blockCount);
		L.RegVar("_finalNum", get__finalNum, set__finalNum);
		L.RegVar("_perRollAngle", get__perRollAngle, set__perRollAngle);
		L.RegVar("_orgRollCount", get__orgRollCount, set__orgRollCount);
		L.RegVar("_orgRollSpeed", get__orgRollSpeed, set__orgRollSpeed);
		L.RegVar("_orgMiddleSpeedMul", get__orgMiddleSpeedMul, set__orgMiddleSpeedMul);
		L.RegVar("_orgLastSecondSpeedMul", get__orgLastSecondSpeedMul, set__orgLastSecondSpeedMul);
		L.RegVar("_orgEndSpeedMul", get__orgEndSpeedMul, set__orgEndSpeedMul);
		L.RegVar("_direct", get__direct, set__direct);
		L.RegVar("_orgSpeedUpCount", get__orgSpeedUpCount, set__orgSpeedUpCount);
		L.RegVar("_orgLastTMul", get__orgLastTMul, set__orgLastTMul);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnStartRoll(IntPtr L)
	{
		try
		{
			// The count includes the instance, so a single number after self is required; a wrong
			// count raises a Lua error.
			ToLua.CheckArgsCount(L, 2);
			BELBENEX_CircleRoller obj = (BELBENEX_CircleRoller)ToLua.CheckObject(L, 1, typeof(BELBENEX_CircleRoller));
			// The cast to int truncates toward zero, so 3.9 from Lua becomes 3 and -1.5 becomes
			// -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.OnStartRoll(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnStartRollToLBTurnTable(IntPtr L)
	{
		try
		{
			// Only the instance is expected; passing any extra value makes the count check fail.
			ToLua.CheckArgsCount(L, 1);
			BELBENEX_CircleRoller obj = (BELBENEX_CircleRoller)ToLua.CheckObject(L, 1, typeof(BELBENEX_CircleRoller));
			obj.OnStartRollToLBTurnTable();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnStopCircleRoll(IntPtr L)
	{
		try
		{
			// Like OnStartRollToLBTurnTable, this accepts only self and returns no values.
			ToLua.CheckArgsCount(L, 1);
			BELBENEX_CircleRoller obj = (BELBENEX_CircleRoller)ToLua.CheckObject(L, 1, typeof(BELBENEX_CircleRoller));
			obj.OnStopCircleRoll();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnBlockAction(IntPtr L)
	{
		try
		{
			// Three stack values are needed: the instance, a string and a number.
			ToLua.CheckArgsCount(L, 3);
			BELBENEX_CircleRoller obj = (BELBENEX_CircleRoller)ToLua.CheckObject(L, 1, typeof(BELBENEX_CircleRoller));
			// CheckString raises a Lua error when index 2 cannot be read as a string.
			string arg0 = ToLua.CheckString(L, 2);
			// The number is narrowed from double to float.
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.OnBlockAction(arg0, arg1);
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
			// ToObject does not check the type, so an operand that is not a UnityEngine.Object
			// makes the cast throw, which is reported as a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's == operator counts a destroyed object as equal to null, so a destroyed
			// roller compares equal to nil.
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
		// This has no exception guard; nil self yields a nil result rather than an error.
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
	static int get__blockCount(IntPtr L)
	{
		object o = null;
		try
		{
			// ToObject does not check the type; a nil self gives null, so the field read throws
			// and the catch builds the nil-index message.
			o = ToLua.ToObject(L, 1);
			BELBENEX_CircleRoller obj = (BELBENEX_CircleRoller)o;
			int ret = obj._blockCount;
			// Int fields are pushed as Lua integers, so Lua gets whole numbers back.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// When o is non-null, the exception text is kept, for example the cast failure if self
			// is some other object type.
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _blockCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__finalNum(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_CircleRoller obj = (BELBENEX_CircleRoller)o;
			int ret = obj._finalNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _finalNum on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__perRollAngle(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_CircleRoller obj = (BELBENEX_CircleRoller)o;
			int ret = obj._perRollAngle;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _perRollAngle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__orgRollCount(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_CircleRoller obj = (BELBENEX_CircleRoller)o;
			int ret = obj._orgRollCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _orgRollCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__orgRollSpeed(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_CircleRoller obj = (BELBENEX_CircleRoller)o;
			// Float fields are widened to double by lua_pushnumber, which adds no rounding.
			float ret = obj._orgRollSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _orgRollSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__orgMiddleSpeedMul(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_CircleRoller obj = (BELBENEX_CircleRoller)o;
			float ret = obj._orgMiddleSpeedMul;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _orgMiddleSpeedMul on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__orgLastSecondSpeedMul(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_CircleRoller obj = (BELBENEX_CircleRoller)o;
			float ret = obj._orgLastSecondSpeedMul;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _orgLastSecondSpeedMul on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__orgEndSpeedMul(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_CircleRoller obj = (BELBENEX_CircleRoller)o;
			float ret = obj._orgEndSpeedMul;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _orgEndSpeedMul on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__direct(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_CircleRoller obj = (BELBENEX_CircleRoller)o;
			// Direction is an enum nested in BELBENEX_CircleRoller.
			BELBENEX_CircleRoller.Direction ret = obj._direct;
			// The enum goes through ToLua's generic Push instead of being pushed as a plain
			// number.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _direct on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__orgSpeedUpCount(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_CircleRoller obj = (BELBENEX_CircleRoller)o;
			int ret = obj._orgSpeedUpCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _orgSpeedUpCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__orgLastTMul(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_CircleRoller obj = (BELBENEX_CircleRoller)o;
			float ret = obj._orgLastTMul;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _orgLastTMul on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__blockCount(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_CircleRoller obj = (BELBENEX_CircleRoller)o;
			// The cast truncates toward zero, so 7.8 stores 7 and -0.5 stores 0; C# leaves the
			// result of an out-of-range double unspecified.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj._blockCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _blockCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__finalNum(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_CircleRoller obj = (BELBENEX_CircleRoller)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj._finalNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _finalNum on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__perRollAngle(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_CircleRoller obj = (BELBENEX_CircleRoller)o;
			// _perRollAngle is an int, so a fractional angle such as 22.5 is stored as 22.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj._perRollAngle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _perRollAngle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__orgRollCount(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_CircleRoller obj = (BELBENEX_CircleRoller)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj._orgRollCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _orgRollCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__orgRollSpeed(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_CircleRoller obj = (BELBENEX_CircleRoller)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj._orgRollSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _orgRollSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__orgMiddleSpeedMul(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_CircleRoller obj = (BELBENEX_CircleRoller)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj._orgMiddleSpeedMul = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _orgMiddleSpeedMul on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__orgLastSecondSpeedMul(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_CircleRoller obj = (BELBENEX_CircleRoller)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj._orgLastSecondSpeedMul = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _orgLastSecondSpeedMul on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__orgEndSpeedMul(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_CircleRoller obj = (BELBENEX_CircleRoller)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj._orgEndSpeedMul = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _orgEndSpeedMul on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__direct(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_CircleRoller obj = (BELBENEX_CircleRoller)o;
			// CheckObject requires the value at index 2 to be of the Direction type, and the cast
			// unboxes it into the enum.
			BELBENEX_CircleRoller.Direction arg0 = (BELBENEX_CircleRoller.Direction)ToLua.CheckObject(L, 2, typeof(BELBENEX_CircleRoller.Direction));
			obj._direct = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _direct on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__orgSpeedUpCount(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_CircleRoller obj = (BELBENEX_CircleRoller)o;
			// As with the other int fields, fractional input is truncated before it is stored.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj._orgSpeedUpCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _orgSpeedUpCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__orgLastTMul(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_CircleRoller obj = (BELBENEX_CircleRoller)o;
			// This float field is narrowed from the Lua double.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj._orgLastTMul = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// This uses the same nil-versus-real-error message rule as the other accessors.
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _orgLastTMul on a nil value");
		}
	}
}
