/*
 * Binds the BELBENEX_Bullet component to Lua with Shoot, an equality hook, and the two Vector3
 * fields _basePos and _aimPos, which are readable and writable. No New is registered, so Lua works
 * only with bullets obtained elsewhere. Field access reads the bullet from slot 1 and turns a nil
 * receiver into a readable Lua error.
 */
using System;
using LuaInterface;

public class BELBENEX_BulletWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BELBENEX_Bullet), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("Shoot", Shoot);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("_basePos", get__basePos, set__basePos);
		L.RegVar("_aimPos", get__aimPos, set__aimPos);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Shoot(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			BELBENEX_Bullet obj = (BELBENEX_Bullet)ToLua.CheckObject(L, 1, typeof(BELBENEX_Bullet));
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			System.Action arg2 = null;
			// The callback may come as a Lua function, which DelegateFactory wraps into a
			// System.Action, or as an existing Action object checked against that type.
			if (LuaDLL.lua_type(L, 4) != LuaTypes.LUA_TFUNCTION) arg2 = (System.Action)ToLua.CheckObject(L, 4, typeof(System.Action));
			else arg2 = DelegateFactory.CreateDelegate(typeof(System.Action), ToLua.ToLuaFunction(L, 4)) as System.Action;
			obj.Shoot(arg0, arg1, arg2);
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
			// Uses UnityEngine.Object's == operator, so comparison follows Unity's rules, where a
			// destroyed object compares equal to null. A value that is not a UnityEngine.Object
			// fails the cast and becomes a Lua error.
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
	static int get__basePos(IntPtr L)
	{
		object o = null;
		try
		{
			// o is declared outside the try so the catch can tell a nil receiver from other
			// failures. With nil, the cast yields null, reading _basePos throws, and the message
			// becomes "attempt to index _basePos on a nil value" instead of the exception's own.
			o = ToLua.ToObject(L, 1);
			BELBENEX_Bullet obj = (BELBENEX_Bullet)o;
			UnityEngine.Vector3 ret = obj._basePos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _basePos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__aimPos(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_Bullet obj = (BELBENEX_Bullet)o;
			UnityEngine.Vector3 ret = obj._aimPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _aimPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__basePos(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_Bullet obj = (BELBENEX_Bullet)o;
			// Vector3 is a struct, so the field receives a copy; later changes to the Lua-side
			// vector do not reach the bullet.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj._basePos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _basePos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__aimPos(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_Bullet obj = (BELBENEX_Bullet)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj._aimPos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index _aimPos on a nil value");
		}
	}
}
