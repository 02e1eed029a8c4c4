/*
 * Binds BY_UnityToLua for Lua. Instance calls named CreatePool, GetObjectFromPool,
 * GetFishFromPool, RemoveObjectToPool, RemoveFishToPool, ClearPool and BeginCheckFPS pass their
 * string, number and Transform arguments unchanged to the instance, and the two Get calls push the
 * returned Transform back. It also exposes static fields holding inst and five layer numbers.
 * Their accessors never read a receiver: getters push the class field directly and setters take
 * the value from stack index 2. A write from any script therefore changes the value every other
 * reader sees.
 */
using System;
using LuaInterface;

public class BY_UnityToLuaWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BY_UnityToLua), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("CreatePool", CreatePool);
		L.RegFunction("GetObjectFromPool", GetObjectFromPool);
		L.RegFunction("GetFishFromPool", GetFishFromPool);
		L.RegFunction("RemoveObjectToPool", RemoveObjectToPool);
		L.RegFunction("RemoveFishToPool", RemoveFishToPool);
		L.RegFunction("ClearPool", ClearPool);
		L.RegFunction("BeginCheckFPS", BeginCheckFPS);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		// inst and the layer entries are static on BY_UnityToLua, so their accessors below skip
		// the object argument that the instance calls use.
		L.RegVar("inst", get_inst, set_inst);
		L.RegVar("bulletCollideLayer", get_bulletCollideLayer, set_bulletCollideLayer);
		L.RegVar("fishCollideLayer", get_fishCollideLayer, set_fishCollideLayer);
		L.RegVar("screenCollideLayer", get_screenCollideLayer, set_screenCollideLayer);
		L.RegVar("fishRendererLayer", get_fishRendererLayer, set_fishRendererLayer);
		L.RegVar("backgroundLayer", get_backgroundLayer, set_backgroundLayer);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreatePool(IntPtr L)
	{
		try
		{
			// Four slots are required: the receiver, two strings and a number. The int cast
			// truncates the number toward zero, so 5.9 becomes 5 and -1.5 becomes -1.
			ToLua.CheckArgsCount(L, 4);
			BY_UnityToLua obj = (BY_UnityToLua)ToLua.CheckObject(L, 1, typeof(BY_UnityToLua));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.CreatePool(arg0, arg1, arg2);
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
			ToLua.CheckArgsCount(L, 4);
			BY_UnityToLua obj = (BY_UnityToLua)ToLua.CheckObject(L, 1, typeof(BY_UnityToLua));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// Slot 4 must hold a Transform; CheckUnityObject fails the call otherwise.
			UnityEngine.Transform arg2 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 4, typeof(UnityEngine.Transform));
			// The returned Transform is pushed as the one result, so Lua receives a single value.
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
	static int GetFishFromPool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			BY_UnityToLua obj = (BY_UnityToLua)ToLua.CheckObject(L, 1, typeof(BY_UnityToLua));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			UnityEngine.Transform arg2 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 4, typeof(UnityEngine.Transform));
			// This has the same argument shape as GetObjectFromPool, but it forwards to the fish
			// method.
			UnityEngine.Transform o = obj.GetFishFromPool(arg0, arg1, arg2);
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
			BY_UnityToLua obj = (BY_UnityToLua)ToLua.CheckObject(L, 1, typeof(BY_UnityToLua));
			// Only the instance being returned is passed; the wrapper itself does not look up
			// which pool it came from.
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
	static int RemoveFishToPool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BY_UnityToLua obj = (BY_UnityToLua)ToLua.CheckObject(L, 1, typeof(BY_UnityToLua));
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			obj.RemoveFishToPool(arg0);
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
			// ClearPool and BeginCheckFPS take the receiver alone and push nothing.
			ToLua.CheckArgsCount(L, 1);
			BY_UnityToLua obj = (BY_UnityToLua)ToLua.CheckObject(L, 1, typeof(BY_UnityToLua));
			obj.ClearPool();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BeginCheckFPS(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BY_UnityToLua obj = (BY_UnityToLua)ToLua.CheckObject(L, 1, typeof(BY_UnityToLua));
			obj.BeginCheckFPS();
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
	static int get_inst(IntPtr L)
	{
		try
		{
			// No argument is read; the current static inst is pushed, whichever script set it
			// last.
			ToLua.Push(L, BY_UnityToLua.inst);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bulletCollideLayer(IntPtr L)
	{
		try
		{
			// Layer values are pushed as Lua integers; the other four layer getters work the same
			// way.
			LuaDLL.lua_pushinteger(L, BY_UnityToLua.bulletCollideLayer);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fishCollideLayer(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, BY_UnityToLua.fishCollideLayer);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_screenCollideLayer(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, BY_UnityToLua.screenCollideLayer);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fishRendererLayer(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, BY_UnityToLua.fishRendererLayer);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_backgroundLayer(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, BY_UnityToLua.backgroundLayer);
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
			// The new instance comes from index 2 and must be a BY_UnityToLua Unity object; index
			// 1 is never inspected.
			BY_UnityToLua arg0 = (BY_UnityToLua)ToLua.CheckUnityObject(L, 2, typeof(BY_UnityToLua));
			BY_UnityToLua.inst = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_bulletCollideLayer(IntPtr L)
	{
		try
		{
			// Layer setters truncate the Lua number to int, so 8.0 stays 8 and 8.5 also becomes 8.
			// The value is stored with no range check in this wrapper.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			BY_UnityToLua.bulletCollideLayer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fishCollideLayer(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			BY_UnityToLua.fishCollideLayer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_screenCollideLayer(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			BY_UnityToLua.screenCollideLayer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fishRendererLayer(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			BY_UnityToLua.fishRendererLayer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_backgroundLayer(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			BY_UnityToLua.backgroundLayer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
