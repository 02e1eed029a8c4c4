/*
 * Exposes BY_BulletAction components to Lua. Register builds a Lua class on top of the
 * MonoBehaviour binding and attaches the callbacks below: one static call, one instance call,
 * equality and string metamethods, and accessors for four fields. Each callback reads its
 * arguments from the Lua stack, works on the component and returns how many values it pushed.
 * Exceptions are caught inside the callback and passed to toluaL_exception, which turns them into
 * Lua errors so they do not escape into native code.
 */
using System;
using LuaInterface;

public class BY_BulletActionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BY_BulletAction), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("InitBoundyPos", new LuaCSFunction(BY_BulletActionWrap.InitBoundyPos));
		L.RegFunction("OnSetBulletType", new LuaCSFunction(BY_BulletActionWrap.OnSetBulletType));
		L.RegFunction("__eq", new LuaCSFunction(BY_BulletActionWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(BY_BulletActionWrap.Lua_ToString));
		L.RegVar("bulletType", new LuaCSFunction(BY_BulletActionWrap.get_bulletType), new LuaCSFunction(BY_BulletActionWrap.set_bulletType));
		L.RegVar("speed", new LuaCSFunction(BY_BulletActionWrap.get_speed), new LuaCSFunction(BY_BulletActionWrap.set_speed));
		L.RegVar("interval", new LuaCSFunction(BY_BulletActionWrap.get_interval), new LuaCSFunction(BY_BulletActionWrap.set_interval));
		// The getter slot is null, so Lua scripts can assign a Transform to LockFish but cannot
		// read it back through this binding.
		L.RegVar("LockFish", null, new LuaCSFunction(BY_BulletActionWrap.set_LockFish));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitBoundyPos(IntPtr L)
	{
		int result;
		try
		{
			// InitBoundyPos is static, so no self argument is expected; Lua calls it with a dot,
			// and any argument at all makes CheckArgsCount throw.
			ToLua.CheckArgsCount(L, 0);
			BY_BulletAction.InitBoundyPos();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnSetBulletType(IntPtr L)
	{
		int result;
		try
		{
			// The count is two because a colon call passes the component as argument 1, ahead of
			// the type number in argument 2.
			ToLua.CheckArgsCount(L, 2);
			BY_BulletAction bY_BulletAction = (BY_BulletAction)ToLua.CheckObject(L, 1, typeof(BY_BulletAction));
			// The Lua number arrives as a double and the cast truncates toward zero, so 2.7
			// becomes 2 and -1.5 becomes -1.
			int type = (int)LuaDLL.luaL_checknumber(L, 2);
			bY_BulletAction.OnSetBulletType(type);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a component that has been destroyed
			// compares equal to a null operand.
			bool b = lhs == rhs;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_ToString(IntPtr L)
	{
		// There is no try block; a null object pushes nil instead of raising an error, and the
		// single pushed value is reported.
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
	private static int get_bulletType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// ToObject does not check the type. If argument 1 is nil, the cast gives null, the
			// field read throws, and the catch reports the fixed "nil value" text. A non-null
			// object of the wrong type fails the cast and reports the exception's own message. The
			// same pattern holds in every accessor below.
			obj = ToLua.ToObject(L, 1);
			BY_BulletAction bY_BulletAction = (BY_BulletAction)obj;
			BY_BulletAction.BulletType bulletType = bY_BulletAction.bulletType;
			ToLua.Push(L, bulletType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index bulletType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_speed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_BulletAction bY_BulletAction = (BY_BulletAction)obj;
			float speed = bY_BulletAction.speed;
			// Widening float to double is exact, so Lua sees the stored value unchanged.
			LuaDLL.lua_pushnumber(L, (double)speed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index speed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_interval(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_BulletAction bY_BulletAction = (BY_BulletAction)obj;
			float interval = bY_BulletAction.interval;
			LuaDLL.lua_pushnumber(L, (double)interval);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index interval on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bulletType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_BulletAction bY_BulletAction = (BY_BulletAction)obj;
			// The new value is checked against the BulletType enum type, not read as a plain
			// number like the argument of OnSetBulletType.
			BY_BulletAction.BulletType bulletType = (BY_BulletAction.BulletType)ToLua.CheckObject(L, 2, typeof(BY_BulletAction.BulletType));
			bY_BulletAction.bulletType = bulletType;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index bulletType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_speed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_BulletAction bY_BulletAction = (BY_BulletAction)obj;
			// The Lua double is narrowed to float, so a value like 0.1 is stored as the nearest
			// float and get_speed returns that value rather than the exact 0.1.
			float speed = (float)LuaDLL.luaL_checknumber(L, 2);
			bY_BulletAction.speed = speed;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index speed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_interval(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_BulletAction bY_BulletAction = (BY_BulletAction)obj;
			// The value is narrowed from double to float in the same way as speed.
			float interval = (float)LuaDLL.luaL_checknumber(L, 2);
			bY_BulletAction.interval = interval;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index interval on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LockFish(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_BulletAction bY_BulletAction = (BY_BulletAction)obj;
			// CheckUnityObject validates argument 2 as a Transform before it is assigned.
			UnityEngine.Transform lockFish = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			bY_BulletAction.LockFish = lockFish;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index LockFish on a nil value");
		}
		return result;
	}
}
