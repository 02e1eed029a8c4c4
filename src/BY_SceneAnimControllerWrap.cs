/*
 * Registers BY_SceneAnimController with Lua through tolua, exposing SetScene, the two fade calls
 * and the __eq and __tostring metamethods, but no fields. Each method callback checks the exact
 * argument count and the receiver type, forwards to the component and pushes nothing. Any
 * exception is turned into a Lua error by toluaL_exception.
 */
using System;
using LuaInterface;
using UnityEngine;


public class BY_SceneAnimControllerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BY_SceneAnimController), typeof(MonoBehaviour));
		L.RegFunction("SetScene", new LuaCSFunction(BY_SceneAnimControllerWrap.SetScene));
		L.RegFunction("SceneFadeCross", new LuaCSFunction(BY_SceneAnimControllerWrap.SceneFadeCross));
		L.RegFunction("SceneFadeIn", new LuaCSFunction(BY_SceneAnimControllerWrap.SceneFadeIn));
		L.RegFunction("__eq", new LuaCSFunction(BY_SceneAnimControllerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(BY_SceneAnimControllerWrap.Lua_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetScene(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BY_SceneAnimController bY_SceneAnimController = (BY_SceneAnimController)ToLua.CheckObject(L, 1, typeof(BY_SceneAnimController));
			// Called as controller:SetScene(n). The Lua number is truncated to int, so 2.7 selects
			// 2, and an argument count other than two raises before the call.
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			bY_SceneAnimController.SetScene(num);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SceneFadeCross(IntPtr L)
	{
		int result;
		try
		{
			// The fade calls take only the receiver, so passing any extra argument fails the count
			// check.
			ToLua.CheckArgsCount(L, 1);
			BY_SceneAnimController bY_SceneAnimController = (BY_SceneAnimController)ToLua.CheckObject(L, 1, typeof(BY_SceneAnimController));
			bY_SceneAnimController.SceneFadeCross();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SceneFadeIn(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BY_SceneAnimController bY_SceneAnimController = (BY_SceneAnimController)ToLua.CheckObject(L, 1, typeof(BY_SceneAnimController));
			bY_SceneAnimController.SceneFadeIn();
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
			// Uses UnityEngine.Object equality, so a destroyed controller compares equal to null.
			bool o = lhs == rhs;
			LuaDLL.lua_pushboolean(L, o);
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
		// Pushes nil for a null receiver; both branches push one value.
		object @object = ToLua.ToObject(L, 1);
		int result;
		if (@object != null)
		{
			string o = @object.ToString();
			LuaDLL.lua_pushstring(L, o);
			result = 1;
		}
		else
		{
			LuaDLL.lua_pushnil(L);
			result = 1;
		}
		return result;
	}
}
