/*
 * Exposes the SELDAVEX_GlobalMgr component to Lua under the name DGS_GlobalMgr, with MonoBehaviour
 * as its Lua base. It binds Unity equality and string conversion plus four variables. MainCamera,
 * UIMain2D and IsCallbackLocal are per-object and are read from and written to the component in
 * slot 1, while Instance is static. The per-object callbacks report a nil receiver with a
 * Lua-style attempt-to-index message and pass other failures through with the exception's own
 * text.
 */
using System;
using LuaInterface;

public class DGS_GlobalMgrWrap
{
	public static void Register(LuaState L)
	{
		// The third argument sets the Lua-side class name, so scripts write DGS_GlobalMgr while C#
		// uses SELDAVEX_GlobalMgr.
		L.BeginClass(typeof(SELDAVEX_GlobalMgr), typeof(UnityEngine.MonoBehaviour), "DGS_GlobalMgr");
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("MainCamera", get_MainCamera, set_MainCamera);
		L.RegVar("UIMain2D", get_UIMain2D, set_UIMain2D);
		L.RegVar("IsCallbackLocal", get_IsCallbackLocal, set_IsCallbackLocal);
		L.RegVar("Instance", get_Instance, set_Instance);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == treats a destroyed component as equal to null, so this differs
			// from a plain reference comparison.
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
	static int get_MainCamera(IntPtr L)
	{
		// Declared before the try so the catch can see whether slot 1 was nil and pick the
		// nil-index message.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_GlobalMgr obj = (SELDAVEX_GlobalMgr)o;
			UnityEngine.Camera ret = obj.MainCamera;
			// The Camera is pushed as a Unity object and becomes the single return value.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index MainCamera on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UIMain2D(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_GlobalMgr obj = (SELDAVEX_GlobalMgr)o;
			UnityEngine.GameObject ret = obj.UIMain2D;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index UIMain2D on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsCallbackLocal(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_GlobalMgr obj = (SELDAVEX_GlobalMgr)o;
			bool ret = obj.IsCallbackLocal;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index IsCallbackLocal on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Static getter: slot 1 is ignored and the shared Instance is pushed.
			ToLua.Push(L, SELDAVEX_GlobalMgr.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MainCamera(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_GlobalMgr obj = (SELDAVEX_GlobalMgr)o;
			// CheckUnityObject checks that slot 2 is a Camera before the assignment.
			UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Camera));
			obj.MainCamera = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index MainCamera on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UIMain2D(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_GlobalMgr obj = (SELDAVEX_GlobalMgr)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.GameObject));
			obj.UIMain2D = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index UIMain2D on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsCallbackLocal(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_GlobalMgr obj = (SELDAVEX_GlobalMgr)o;
			// Needs a Lua boolean in slot 2, and any other type raises an error.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsCallbackLocal = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index IsCallbackLocal on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Instance(IntPtr L)
	{
		try
		{
			// Static setter: the value comes from slot 2 and replaces the shared Instance for C#
			// and Lua callers alike.
			SELDAVEX_GlobalMgr arg0 = (SELDAVEX_GlobalMgr)ToLua.CheckUnityObject(L, 2, typeof(SELDAVEX_GlobalMgr));
			SELDAVEX_GlobalMgr.Instance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
