/*
 * Binds BELBENEX_CoinEffect into Lua. Register maps ActiveEffect, the __eq and __tostring
 * metamethods, and the coinPrefab, baseNode and aimNode fields to static callbacks, with
 * MonoBehaviour as the base class. ActiveEffect takes the instance plus four values from the Lua
 * stack, including a Lua function, and forwards them to the C# method. The field accessors move
 * Unity object references between Lua and C#. Exceptions in every callback except Lua_ToString are
 * turned into Lua errors.
 */
using System;
using LuaInterface;

public class BELBENEX_CoinEffectWrap
{
	public static void Register(LuaState L)
	{
		// MonoBehaviour is registered as the base, so inherited members come from its
		// registration.
		L.BeginClass(typeof(BELBENEX_CoinEffect), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("ActiveEffect", ActiveEffect);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("coinPrefab", get_coinPrefab, set_coinPrefab);
		L.RegVar("baseNode", get_baseNode, set_baseNode);
		L.RegVar("aimNode", get_aimNode, set_aimNode);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ActiveEffect(IntPtr L)
	{
		try
		{
			// The count includes self, so exactly five stack values are required.
			ToLua.CheckArgsCount(L, 5);
			BELBENEX_CoinEffect obj = (BELBENEX_CoinEffect)ToLua.CheckObject(L, 1, typeof(BELBENEX_CoinEffect));
			// The int cast truncates toward zero, so 2.9 becomes 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			// The value at index 5 is wrapped as a LuaFunction object, so ActiveEffect can invoke
			// it from C#.
			LuaInterface.LuaFunction arg3 = ToLua.CheckLuaFunction(L, 5);
			obj.ActiveEffect(arg0, arg1, arg2, arg3);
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
			// Unity's == operator also reports a destroyed object as equal to null.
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
		// This has no try block; a nil self pushes nil instead of raising an error.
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
	static int get_coinPrefab(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_CoinEffect obj = (BELBENEX_CoinEffect)o;
			// GameObject and Transform are reference types, so Lua gets the same object, not a
			// copy the way it does for Vector3.
			UnityEngine.GameObject ret = obj.coinPrefab;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// A nil self yields a Lua-style indexing message; any other failure keeps its
			// exception text.
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index coinPrefab on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_baseNode(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_CoinEffect obj = (BELBENEX_CoinEffect)o;
			UnityEngine.Transform ret = obj.baseNode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index baseNode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_aimNode(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_CoinEffect obj = (BELBENEX_CoinEffect)o;
			UnityEngine.Transform ret = obj.aimNode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index aimNode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_coinPrefab(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_CoinEffect obj = (BELBENEX_CoinEffect)o;
			// CheckUnityObject requires index 2 to hold a GameObject and raises a Lua error for
			// any other type.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.GameObject));
			obj.coinPrefab = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index coinPrefab on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_baseNode(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_CoinEffect obj = (BELBENEX_CoinEffect)o;
			// The same type check applies here, but for Transform.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			obj.baseNode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index baseNode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_aimNode(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BELBENEX_CoinEffect obj = (BELBENEX_CoinEffect)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			obj.aimNode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index aimNode on a nil value");
		}
	}
}
