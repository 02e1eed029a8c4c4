/*
 * Binds LuaFramework.GameManager to Lua. Start, UnloadGameAssetBundles and LoadGameModule are
 * static, so their arguments begin at index 1. ReloadAssetBundles is an instance method, so it
 * takes the manager as self at index 1. Inst exposes the static instance for both reading and
 * writing. No constructor or equality function is registered for this class.
 */
using System;
using LuaInterface;

public class LuaFramework_GameManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.GameManager), typeof(object), null);
		L.RegFunction("Start", Start);
		L.RegFunction("ReloadAssetBundles", ReloadAssetBundles);
		L.RegFunction("UnloadGameAssetBundles", UnloadGameAssetBundles);
		L.RegFunction("LoadGameModule", LoadGameModule);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("Inst", get_Inst, set_Inst);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Start takes no arguments and is called on the type itself, not on Inst.
			ToLua.CheckArgsCount(L, 0);
			LuaFramework.GameManager.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReloadAssetBundles(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			LuaFramework.GameManager obj = (LuaFramework.GameManager)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameManager));
			// CheckStringArray requires a value at index 2 that tolua can convert to a string
			// array.
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			// The callback stays a LuaFunction reference instead of being wrapped in a delegate,
			// so C# calls it through the Lua state.
			LuaInterface.LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
			obj.ReloadAssetBundles(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnloadGameAssetBundles(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			LuaFramework.GameManager.UnloadGameAssetBundles();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadGameModule(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			// LoadGameModule takes a module name and a Lua function, both checked before the
			// static call.
			LuaInterface.LuaFunction arg1 = ToLua.CheckLuaFunction(L, 2);
			LuaFramework.GameManager.LoadGameModule(arg0, arg1);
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Inst(IntPtr L)
	{
		try
		{
			ToLua.Push(L, LuaFramework.GameManager.Inst);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Inst(IntPtr L)
	{
		try
		{
			// The value to assign is read from index 2 and must be a GameManager object, so
			// assigning nil or another type raises a Lua error.
			LuaFramework.GameManager arg0 = (LuaFramework.GameManager)ToLua.CheckObject(L, 2, typeof(LuaFramework.GameManager));
			LuaFramework.GameManager.Inst = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
