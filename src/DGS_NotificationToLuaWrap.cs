/*
 * Exposes the static callback fields of SELDAVEX_NotificationToLua to Lua under the name
 * DGS_NotificationToLua, so scripts can read, replace and build the handlers that C# code invokes.
 * Register must be run against a LuaState before any script uses the class. It binds seven
 * read/write variables and seven delegate-building functions. Each getter pushes the current
 * static delegate. Each setter converts the Lua value at stack slot 2 into the matching delegate
 * type and overwrites the field. Each builder turns a Lua function into a delegate object that Lua
 * can store or pass on. All state lives in the static fields of SELDAVEX_NotificationToLua and is
 * shared by every caller.
 */
using System;
using LuaInterface;

public class DGS_NotificationToLuaWrap
{
	public static void Register(LuaState L)
	{
		// Every RegVar and RegFunction call must sit between BeginClass and EndClass, because they
		// attach to the class opened here. The Lua-side name differs from the C# type name, so
		// scripts must use DGS_NotificationToLua.
		L.BeginClass(typeof(SELDAVEX_NotificationToLua), typeof(object), "DGS_NotificationToLua");
		// Each variable pairs a getter with a setter, so Lua can both read and assign it. The
		// names match the C# fields, and the two camera entries have no Callback suffix.
		L.RegVar("IsMousePointBossIndexCallback", get_IsMousePointBossIndexCallback, set_IsMousePointBossIndexCallback);
		L.RegVar("IsMousePointCollisionIndexCallback", get_IsMousePointCollisionIndexCallback, set_IsMousePointCollisionIndexCallback);
		L.RegVar("IsMousePointNormalIndexCallback", get_IsMousePointNormalIndexCallback, set_IsMousePointNormalIndexCallback);
		L.RegVar("OnMonsterTriggerEnterCallback", get_OnMonsterTriggerEnterCallback, set_OnMonsterTriggerEnterCallback);
		L.RegVar("OnWeaponTriggerEnterCallback", get_OnWeaponTriggerEnterCallback, set_OnWeaponTriggerEnterCallback);
		L.RegVar("OnChangeToRoomCamera", get_OnChangeToRoomCamera, set_OnChangeToRoomCamera);
		L.RegVar("OnChangeToBattleCamera", get_OnChangeToBattleCamera, set_OnChangeToBattleCamera);
		// These builders return the delegate to Lua instead of storing it, so the script decides
		// where the result goes. The setters above do the same wrapping implicitly when they are
		// handed a raw function.
		L.RegFunction("DelegateOnIsMousePointBossIndex", SELDAVEX_NotificationToLua_DelegateOnIsMousePointBossIndex);
		L.RegFunction("DelegateOnIsMousePointCollisionIndex", SELDAVEX_NotificationToLua_DelegateOnIsMousePointCollisionIndex);
		L.RegFunction("DelegateOnIsMousePointNormalIndex", SELDAVEX_NotificationToLua_DelegateOnIsMousePointNormalIndex);
		L.RegFunction("DelegateOnMonsterTriggerEnter", SELDAVEX_NotificationToLua_DelegateOnMonsterTriggerEnter);
		L.RegFunction("DelegateOnWeaponTriggerEnter", SELDAVEX_NotificationToLua_DelegateOnWeaponTriggerEnter);
		L.RegFunction("DelegateOnChangeToRoomCamera", SELDAVEX_NotificationToLua_DelegateOnChangeToRoomCamera);
		L.RegFunction("DelegateOnChangeToBattleCamera", SELDAVEX_NotificationToLua_DelegateOnChangeToBattleCamera);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as a native Lua callback, which ahead-of-time
	/// compiled platforms need for reverse P/Invoke. The int returned is the number of results left
	/// on the Lua stack, here the one value pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsMousePointBossIndexCallback(IntPtr L)
	{
		try
		{
			ToLua.Push(L, SELDAVEX_NotificationToLua.IsMousePointBossIndexCallback);
			return 1;
		}
		catch (Exception e)
		{
			// Any exception is turned into a Lua error by toluaL_exception rather than being
			// allowed to cross back into the native Lua runtime.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same pattern as the boss getter: it reads the static field and pushes exactly one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsMousePointCollisionIndexCallback(IntPtr L)
	{
		try
		{
			ToLua.Push(L, SELDAVEX_NotificationToLua.IsMousePointCollisionIndexCallback);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsMousePointNormalIndexCallback(IntPtr L)
	{
		try
		{
			ToLua.Push(L, SELDAVEX_NotificationToLua.IsMousePointNormalIndexCallback);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same getter pattern, reading OnMonsterTriggerEnterCallback.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnMonsterTriggerEnterCallback(IntPtr L)
	{
		try
		{
			ToLua.Push(L, SELDAVEX_NotificationToLua.OnMonsterTriggerEnterCallback);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnWeaponTriggerEnterCallback(IntPtr L)
	{
		try
		{
			ToLua.Push(L, SELDAVEX_NotificationToLua.OnWeaponTriggerEnterCallback);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The camera getters read fields named without a Callback suffix but otherwise behave like the
	/// getters above.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnChangeToRoomCamera(IntPtr L)
	{
		try
		{
			ToLua.Push(L, SELDAVEX_NotificationToLua.OnChangeToRoomCamera);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnChangeToBattleCamera(IntPtr L)
	{
		try
		{
			ToLua.Push(L, SELDAVEX_NotificationToLua.OnChangeToBattleCamera);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter for a static field: the assigned value arrives at stack slot 2, and it is converted
	/// before anything is written.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsMousePointBossIndexCallback(IntPtr L)
	{
		try
		{
			SELDAVEX_NotificationToLua.DelegateOnIsMousePointBossIndex arg0 = null;
			// A raw Lua function is wrapped by DelegateFactory into the delegate type. Any other
			// value goes through CheckObject, which requires an object of that delegate type, such
			// as one returned by DelegateOnIsMousePointBossIndex below, and raises an error
			// otherwise. The as cast yields null if the factory returns a different type.
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (SELDAVEX_NotificationToLua.DelegateOnIsMousePointBossIndex)ToLua.CheckObject(L, 2, typeof(SELDAVEX_NotificationToLua.DelegateOnIsMousePointBossIndex));
			else arg0 = DelegateFactory.CreateDelegate(typeof(SELDAVEX_NotificationToLua.DelegateOnIsMousePointBossIndex), ToLua.ToLuaFunction(L, 2)) as SELDAVEX_NotificationToLua.DelegateOnIsMousePointBossIndex;
			// Plain assignment replaces whatever delegate was stored, so any handler held before,
			// including one attached from C#, is no longer referenced by this field.
			SELDAVEX_NotificationToLua.IsMousePointBossIndexCallback = arg0;
			// Returns 0 because an assignment leaves no results on the Lua stack.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same conversion as the boss setter, writing IsMousePointCollisionIndexCallback; the new
	/// delegate fully replaces the previous one.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsMousePointCollisionIndexCallback(IntPtr L)
	{
		try
		{
			SELDAVEX_NotificationToLua.DelegateOnIsMousePointCollisionIndex arg0 = null;
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (SELDAVEX_NotificationToLua.DelegateOnIsMousePointCollisionIndex)ToLua.CheckObject(L, 2, typeof(SELDAVEX_NotificationToLua.DelegateOnIsMousePointCollisionIndex));
			else arg0 = DelegateFactory.CreateDelegate(typeof(SELDAVEX_NotificationToLua.DelegateOnIsMousePointCollisionIndex), ToLua.ToLuaFunction(L, 2)) as SELDAVEX_NotificationToLua.DelegateOnIsMousePointCollisionIndex;
			SELDAVEX_NotificationToLua.IsMousePointCollisionIndexCallback = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same conversion, writing IsMousePointNormalIndexCallback.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsMousePointNormalIndexCallback(IntPtr L)
	{
		try
		{
			SELDAVEX_NotificationToLua.DelegateOnIsMousePointNormalIndex arg0 = null;
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (SELDAVEX_NotificationToLua.DelegateOnIsMousePointNormalIndex)ToLua.CheckObject(L, 2, typeof(SELDAVEX_NotificationToLua.DelegateOnIsMousePointNormalIndex));
			else arg0 = DelegateFactory.CreateDelegate(typeof(SELDAVEX_NotificationToLua.DelegateOnIsMousePointNormalIndex), ToLua.ToLuaFunction(L, 2)) as SELDAVEX_NotificationToLua.DelegateOnIsMousePointNormalIndex;
			SELDAVEX_NotificationToLua.IsMousePointNormalIndexCallback = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same conversion, writing OnMonsterTriggerEnterCallback. A value that is neither a function
	/// nor a delegate of this type raises a Lua error and leaves the field unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnMonsterTriggerEnterCallback(IntPtr L)
	{
		try
		{
			SELDAVEX_NotificationToLua.DelegateOnMonsterTriggerEnter arg0 = null;
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (SELDAVEX_NotificationToLua.DelegateOnMonsterTriggerEnter)ToLua.CheckObject(L, 2, typeof(SELDAVEX_NotificationToLua.DelegateOnMonsterTriggerEnter));
			else arg0 = DelegateFactory.CreateDelegate(typeof(SELDAVEX_NotificationToLua.DelegateOnMonsterTriggerEnter), ToLua.ToLuaFunction(L, 2)) as SELDAVEX_NotificationToLua.DelegateOnMonsterTriggerEnter;
			SELDAVEX_NotificationToLua.OnMonsterTriggerEnterCallback = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same conversion, writing OnWeaponTriggerEnterCallback.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnWeaponTriggerEnterCallback(IntPtr L)
	{
		try
		{
			SELDAVEX_NotificationToLua.DelegateOnWeaponTriggerEnter arg0 = null;
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (SELDAVEX_NotificationToLua.DelegateOnWeaponTriggerEnter)ToLua.CheckObject(L, 2, typeof(SELDAVEX_NotificationToLua.DelegateOnWeaponTriggerEnter));
			else arg0 = DelegateFactory.CreateDelegate(typeof(SELDAVEX_NotificationToLua.DelegateOnWeaponTriggerEnter), ToLua.ToLuaFunction(L, 2)) as SELDAVEX_NotificationToLua.DelegateOnWeaponTriggerEnter;
			SELDAVEX_NotificationToLua.OnWeaponTriggerEnterCallback = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same conversion for the room camera field, which has no Callback suffix in its name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnChangeToRoomCamera(IntPtr L)
	{
		try
		{
			SELDAVEX_NotificationToLua.DelegateOnChangeToRoomCamera arg0 = null;
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (SELDAVEX_NotificationToLua.DelegateOnChangeToRoomCamera)ToLua.CheckObject(L, 2, typeof(SELDAVEX_NotificationToLua.DelegateOnChangeToRoomCamera));
			else arg0 = DelegateFactory.CreateDelegate(typeof(SELDAVEX_NotificationToLua.DelegateOnChangeToRoomCamera), ToLua.ToLuaFunction(L, 2)) as SELDAVEX_NotificationToLua.DelegateOnChangeToRoomCamera;
			SELDAVEX_NotificationToLua.OnChangeToRoomCamera = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same conversion for the battle camera field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnChangeToBattleCamera(IntPtr L)
	{
		try
		{
			SELDAVEX_NotificationToLua.DelegateOnChangeToBattleCamera arg0 = null;
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (SELDAVEX_NotificationToLua.DelegateOnChangeToBattleCamera)ToLua.CheckObject(L, 2, typeof(SELDAVEX_NotificationToLua.DelegateOnChangeToBattleCamera));
			else arg0 = DelegateFactory.CreateDelegate(typeof(SELDAVEX_NotificationToLua.DelegateOnChangeToBattleCamera), ToLua.ToLuaFunction(L, 2)) as SELDAVEX_NotificationToLua.DelegateOnChangeToBattleCamera;
			SELDAVEX_NotificationToLua.OnChangeToBattleCamera = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builder: takes a Lua function from slot 1, wraps it in the DelegateOnIsMousePointBossIndex
	/// type and pushes the delegate as the single result. The static field is left untouched.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SELDAVEX_NotificationToLua_DelegateOnIsMousePointBossIndex(IntPtr L)
	{
		try
		{
			// CheckLuaFunction raises a Lua error when slot 1 is not a function, so no delegate is
			// built from any other value.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			// The variable is typed as Delegate, but DelegateFactory builds the concrete type
			// named by its first argument. That lets the result be passed straight to the matching
			// setter, which accepts it through CheckObject.
			Delegate arg0 = DelegateFactory.CreateDelegate(typeof(SELDAVEX_NotificationToLua.DelegateOnIsMousePointBossIndex), func);
			// Push hands the delegate to Lua as a userdata object, and the 1 returned tells Lua to
			// take that one value as the call's result.
			ToLua.Push(L, arg0);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same builder pattern for the collision delegate type; slot 1 must hold a function.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SELDAVEX_NotificationToLua_DelegateOnIsMousePointCollisionIndex(IntPtr L)
	{
		try
		{
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			Delegate arg0 = DelegateFactory.CreateDelegate(typeof(SELDAVEX_NotificationToLua.DelegateOnIsMousePointCollisionIndex), func);
			ToLua.Push(L, arg0);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same builder pattern for the normal-index delegate type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SELDAVEX_NotificationToLua_DelegateOnIsMousePointNormalIndex(IntPtr L)
	{
		try
		{
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			Delegate arg0 = DelegateFactory.CreateDelegate(typeof(SELDAVEX_NotificationToLua.DelegateOnIsMousePointNormalIndex), func);
			ToLua.Push(L, arg0);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same builder pattern for the monster trigger delegate type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SELDAVEX_NotificationToLua_DelegateOnMonsterTriggerEnter(IntPtr L)
	{
		try
		{
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			Delegate arg0 = DelegateFactory.CreateDelegate(typeof(SELDAVEX_NotificationToLua.DelegateOnMonsterTriggerEnter), func);
			ToLua.Push(L, arg0);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same builder pattern for the weapon trigger delegate type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SELDAVEX_NotificationToLua_DelegateOnWeaponTriggerEnter(IntPtr L)
	{
		try
		{
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			Delegate arg0 = DelegateFactory.CreateDelegate(typeof(SELDAVEX_NotificationToLua.DelegateOnWeaponTriggerEnter), func);
			ToLua.Push(L, arg0);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same builder pattern for the room camera delegate type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SELDAVEX_NotificationToLua_DelegateOnChangeToRoomCamera(IntPtr L)
	{
		try
		{
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			Delegate arg0 = DelegateFactory.CreateDelegate(typeof(SELDAVEX_NotificationToLua.DelegateOnChangeToRoomCamera), func);
			ToLua.Push(L, arg0);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same builder pattern for the battle camera delegate type; like the others, it stores nothing
	/// itself.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SELDAVEX_NotificationToLua_DelegateOnChangeToBattleCamera(IntPtr L)
	{
		try
		{
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			Delegate arg0 = DelegateFactory.CreateDelegate(typeof(SELDAVEX_NotificationToLua.DelegateOnChangeToBattleCamera), func);
			ToLua.Push(L, arg0);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
