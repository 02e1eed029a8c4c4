/*
 * Exposes a scene manager MonoBehaviour to Lua under the name DGS_SceneMgr. Register must run
 * against a LuaState before any script uses that name; it binds OpenScene, equality, string
 * conversion, the static Instance property and a read-only SceneName. Each callback reads its
 * arguments off the Lua stack, calls the C# member, pushes any result and returns how many values
 * it pushed, turning thrown exceptions into Lua errors.
 */
using System;
using LuaInterface;

public class DGS_SceneMgrWrap
{
	public static void Register(LuaState L)
	{
		// Lua scripts refer to this type as DGS_SceneMgr, not by its C# class name.
		L.BeginClass(typeof(SELDAVEX_SceneMgr), typeof(UnityEngine.MonoBehaviour), "DGS_SceneMgr");
		L.RegFunction("OpenScene", OpenScene);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("Instance", get_Instance, set_Instance);
		L.RegVar("SceneName", get_SceneName, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OpenScene(IntPtr L)
	{
		try
		{
			// Five arguments include self, so scripts must call mgr:OpenScene(name, n, f1, f2)
			// with colon syntax; a dot call without self fails this count.
			ToLua.CheckArgsCount(L, 5);
			SELDAVEX_SceneMgr obj = (SELDAVEX_SceneMgr)ToLua.CheckObject(L, 1, typeof(SELDAVEX_SceneMgr));
			string arg0 = ToLua.CheckString(L, 2);
			// The Lua number is truncated toward zero, so 2.9 arrives as 2 and -1.5 as -1.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			LuaInterface.LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
			LuaInterface.LuaFunction arg3 = ToLua.CheckLuaFunction(L, 5);
			obj.OpenScene(arg0, arg1, arg2, arg3);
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
	static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.Push(L, SELDAVEX_SceneMgr.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SceneName(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_SceneMgr obj = (SELDAVEX_SceneMgr)o;
			string ret = obj.SceneName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index SceneName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Instance(IntPtr L)
	{
		try
		{
			// Only argument 2 is read because Instance is static; argument 1 is not used.
			SELDAVEX_SceneMgr arg0 = (SELDAVEX_SceneMgr)ToLua.CheckUnityObject(L, 2, typeof(SELDAVEX_SceneMgr));
			SELDAVEX_SceneMgr.Instance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
