/*
 * Makes BELBENEX_GameManager's preload, object-pool and FPS-display members reachable from Lua
 * through tolua callbacks that Register binds. Method callbacks check the argument count, take the
 * manager from stack position 1 and the other arguments from position 2 onward, call through and
 * push at most one result. Field callbacks do the same for reads and writes and report a nil
 * receiver as an indexing error. The exceptions are inst, which is read and written without an
 * instance, and showFps, which has only a setter.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Exposes BELBENEX_GameManager to Lua. inst is static, while every other member works on the instance
/// passed at stack position 1.
/// </summary>
public class BELBENEX_GameManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BELBENEX_GameManager), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("Preload", new LuaCSFunction(Preload));
		L.RegFunction("StopPreload", new LuaCSFunction(StopPreload));
		L.RegFunction("GetObjectFromPool", new LuaCSFunction(GetObjectFromPool));
		L.RegFunction("GetAnimatorObjectFromPool", new LuaCSFunction(GetAnimatorObjectFromPool));
		L.RegFunction("RemoveObjectToPool", new LuaCSFunction(RemoveObjectToPool));
		L.RegFunction("RemoveAnimatorObjectToPool", new LuaCSFunction(RemoveAnimatorObjectToPool));
		L.RegFunction("ClearPool", new LuaCSFunction(ClearPool));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(Lua_ToString));
		L.RegVar("_preLoadList", new LuaCSFunction(get__preLoadList), new LuaCSFunction(set__preLoadList));
		L.RegVar("inst", new LuaCSFunction(get_inst), new LuaCSFunction(set_inst));
		L.RegVar("fpsText", new LuaCSFunction(get_fpsText), new LuaCSFunction(set_fpsText));
		L.RegVar("CheckKey", new LuaCSFunction(get_CheckKey), new LuaCSFunction(set_CheckKey));
		// showFps is registered with a null getter, so Lua can assign it, but a read does not
		// reach any C# callback.
		L.RegVar("showFps", null, new LuaCSFunction(set_showFps));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Preload(IntPtr L)
	{
		try
		{
			// The count of two includes the manager, so the Lua form is gm:Preload(fn).
			// CheckLuaFunction rejects anything that is not a Lua function, and Preload receives
			// the LuaFunction object itself rather than a delegate.
			ToLua.CheckArgsCount(L, 2);
			BELBENEX_GameManager obj = (BELBENEX_GameManager)ToLua.CheckObject(L, 1, typeof(BELBENEX_GameManager));
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.Preload(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopPreload(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BELBENEX_GameManager obj = (BELBENEX_GameManager)ToLua.CheckObject(L, 1, typeof(BELBENEX_GameManager));
			obj.StopPreload();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetObjectFromPool(IntPtr L)
	{
		try
		{
			// The Lua form is gm:GetObjectFromPool(prefab, parent); CheckUnityObject requires a
			// GameObject at position 2 and a Transform at position 3.
			ToLua.CheckArgsCount(L, 3);
			BELBENEX_GameManager obj = (BELBENEX_GameManager)ToLua.CheckObject(L, 1, typeof(BELBENEX_GameManager));
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.GameObject));
			UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 3, typeof(UnityEngine.Transform));
			UnityEngine.GameObject o = obj.GetObjectFromPool(arg0, arg1);
			// The returned GameObject is pushed as the single result.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAnimatorObjectFromPool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			BELBENEX_GameManager obj = (BELBENEX_GameManager)ToLua.CheckObject(L, 1, typeof(BELBENEX_GameManager));
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.GameObject));
			UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 3, typeof(UnityEngine.Transform));
			UnityEngine.GameObject o = obj.GetAnimatorObjectFromPool(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveObjectToPool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			BELBENEX_GameManager obj = (BELBENEX_GameManager)ToLua.CheckObject(L, 1, typeof(BELBENEX_GameManager));
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.GameObject));
			// Position 3 must be a boolean. This method takes that extra flag, while
			// RemoveAnimatorObjectToPool below takes only the object.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.RemoveObjectToPool(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveAnimatorObjectToPool(IntPtr L)
	{
		try
		{
			// Only the manager and the object are expected, so the Lua form is
			// gm:RemoveAnimatorObjectToPool(go).
			ToLua.CheckArgsCount(L, 2);
			BELBENEX_GameManager obj = (BELBENEX_GameManager)ToLua.CheckObject(L, 1, typeof(BELBENEX_GameManager));
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.GameObject));
			obj.RemoveAnimatorObjectToPool(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearPool(IntPtr L)
	{
		try
		{
			// No extra arguments are taken, so the Lua form is gm:ClearPool().
			ToLua.CheckArgsCount(L, 1);
			BELBENEX_GameManager obj = (BELBENEX_GameManager)ToLua.CheckObject(L, 1, typeof(BELBENEX_GameManager));
			obj.ClearPool();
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
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's == operator decides the result, so a destroyed manager compares equal to
			// nil; an operand that is not a UnityEngine.Object becomes a Lua error through the
			// catch.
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
		// There is no try block; an empty position 1 yields nil rather than an error.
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
	static int get__preLoadList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_GameManager s = (BELBENEX_GameManager)obj;
			System.Collections.Generic.List<belbenex_PreLoadObject> ret = s._preLoadList;
			// PushObject pushes the list as a userdata reference, so Lua calls on it act on the
			// same List instance the manager holds.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index _preLoadList on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_inst(IntPtr L)
	{
		// inst is static, so nothing is read from the stack and there is no receiver that could be
		// nil.
		ToLua.Push(L, BELBENEX_GameManager.inst);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fpsText(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_GameManager s = (BELBENEX_GameManager)obj;
			UnityEngine.UI.Text ret = s.fpsText;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index fpsText on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CheckKey(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_GameManager s = (BELBENEX_GameManager)obj;
			UnityEngine.KeyCode[] ret = s.CheckKey;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index CheckKey on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__preLoadList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_GameManager s = (BELBENEX_GameManager)obj;
			// CheckObject requires a List<belbenex_PreLoadObject> userdata, and the whole
			// reference replaces the manager's current list.
			System.Collections.Generic.List<belbenex_PreLoadObject> arg0 = (System.Collections.Generic.List<belbenex_PreLoadObject>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<belbenex_PreLoadObject>));
			s._preLoadList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index _preLoadList on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_inst(IntPtr L)
	{
		try
		{
			// The new value is read from position 2 and position 1 is not used. Because no
			// instance is read, the catch has no nil-receiver message.
			BELBENEX_GameManager arg0 = (BELBENEX_GameManager)ToLua.CheckUnityObject(L, 2, typeof(BELBENEX_GameManager));
			BELBENEX_GameManager.inst = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fpsText(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_GameManager s = (BELBENEX_GameManager)obj;
			// CheckUnityObject requires a UnityEngine.UI.Text component at position 2.
			UnityEngine.UI.Text arg0 = (UnityEngine.UI.Text)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.UI.Text));
			s.fpsText = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index fpsText on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CheckKey(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_GameManager s = (BELBENEX_GameManager)obj;
			// CheckObjectArray reads a KeyCode[] from position 2, and the field is replaced as a
			// whole rather than edited in place.
			UnityEngine.KeyCode[] arg0 = ToLua.CheckObjectArray<UnityEngine.KeyCode>(L, 2);
			s.CheckKey = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index CheckKey on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showFps(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			BELBENEX_GameManager s = (BELBENEX_GameManager)obj;
			// The value is stored directly in the field. When it takes effect is left to
			// BELBENEX_GameManager.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			s.showFps = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index showFps on a nil value" : e.Message);
		}
	}
}
