/*
 * Binds HP_GameKernel's pool methods and BeginCheckFPS to Lua, and exposes its static inst field
 * as a read/write property. Instance methods take the kernel in slot 1 and check exact argument
 * counts. Because inst is static, its getter reads nothing from the stack and its setter takes the
 * new value from slot 2. Any C# exception in a callback is raised in Lua as an error.
 */
using System;
using LuaInterface;

public class HP_GameKernelWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HP_GameKernel), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("BeginCheckFPS", BeginCheckFPS);
		L.RegFunction("CreatePool", CreatePool);
		L.RegFunction("GetObjectFromPool", GetObjectFromPool);
		L.RegFunction("RemoveObjectToPool", RemoveObjectToPool);
		L.RegFunction("ClearPool", ClearPool);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("inst", get_inst, set_inst);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BeginCheckFPS(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HP_GameKernel obj = (HP_GameKernel)ToLua.CheckObject(L, 1, typeof(HP_GameKernel));
			obj.BeginCheckFPS();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreatePool(IntPtr L)
	{
		try
		{
			// Four slots: the receiver, two strings and a count. The count is truncated to int, so
			// 5.9 becomes 5, and the created GameObject is pushed as the single result.
			ToLua.CheckArgsCount(L, 4);
			HP_GameKernel obj = (HP_GameKernel)ToLua.CheckObject(L, 1, typeof(HP_GameKernel));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			UnityEngine.GameObject o = obj.CreatePool(arg0, arg1, arg2);
			ToLua.Push(L, o);
			return 1;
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
			// The same two string slots as CreatePool come first, then a Transform in slot 4. The
			// Transform the kernel returns is pushed back.
			ToLua.CheckArgsCount(L, 4);
			HP_GameKernel obj = (HP_GameKernel)ToLua.CheckObject(L, 1, typeof(HP_GameKernel));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			UnityEngine.Transform arg2 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 4, typeof(UnityEngine.Transform));
			UnityEngine.Transform o = obj.GetObjectFromPool(arg0, arg1, arg2);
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
			ToLua.CheckArgsCount(L, 2);
			HP_GameKernel obj = (HP_GameKernel)ToLua.CheckObject(L, 1, typeof(HP_GameKernel));
			// Slot 2 must be a Unity Transform; anything else raises a Lua error before the kernel
			// is called.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			obj.RemoveObjectToPool(arg0);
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
			ToLua.CheckArgsCount(L, 1);
			HP_GameKernel obj = (HP_GameKernel)ToLua.CheckObject(L, 1, typeof(HP_GameKernel));
			obj.ClearPool();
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
			// Uses UnityEngine.Object's ==, so a destroyed kernel compares equal to nil.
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
	static int get_inst(IntPtr L)
	{
		try
		{
			// inst is a static field, so no receiver is read. Lua sees whichever kernel was last
			// stored, whether from C# or through set_inst.
			ToLua.Push(L, HP_GameKernel.inst);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_inst(IntPtr L)
	{
		try
		{
			// Slot 1 is not read. The value to store is in slot 2 and must be an HP_GameKernel.
			HP_GameKernel arg0 = (HP_GameKernel)ToLua.CheckUnityObject(L, 2, typeof(HP_GameKernel));
			HP_GameKernel.inst = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
