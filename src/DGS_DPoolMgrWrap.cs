/*
 * Exposes a DGS_DPoolMgr component to Lua through ToLua. Register declares the class with
 * MonoBehaviour as its Lua base and binds each Lua name to one of the static callbacks below. Each
 * callback reads its arguments off the Lua stack, checks their count and types, and calls the
 * matching member on the object in slot 1, or on the static Instance. It then pushes any result
 * and returns how many values it pushed. Load calls take the manager, two strings and a number and
 * hand back a Transform, while Destroy calls take the manager and a Transform. Exceptions are
 * caught and turned into Lua errors by toluaL_exception rather than being thrown through the Lua C
 * call.
 */
using System;
using LuaInterface;

public class DGS_DPoolMgrWrap
{
	public static void Register(LuaState L)
	{
		// The second argument makes the Lua class inherit the MonoBehaviour bindings, so Unity
		// members not bound here still resolve through that base; the null third argument gives no
		// alternate Lua name. Every RegFunction and RegVar call must sit between BeginClass and
		// EndClass to land in this class's table.
		L.BeginClass(typeof(DGS_DPoolMgr), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("Init", Init);
		L.RegFunction("LoadUI", LoadUI);
		L.RegFunction("DestroyUI", DestroyUI);
		L.RegFunction("LoadMonster", LoadMonster);
		L.RegFunction("DestroyMonster", DestroyMonster);
		L.RegFunction("LoadWeapon", LoadWeapon);
		L.RegFunction("DestroyWeapon", DestroyWeapon);
		L.RegFunction("LoadFX", LoadFX);
		L.RegFunction("DestroyFX", DestroyFX);
		L.RegFunction("LoadPrefab", LoadPrefab);
		L.RegFunction("DestroyPrefab", DestroyPrefab);
		L.RegFunction("ClearPool", ClearPool);
		// __eq lets Lua's == compare two wrapped objects with Unity's equality instead of
		// comparing userdata identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		// Instance is bound as a static variable, so its getter and setter do not read an object
		// from slot 1; the other variables are per-object and read the component from slot 1.
		L.RegVar("Instance", get_Instance, set_Instance);
		L.RegVar("PreloadAmount", get_PreloadAmount, set_PreloadAmount);
		L.RegVar("LimitInstances", get_LimitInstances, set_LimitInstances);
		L.RegVar("LimitFIFO", get_LimitFIFO, set_LimitFIFO);
		L.RegVar("LimitAmount", get_LimitAmount, set_LimitAmount);
		L.RegVar("CullDespawned", get_CullDespawned, set_CullDespawned);
		L.RegVar("PreloadTime", get_PreloadTime, set_PreloadTime);
		L.RegVar("PreloadFrames", get_PreloadFrames, set_PreloadFrames);
		L.RegVar("PreloadDelay", get_PreloadDelay, set_PreloadDelay);
		L.RegVar("CullAbove", get_CullAbove, set_CullAbove);
		L.RegVar("CullDelay", get_CullDelay, set_CullDelay);
		L.RegVar("CullMaxPerPass", get_CullMaxPerPass, set_CullMaxPerPass);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks each callback so native Lua code can call it on ahead-of-time
	/// compiled platforms such as iOS.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Exactly one argument, the manager itself, so Lua must call it with colon syntax
			// (mgr:Init()); a dot call with no self fails the count check. It returns 0 because
			// nothing is pushed back.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject validates slot 1 against DGS_DPoolMgr before the pool method is called.
			DGS_DPoolMgr obj = (DGS_DPoolMgr)ToLua.CheckObject(L, 1, typeof(DGS_DPoolMgr));
			obj.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadUI(IntPtr L)
	{
		try
		{
			// Four slots: the manager, two strings and a number; any other count is an error
			// before any pool work is done.
			ToLua.CheckArgsCount(L, 4);
			DGS_DPoolMgr obj = (DGS_DPoolMgr)ToLua.CheckObject(L, 1, typeof(DGS_DPoolMgr));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// luaL_checknumber yields a double and the cast truncates toward zero, so 2.9 becomes
			// 2 and -2.9 becomes -2; a non-number in slot 4 raises a Lua error.
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			UnityEngine.Transform o = obj.LoadUI(arg0, arg1, arg2);
			// The Transform is pushed as the single return value, which is why the wrapper returns
			// 1.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DestroyUI(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DGS_DPoolMgr obj = (DGS_DPoolMgr)ToLua.CheckObject(L, 1, typeof(DGS_DPoolMgr));
			// CheckUnityObject checks that slot 2 holds a Transform before DestroyUI runs; nothing
			// is pushed back, so the wrapper returns 0.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			obj.DestroyUI(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadMonster(IntPtr L)
	{
		try
		{
			// Same stack layout and number truncation as LoadUI; only the pool method called
			// differs.
			ToLua.CheckArgsCount(L, 4);
			DGS_DPoolMgr obj = (DGS_DPoolMgr)ToLua.CheckObject(L, 1, typeof(DGS_DPoolMgr));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			UnityEngine.Transform o = obj.LoadMonster(arg0, arg1, arg2);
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
			// Mirrors DestroyUI: manager in slot 1, Transform in slot 2, no return value.
			ToLua.CheckArgsCount(L, 2);
			DGS_DPoolMgr obj = (DGS_DPoolMgr)ToLua.CheckObject(L, 1, typeof(DGS_DPoolMgr));
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			obj.DestroyMonster(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadWeapon(IntPtr L)
	{
		try
		{
			// Weapon loads follow the LoadUI pattern: two strings, then a number truncated to int.
			ToLua.CheckArgsCount(L, 4);
			DGS_DPoolMgr obj = (DGS_DPoolMgr)ToLua.CheckObject(L, 1, typeof(DGS_DPoolMgr));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			UnityEngine.Transform o = obj.LoadWeapon(arg0, arg1, arg2);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DestroyWeapon(IntPtr L)
	{
		try
		{
			// Takes the manager and a Transform, like the other Destroy wrappers.
			ToLua.CheckArgsCount(L, 2);
			DGS_DPoolMgr obj = (DGS_DPoolMgr)ToLua.CheckObject(L, 1, typeof(DGS_DPoolMgr));
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			obj.DestroyWeapon(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadFX(IntPtr L)
	{
		try
		{
			// FX loads use the same four-slot layout, and slot 4 is truncated the same way.
			ToLua.CheckArgsCount(L, 4);
			DGS_DPoolMgr obj = (DGS_DPoolMgr)ToLua.CheckObject(L, 1, typeof(DGS_DPoolMgr));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			UnityEngine.Transform o = obj.LoadFX(arg0, arg1, arg2);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DestroyFX(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DGS_DPoolMgr obj = (DGS_DPoolMgr)ToLua.CheckObject(L, 1, typeof(DGS_DPoolMgr));
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			obj.DestroyFX(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadPrefab(IntPtr L)
	{
		try
		{
			// Generic prefab loads share the four-slot layout of the other Load wrappers.
			ToLua.CheckArgsCount(L, 4);
			DGS_DPoolMgr obj = (DGS_DPoolMgr)ToLua.CheckObject(L, 1, typeof(DGS_DPoolMgr));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			UnityEngine.Transform o = obj.LoadPrefab(arg0, arg1, arg2);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DestroyPrefab(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DGS_DPoolMgr obj = (DGS_DPoolMgr)ToLua.CheckObject(L, 1, typeof(DGS_DPoolMgr));
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			obj.DestroyPrefab(arg0);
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
			// Takes only the manager; the wrapper adds no work around the pool call and returns no
			// value.
			ToLua.CheckArgsCount(L, 1);
			DGS_DPoolMgr obj = (DGS_DPoolMgr)ToLua.CheckObject(L, 1, typeof(DGS_DPoolMgr));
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
			// ToObject does no type check; the cast to UnityEngine.Object throws on any other
			// wrapped type, and that exception becomes a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses Unity's overloaded ==, so a destroyed object compares equal to null even
			// while its Lua wrapper still exists.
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
		// There is no try block here: a null object gives nil instead of an error, and any other
		// object is described by its own ToString.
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
			// Pushes the static Instance without reading slot 1, so Lua reads it as
			// DGS_DPoolMgr.Instance.
			ToLua.Push(L, DGS_DPoolMgr.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PreloadAmount(IntPtr L)
	{
		// o is declared outside the try so the catch can tell why the call failed. When slot 1 is
		// nil, o stays null, the cast yields null and reading the property throws
		// NullReferenceException, which is reported with the Lua-style nil-index message;
		// otherwise the exception's own message is kept.
		object o = null;
		try
		{
			// ToObject does not check the type, so a wrong object fails at the cast with
			// InvalidCastException, which keeps its own message because o is not null.
			o = ToLua.ToObject(L, 1);
			DGS_DPoolMgr obj = (DGS_DPoolMgr)o;
			int ret = obj.PreloadAmount;
			// int properties are pushed as Lua integers.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index PreloadAmount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LimitInstances(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DPoolMgr obj = (DGS_DPoolMgr)o;
			// Booleans go back as Lua booleans; the same nil-message pattern covers every
			// per-object getter and setter in this class.
			bool ret = obj.LimitInstances;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index LimitInstances on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LimitFIFO(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DPoolMgr obj = (DGS_DPoolMgr)o;
			bool ret = obj.LimitFIFO;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index LimitFIFO on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LimitAmount(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DPoolMgr obj = (DGS_DPoolMgr)o;
			int ret = obj.LimitAmount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index LimitAmount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CullDespawned(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DPoolMgr obj = (DGS_DPoolMgr)o;
			bool ret = obj.CullDespawned;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index CullDespawned on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PreloadTime(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DPoolMgr obj = (DGS_DPoolMgr)o;
			// PreloadTime is read as a bool and pushed as a Lua boolean, unlike PreloadFrames and
			// PreloadDelay, which are integers.
			bool ret = obj.PreloadTime;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index PreloadTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PreloadFrames(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DPoolMgr obj = (DGS_DPoolMgr)o;
			int ret = obj.PreloadFrames;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index PreloadFrames on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PreloadDelay(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DPoolMgr obj = (DGS_DPoolMgr)o;
			int ret = obj.PreloadDelay;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index PreloadDelay on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CullAbove(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DPoolMgr obj = (DGS_DPoolMgr)o;
			int ret = obj.CullAbove;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index CullAbove on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CullDelay(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DPoolMgr obj = (DGS_DPoolMgr)o;
			int ret = obj.CullDelay;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index CullDelay on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CullMaxPerPass(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DPoolMgr obj = (DGS_DPoolMgr)o;
			int ret = obj.CullMaxPerPass;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index CullMaxPerPass on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Instance(IntPtr L)
	{
		try
		{
			// For this static setter the new value is in slot 2, and slot 1 is not read; any
			// DGS_DPoolMgr component passed here replaces the shared Instance.
			DGS_DPoolMgr arg0 = (DGS_DPoolMgr)ToLua.CheckUnityObject(L, 2, typeof(DGS_DPoolMgr));
			DGS_DPoolMgr.Instance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PreloadAmount(IntPtr L)
	{
		object o = null;
		try
		{
			// Slot 1 is the object being written and slot 2 the value, the order Lua uses for
			// obj.Field = value.
			o = ToLua.ToObject(L, 1);
			DGS_DPoolMgr obj = (DGS_DPoolMgr)o;
			// Same truncation as the Load calls, so setting PreloadAmount to 3.7 stores 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.PreloadAmount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index PreloadAmount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LimitInstances(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DPoolMgr obj = (DGS_DPoolMgr)o;
			// luaL_checkboolean requires a real boolean in slot 2; a number or nil raises a Lua
			// error instead of being taken as true or false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.LimitInstances = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index LimitInstances on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LimitFIFO(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DPoolMgr obj = (DGS_DPoolMgr)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.LimitFIFO = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index LimitFIFO on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LimitAmount(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DPoolMgr obj = (DGS_DPoolMgr)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.LimitAmount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index LimitAmount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CullDespawned(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DPoolMgr obj = (DGS_DPoolMgr)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.CullDespawned = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index CullDespawned on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PreloadTime(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DPoolMgr obj = (DGS_DPoolMgr)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.PreloadTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index PreloadTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PreloadFrames(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DPoolMgr obj = (DGS_DPoolMgr)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.PreloadFrames = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index PreloadFrames on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PreloadDelay(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DPoolMgr obj = (DGS_DPoolMgr)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.PreloadDelay = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index PreloadDelay on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CullAbove(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DPoolMgr obj = (DGS_DPoolMgr)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.CullAbove = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index CullAbove on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CullDelay(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DPoolMgr obj = (DGS_DPoolMgr)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.CullDelay = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index CullDelay on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CullMaxPerPass(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DPoolMgr obj = (DGS_DPoolMgr)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The value is stored as given after truncation; this wrapper applies no range check,
			// so 0 or negative values reach the manager unchanged.
			obj.CullMaxPerPass = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index CullMaxPerPass on a nil value");
		}
	}
}
