/*
 * Binds LuaFramework.SceneManager to Lua. Register maps ChangeScene, GetCurSceneName, New and
 * __tostring to the callbacks below, and each callback checks its argument count, forwards to the
 * static C# member and pushes any result.
 */
using System;
using LuaInterface;

public class LuaFramework_SceneManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.SceneManager), typeof(object), null);
		L.RegFunction("ChangeScene", ChangeScene);
		L.RegFunction("GetCurSceneName", GetCurSceneName);
		L.RegFunction("New", _CreateLuaFramework_SceneManager);
		L.RegFunction("__tostring", Lua_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateLuaFramework_SceneManager(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			LuaFramework.SceneManager o = new LuaFramework.SceneManager();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeScene(IntPtr L)
	{
		try
		{
			// ChangeScene needs exactly three values.
			ToLua.CheckArgsCount(L, 3);
			string arg0 = ToLua.CheckString(L, 1);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			System.Action arg2 = null;
			// The third value becomes a System.Action: a Lua function is wrapped by
			// DelegateFactory, and anything else must already be an Action object, so a Lua
			// callback can run when the C# side invokes it.
			if (LuaDLL.lua_type(L, 3) != LuaTypes.LUA_TFUNCTION) arg2 = (System.Action)ToLua.CheckObject(L, 3, typeof(System.Action));
			else arg2 = DelegateFactory.CreateDelegate(typeof(System.Action), ToLua.ToLuaFunction(L, 3)) as System.Action;
			LuaFramework.SceneManager.ChangeScene(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCurSceneName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string o = LuaFramework.SceneManager.GetCurSceneName();
			// The scene name is returned to Lua as a string, as a single result.
			LuaDLL.lua_pushstring(L, o);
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
}
