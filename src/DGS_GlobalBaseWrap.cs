/*
 * Gives Lua read and write access to the static layer numbers in DGS_GlobalBase and read-only
 * access to the masks derived from them. Because the class has only static members, every binding
 * is registered as a class variable whose callbacks ignore slot 1, and the setters take the new
 * value from slot 2. Writes change the shared static fields, so they affect C# readers of
 * DGS_GlobalBase as well as Lua ones.
 */
using System;
using LuaInterface;

public class DGS_GlobalBaseWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DGS_GlobalBase), typeof(object), null);
		L.RegFunction("New", _CreateDGS_GlobalBase);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("LayerMonster", get_LayerMonster, set_LayerMonster);
		L.RegVar("LayerBoss", get_LayerBoss, set_LayerBoss);
		L.RegVar("LayerLock", get_LayerLock, set_LayerLock);
		L.RegVar("LayerUnlock", get_LayerUnlock, set_LayerUnlock);
		// This one is stored as a mask, not a layer number: its default is 1 << 12 = 4096, and a
		// Lua write replaces the mask directly.
		L.RegVar("LayerMousePointCollisonIndex", get_LayerMousePointCollisonIndex, set_LayerMousePointCollisonIndex);
		// Derived masks get a null setter, so Lua cannot assign them; they are recomputed from the
		// layer numbers on every read.
		L.RegVar("LayerMonsterIndex", get_LayerMonsterIndex, null);
		L.RegVar("LayerBossIndex", get_LayerBossIndex, null);
		L.RegVar("LayerShadowIndex", get_LayerShadowIndex, null);
		L.RegVar("LayerShadowCullingIndex", get_LayerShadowCullingIndex, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateDGS_GlobalBase(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The instance carries no state, since all members of DGS_GlobalBase are static and
			// are reached from the class table.
			DGS_GlobalBase o = new DGS_GlobalBase();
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LayerMonster(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, DGS_GlobalBase.LayerMonster);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LayerBoss(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, DGS_GlobalBase.LayerBoss);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LayerLock(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, DGS_GlobalBase.LayerLock);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LayerUnlock(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, DGS_GlobalBase.LayerUnlock);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LayerMousePointCollisonIndex(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, DGS_GlobalBase.LayerMousePointCollisonIndex);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LayerMonsterIndex(IntPtr L)
	{
		try
		{
			// Computed on read: with LayerMonster at its default of 8 this pushes 1 << 8 = 256,
			// and after a Lua write of 3 it pushes 8.
			LuaDLL.lua_pushinteger(L, DGS_GlobalBase.LayerMonsterIndex);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LayerBossIndex(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, DGS_GlobalBase.LayerBossIndex);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LayerShadowIndex(IntPtr L)
	{
		try
		{
			// With the default layers the mask is 256 | 512 | 1024 | 2048 = 3840, covering layers
			// 8 to 11.
			LuaDLL.lua_pushinteger(L, DGS_GlobalBase.LayerShadowIndex);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LayerShadowCullingIndex(IntPtr L)
	{
		try
		{
			// Same value as LayerShadowIndex, since that property returns it unchanged.
			LuaDLL.lua_pushinteger(L, DGS_GlobalBase.LayerShadowCullingIndex);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LayerMonster(IntPtr L)
	{
		try
		{
			// The number is truncated to int and stored as is. C# shifts use only the low five
			// bits of the count, so a layer of 40 would make LayerMonsterIndex 1 << 8 = 256.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			DGS_GlobalBase.LayerMonster = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LayerBoss(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			DGS_GlobalBase.LayerBoss = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LayerLock(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			DGS_GlobalBase.LayerLock = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LayerUnlock(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			DGS_GlobalBase.LayerUnlock = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LayerMousePointCollisonIndex(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// This field is a mask, so callers must pass the bit value (for example 4096), not a
			// layer number.
			DGS_GlobalBase.LayerMousePointCollisonIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
