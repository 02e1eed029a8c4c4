/*
 * Lets Lua scripts call BELBENEX_CoinMotion's two methods and read or write nine of its fields
 * through the tolua bridge. Register must run against a LuaState to bind each Lua name to a static
 * callback. Each callback then reads its arguments from fixed stack positions, with the component
 * itself at position 1, acts on the component and pushes any result. Exceptions thrown in C# are
 * caught and passed to toluaL_exception, which raises them as Lua errors instead of letting them
 * escape into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes BELBENEX_CoinMotion to Lua as a class deriving from MonoBehaviour. Every entry point takes
/// the Lua state and returns the number of values it leaves on the Lua stack.
/// </summary>
public class BELBENEX_CoinMotionWrap
{
	/// <summary>
	/// Every RegFunction and RegVar must sit between BeginClass and EndClass, since those two calls
	/// open and close the class being filled. Each RegVar pairs a getter with a setter, so a Lua
	/// field read or an assignment such as c._moveSpeed = 2 is routed through them.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BELBENEX_CoinMotion), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("Expand", new LuaCSFunction(Expand));
		L.RegFunction("Motion", new LuaCSFunction(Motion));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(Lua_ToString));
		L.RegVar("_scale1", new LuaCSFunction(get__scale1), new LuaCSFunction(set__scale1));
		L.RegVar("_scale2", new LuaCSFunction(get__scale2), new LuaCSFunction(set__scale2));
		L.RegVar("_scale3", new LuaCSFunction(get__scale3), new LuaCSFunction(set__scale3));
		L.RegVar("_baseColor", new LuaCSFunction(get__baseColor), new LuaCSFunction(set__baseColor));
		L.RegVar("_aimColor", new LuaCSFunction(get__aimColor), new LuaCSFunction(set__aimColor));
		L.RegVar("_expandSpeed", new LuaCSFunction(get__expandSpeed), new LuaCSFunction(set__expandSpeed));
		L.RegVar("_expandLenghtMin", new LuaCSFunction(get__expandLenghtMin), new LuaCSFunction(set__expandLenghtMin));
		L.RegVar("_expandLenghtMax", new LuaCSFunction(get__expandLenghtMax), new LuaCSFunction(set__expandLenghtMax));
		L.RegVar("_moveSpeed", new LuaCSFunction(get__moveSpeed), new LuaCSFunction(set__moveSpeed));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a callback that native Lua code invokes, which
	/// ahead-of-time compiled platforms need in order to generate the call stub.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Expand(IntPtr L)
	{
		try
		{
			// The count of 4 includes the component itself, so the Lua form is c:Expand(v1, v2,
			// done) with three explicit arguments; any other count raises an error before anything
			// is read.
			ToLua.CheckArgsCount(L, 4);
			BELBENEX_CoinMotion obj = (BELBENEX_CoinMotion)ToLua.CheckObject(L, 1, typeof(BELBENEX_CoinMotion));
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			System.Action arg2 = null;
			// The fourth argument may be a plain Lua function or an existing System.Action, so its
			// type is tested first and each kind gets its own conversion.
			LuaTypes funcType = LuaDLL.lua_type(L, 4);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				// Not a Lua function here, so it must already be a System.Action userdata;
				// CheckObject raises an error for a value of another type.
				arg2 = (System.Action)ToLua.CheckObject(L, 4, typeof(System.Action));
			}
			else
			{
				LuaFunction func = ToLua.ToLuaFunction(L, 4);
				// Wraps the Lua function in a C# Action so Expand can invoke it later as an
				// ordinary delegate.
				arg2 = DelegateFactory.CreateDelegate(typeof(System.Action), func) as System.Action;
			}

			obj.Expand(arg0, arg1, arg2);
			// Expand is void, so nothing is pushed and 0 results are reported to Lua.
			return 0;
		}
		catch (Exception e)
		{
			// Hands the exception to tolua, which raises it as a Lua error for the calling script
			// to handle.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Motion(IntPtr L)
	{
		try
		{
			// Only the component is expected, so the Lua form is c:Motion().
			ToLua.CheckArgsCount(L, 1);
			BELBENEX_CoinMotion obj = (BELBENEX_CoinMotion)ToLua.CheckObject(L, 1, typeof(BELBENEX_CoinMotion));
			obj.Motion();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The comparison uses UnityEngine.Object's == operator, which also treats a destroyed
			// object as equal to null. An operand that is not a UnityEngine.Object fails the cast,
			// and the failure becomes a Lua error.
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_ToString(IntPtr L)
	{
		// There is no try block here: when no object is found at position 1, nil is pushed instead
		// of a string.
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

	/// <summary>
	/// Every getter follows one pattern: read position 1 without a type check, cast it, push the
	/// field and return 1. A nil receiver makes the cast yield null and the field access throw,
	/// which the catch reports as indexing a nil value. A receiver of the wrong type fails the cast
	/// instead, and its own message is reported.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__scale1(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_CoinMotion s = (BELBENEX_CoinMotion)obj;
			// Vector3 is a struct, so ret is a copy; to change the component, Lua has to assign a
			// whole vector back through set__scale1.
			UnityEngine.Vector3 ret = s._scale1;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index _scale1 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__scale2(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_CoinMotion s = (BELBENEX_CoinMotion)obj;
			UnityEngine.Vector3 ret = s._scale2;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index _scale2 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__scale3(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_CoinMotion s = (BELBENEX_CoinMotion)obj;
			UnityEngine.Vector3 ret = s._scale3;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index _scale3 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__baseColor(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_CoinMotion s = (BELBENEX_CoinMotion)obj;
			UnityEngine.Color ret = s._baseColor;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index _baseColor on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__aimColor(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_CoinMotion s = (BELBENEX_CoinMotion)obj;
			UnityEngine.Color ret = s._aimColor;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index _aimColor on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__expandSpeed(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_CoinMotion s = (BELBENEX_CoinMotion)obj;
			float ret = s._expandSpeed;
			// The float is widened to a Lua number (a double), so 0.1f arrives as
			// 0.100000001490116..., not exactly 0.1.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index _expandSpeed on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__expandLenghtMin(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_CoinMotion s = (BELBENEX_CoinMotion)obj;
			float ret = s._expandLenghtMin;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index _expandLenghtMin on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__expandLenghtMax(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_CoinMotion s = (BELBENEX_CoinMotion)obj;
			float ret = s._expandLenghtMax;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index _expandLenghtMax on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__moveSpeed(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_CoinMotion s = (BELBENEX_CoinMotion)obj;
			float ret = s._moveSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index _moveSpeed on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setters mirror the getters: the instance is at position 1, the new value at position 2, and
	/// nothing is pushed, so they return 0. A Lua assignment c._scale1 = v arrives with c and v in
	/// those positions.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__scale1(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_CoinMotion s = (BELBENEX_CoinMotion)obj;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			s._scale1 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index _scale1 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__scale2(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_CoinMotion s = (BELBENEX_CoinMotion)obj;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			s._scale2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index _scale2 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__scale3(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_CoinMotion s = (BELBENEX_CoinMotion)obj;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			s._scale3 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index _scale3 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__baseColor(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_CoinMotion s = (BELBENEX_CoinMotion)obj;
			// The value at position 2 is read with ToColor, the counterpart of the Push used in
			// get__baseColor.
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			s._baseColor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index _baseColor on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__aimColor(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_CoinMotion s = (BELBENEX_CoinMotion)obj;
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			s._aimColor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index _aimColor on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__expandSpeed(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_CoinMotion s = (BELBENEX_CoinMotion)obj;
			// luaL_checknumber rejects a non-number argument, and the double is then narrowed to
			// float, so 0.1 is stored as 0.100000001490116...
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			s._expandSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index _expandSpeed on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__expandLenghtMin(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_CoinMotion s = (BELBENEX_CoinMotion)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			s._expandLenghtMin = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index _expandLenghtMin on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__expandLenghtMax(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_CoinMotion s = (BELBENEX_CoinMotion)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			s._expandLenghtMax = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index _expandLenghtMax on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__moveSpeed(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_CoinMotion s = (BELBENEX_CoinMotion)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			s._moveSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index _moveSpeed on a nil value" : e.Message);
		}
	}
}
