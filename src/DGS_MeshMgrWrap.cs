/*
 * Exposes SELDAVEX_MeshMgr to Lua as DGS_MeshMgr, with instance calls LoadMonster and
 * DestroyMonster plus a static Instance property. LoadMonster takes a string and an integer and
 * returns a Transform. DestroyMonster takes a Transform and an integer and returns nothing. Both
 * need the manager at slot 1, which the Instance getter can supply.
 */
using System;
using LuaInterface;

public class DGS_MeshMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SELDAVEX_MeshMgr), typeof(UnityEngine.MonoBehaviour), "DGS_MeshMgr");
		L.RegFunction("LoadMonster", LoadMonster);
		L.RegFunction("DestroyMonster", DestroyMonster);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("Instance", get_Instance, set_Instance);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadMonster(IntPtr L)
	{
		try
		{
			// Three stack values are required: the manager, a string and a number.
			ToLua.CheckArgsCount(L, 3);
			SELDAVEX_MeshMgr obj = (SELDAVEX_MeshMgr)ToLua.CheckObject(L, 1, typeof(SELDAVEX_MeshMgr));
			string arg0 = ToLua.CheckString(L, 2);
			// The number is truncated toward zero by the int cast, so 4.8 becomes 4.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			UnityEngine.Transform o = obj.LoadMonster(arg0, arg1);
			// The Transform from LoadMonster is pushed as the single result.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DestroyMonster(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			SELDAVEX_MeshMgr obj = (SELDAVEX_MeshMgr)ToLua.CheckObject(L, 1, typeof(SELDAVEX_MeshMgr));
			// Slot 2 must be a Transform; a GameObject or other type fails CheckUnityObject before
			// DestroyMonster runs.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.DestroyMonster(arg0, arg1);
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
			// Instance is static, so no self is read from the stack, and the current value of
			// SELDAVEX_MeshMgr.Instance is pushed.
			ToLua.Push(L, SELDAVEX_MeshMgr.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Instance(IntPtr L)
	{
		try
		{
			// The new value is read from slot 2 and slot 1 is not examined. CheckUnityObject
			// requires a SELDAVEX_MeshMgr there, so the static field changes only after that check
			// passes.
			SELDAVEX_MeshMgr arg0 = (SELDAVEX_MeshMgr)ToLua.CheckUnityObject(L, 2, typeof(SELDAVEX_MeshMgr));
			SELDAVEX_MeshMgr.Instance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
