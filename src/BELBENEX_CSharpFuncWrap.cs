/*
 * Exposes three static helpers of BELBENEX.CSharpFunc to Lua, along with a constructor and a
 * tostring hook. Because the helpers are static, no self is taken: arguments start at stack slot
 * 1, and Lua calls them with a dot. For example, CSharpFunc.CrossFadeAlpha(tr, 0, 0.5) passes
 * exactly three values.
 */
using System;
using LuaInterface;

public class BELBENEX_CSharpFuncWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BELBENEX.CSharpFunc), typeof(object), null);
		L.RegFunction("CrossFadeAlpha", CrossFadeAlpha);
		L.RegFunction("CrossFadeColor", CrossFadeColor);
		L.RegFunction("ParticleCrossFadeAlpha", ParticleCrossFadeAlpha);
		L.RegFunction("New", _CreateBELBENEX_CSharpFunc);
		L.RegFunction("__tostring", Lua_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBELBENEX_CSharpFunc(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			BELBENEX.CSharpFunc o = new BELBENEX.CSharpFunc();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CrossFadeAlpha(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			// The Transform is at slot 1 here, not at slot 2 as in the instance-method wrappers.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Transform));
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			BELBENEX.CSharpFunc.CrossFadeAlpha(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CrossFadeColor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Transform));
			// The color arrives at slot 2 and is converted with ToColor. After the float duration
			// at slot 3, two booleans follow at slots 4 and 5.
			UnityEngine.Color arg1 = ToLua.ToColor(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
			bool arg4 = LuaDLL.luaL_checkboolean(L, 5);
			BELBENEX.CSharpFunc.CrossFadeColor(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ParticleCrossFadeAlpha(IntPtr L)
	{
		try
		{
			// Uses the same three-value layout as CrossFadeAlpha: Transform, then two floats.
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Transform));
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			BELBENEX.CSharpFunc.ParticleCrossFadeAlpha(arg0, arg1, arg2);
			return 0;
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
}
