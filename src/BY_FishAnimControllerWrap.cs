/*
 * Exposes the BY_FishAnimController component to Lua through ToLua bindings. Register names the
 * Lua functions and field accessors, and each binding checks its Lua arguments, calls the C#
 * member and returns the number of values pushed. SetEnableChangeSwin and SetChangeSwinSpeed are
 * static and take their value at index 1 with no self, while StartBlink and the field accessors
 * need the component at index 1. Exceptions are caught and turned into Lua errors.
 */
using System;
using LuaInterface;
using UnityEngine;

public class BY_FishAnimControllerWrap
{
	public static void Register(LuaState L)
	{
		// MonoBehaviour is registered as the base type, so Lua can reach inherited MonoBehaviour
		// members through the base class binding.
		L.BeginClass(typeof(BY_FishAnimController), typeof(MonoBehaviour), null);
		L.RegFunction("SetEnableChangeSwin", new LuaCSFunction(BY_FishAnimControllerWrap.SetEnableChangeSwin));
		L.RegFunction("SetChangeSwinSpeed", new LuaCSFunction(BY_FishAnimControllerWrap.SetChangeSwinSpeed));
		L.RegFunction("StartBlink", new LuaCSFunction(BY_FishAnimControllerWrap.StartBlink));
		L.RegFunction("__eq", new LuaCSFunction(BY_FishAnimControllerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(BY_FishAnimControllerWrap.Lua_ToString));
		// changeSwinSecond and otherSwinAnim can be both read and written from Lua, each through
		// its own getter and setter.
		L.RegVar("changeSwinSecond", new LuaCSFunction(BY_FishAnimControllerWrap.get_changeSwinSecond), new LuaCSFunction(BY_FishAnimControllerWrap.set_changeSwinSecond));
		L.RegVar("otherSwinAnim", new LuaCSFunction(BY_FishAnimControllerWrap.get_otherSwinAnim), new LuaCSFunction(BY_FishAnimControllerWrap.set_otherSwinAnim));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetEnableChangeSwin(IntPtr L)
	{
		int result;
		try
		{
			// The single argument is the flag itself, not the component, because the C# method is
			// static; a colon call passes two values and fails this check.
			ToLua.CheckArgsCount(L, 1);
			bool isEnable = LuaDLL.luaL_checkboolean(L, 1);
			BY_FishAnimController.SetEnableChangeSwin(isEnable);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetChangeSwinSpeed(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The number is narrowed from double to float before being passed as the duration.
			float duration = (float)LuaDLL.luaL_checknumber(L, 1);
			BY_FishAnimController.SetChangeSwinSpeed(duration);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartBlink(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// StartBlink is an instance call, so index 1 must hold a BY_FishAnimController or
			// CheckObject raises a Lua error.
			BY_FishAnimController bY_FishAnimController = (BY_FishAnimController)ToLua.CheckObject(L, 1, typeof(BY_FishAnimController));
			bY_FishAnimController.StartBlink();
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
			// The comparison uses Unity's == overload, so a destroyed controller compares equal to
			// nil, and a non-Unity operand fails the cast and becomes a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool t = obj == obj2;
			LuaDLL.lua_pushboolean(L, t);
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
		// No try block here; a nil receiver pushes nil instead of a string.
		object obj = ToLua.ToObject(L, 1);
		int result;
		if (obj != null)
		{
			LuaDLL.lua_pushstring(L, obj.ToString());
			result = 1;
		}
		else
		{
			LuaDLL.lua_pushnil(L);
			result = 1;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_changeSwinSecond(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_FishAnimController bY_FishAnimController = (BY_FishAnimController)obj;
			float changeSwinSecond = bY_FishAnimController.changeSwinSecond;
			LuaDLL.lua_pushnumber(L, (double)changeSwinSecond);
			result = 1;
		}
		catch (Exception e)
		{
			// A null receiver reports indexing a nil value, while other failures pass on the
			// exception's own message.
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index changeSwinSecond on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_otherSwinAnim(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_FishAnimController bY_FishAnimController = (BY_FishAnimController)obj;
			AnimationClip otherSwinAnim = bY_FishAnimController.otherSwinAnim;
			// A missing clip is pushed to Lua as nil.
			ToLua.Push(L, otherSwinAnim);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index otherSwinAnim on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_changeSwinSecond(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_FishAnimController bY_FishAnimController = (BY_FishAnimController)obj;
			float changeSwinSecond = (float)LuaDLL.luaL_checknumber(L, 2);
			bY_FishAnimController.changeSwinSecond = changeSwinSecond;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index changeSwinSecond on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_otherSwinAnim(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_FishAnimController bY_FishAnimController = (BY_FishAnimController)obj;
			// Assigning a value that is not an AnimationClip raises a Lua error before the field
			// is changed.
			AnimationClip otherSwinAnim = (AnimationClip)ToLua.CheckUnityObject(L, 2, typeof(AnimationClip));
			bY_FishAnimController.otherSwinAnim = otherSwinAnim;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index otherSwinAnim on a nil value");
		}
		return result;
	}
}
