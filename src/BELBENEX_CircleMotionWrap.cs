/*
 * Binds BELBENEX_CircleMotion into Lua. Register declares the class with MonoBehaviour as its
 * base, then maps the In and Out methods, the __eq and __tostring metamethods, and the aimPos,
 * aimScale and _moveSpeed fields to static callbacks. Each callback finds the instance at Lua
 * stack index 1 and any argument at index 2. It calls or reads the C# member, pushes any result,
 * and returns how many values it pushed. Every callback except Lua_ToString catches exceptions and
 * reports them as Lua errors. Lua code can use these names only after Register has run.
 */
using System;
using LuaInterface;

public class BELBENEX_CircleMotionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BELBENEX_CircleMotion), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("In", In);
		L.RegFunction("Out", Out);
		// __eq and __tostring are Lua metamethods, so == and tostring() on an instance are routed
		// to the callbacks below.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("aimPos", get_aimPos, set_aimPos);
		L.RegVar("aimScale", get_aimScale, set_aimScale);
		L.RegVar("_moveSpeed", get__moveSpeed, set__moveSpeed);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as a native callback, so the Lua runtime can call it
	/// when code is compiled ahead of time.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int In(IntPtr L)
	{
		try
		{
			// The count includes the instance itself, so exactly two stack values are needed; any
			// other count raises a Lua error before In runs.
			ToLua.CheckArgsCount(L, 2);
			BELBENEX_CircleMotion obj = (BELBENEX_CircleMotion)ToLua.CheckObject(L, 1, typeof(BELBENEX_CircleMotion));
			// luaL_checknumber raises a Lua error for a non-numeric value; the Lua double is
			// narrowed to float before the call.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.In(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Out(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BELBENEX_CircleMotion obj = (BELBENEX_CircleMotion)ToLua.CheckObject(L, 1, typeof(BELBENEX_CircleMotion));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Out(arg0);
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
			// UnityEngine.Object's == operator also treats a destroyed object as equal to null, so
			// this is not plain reference identity.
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
		// There is no try block here; a nil or non-object value gives null, and nil is pushed back
		// instead of raising an error.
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
	static int get_aimPos(IntPtr L)
	{
		object o = null;
		try
		{
			// ToObject does not check the type the way CheckObject does; a nil self gives null,
			// and the field read below then throws.
			o = ToLua.ToObject(L, 1);
			BELBENEX_CircleMotion obj = (BELBENEX_CircleMotion)o;
			// Vector3 is a struct, so Lua receives a copy; editing that copy in Lua does not
			// change the field until it is written back through set_aimPos.
			UnityEngine.Vector3 ret = obj.aimPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// When self was nil, the message reads like an ordinary Lua indexing error; otherwise
			// the real exception text, such as a failed cast, is kept.
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index aimPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_aimScale(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_CircleMotion obj = (BELBENEX_CircleMotion)o;
			UnityEngine.Vector3 ret = obj.aimScale;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index aimScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__moveSpeed(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_CircleMotion obj = (BELBENEX_CircleMotion)o;
			float ret = obj._moveSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _moveSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_aimPos(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_CircleMotion obj = (BELBENEX_CircleMotion)o;
			// The Lua vector at index 2 becomes a new struct that replaces the whole field.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.aimPos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index aimPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_aimScale(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_CircleMotion obj = (BELBENEX_CircleMotion)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.aimScale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index aimScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__moveSpeed(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_CircleMotion obj = (BELBENEX_CircleMotion)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj._moveSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _moveSpeed on a nil value");
		}
	}
}
