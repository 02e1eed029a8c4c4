/*
 * Exposes DGS_BezierMgr to Lua: a no-argument New and the static GetBeizerList, which takes three
 * Vector3 values and an int and returns the Vector3 array that DGS_BezierMgr.GetBeizerList
 * produces.
 */
using System;
using LuaInterface;

public class DGS_BezierMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DGS_BezierMgr), typeof(object), null);
		L.RegFunction("GetBeizerList", GetBeizerList);
		L.RegFunction("New", _CreateDGS_BezierMgr);
		L.RegFunction("__tostring", Lua_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateDGS_BezierMgr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			DGS_BezierMgr o = new DGS_BezierMgr();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBeizerList(IntPtr L)
	{
		try
		{
			// Static, so there is no receiver: a dot call with three points and a count gives
			// exactly 4 arguments. The count is a Lua number truncated to int, so 10.6 passes 10.
			ToLua.CheckArgsCount(L, 4);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
			UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
			UnityEngine.Vector3[] o = DGS_BezierMgr.GetBeizerList(arg0, arg1, arg2, arg3);
			ToLua.Push(L, o);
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
