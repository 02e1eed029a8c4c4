/*
 * Lets Lua read and replace a set of static delegate hooks on GALDELIX.BY_NotificationToLua, so
 * that invoking a hook from C# calls whatever Lua function was stored there. Register pairs each
 * hook name with two callbacks. The getter pushes the current delegate. The setter converts the
 * assigned Lua value into a delegate of that hook's exact type and stores it. A New constructor
 * and __tostring are also exposed, although the hooks are static and need no instance. Each setter
 * overwrites its hook outright, so only the last assignment stays attached.
 */
using System;
using LuaInterface;

public class VK_BY_NotificationToLuaWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GALDELIX.BY_NotificationToLua), typeof(object), null);
		L.RegFunction("New", _CreateGALDELIX_BY_NotificationToLua);
		L.RegFunction("__tostring", Lua_ToString);
		// Every hook is registered with both a getter and a setter. The string is the Lua key and
		// must match exactly what scripts read or assign, spelling included.
		L.RegVar("ButtonTPressEvent", get_ButtonTPressEvent, set_ButtonTPressEvent);
		L.RegVar("ButtonYPressEvent", get_ButtonYPressEvent, set_ButtonYPressEvent);
		L.RegVar("OnApplicationQuit", get_OnApplicationQuit, set_OnApplicationQuit);
		L.RegVar("LowFpsEvent", get_LowFpsEvent, set_LowFpsEvent);
		L.RegVar("FishInScreen", get_FishInScreen, set_FishInScreen);
		L.RegVar("DestroyFishFromLuaTable", get_DestroyFishFromLuaTable, set_DestroyFishFromLuaTable);
		L.RegVar("LockSelfFish", get_LockSelfFish, set_LockSelfFish);
		L.RegVar("UnLockSelfFish", get_UnLockSelfFish, set_UnLockSelfFish);
		L.RegVar("FishOutScreen", get_FishOutScreen, set_FishOutScreen);
		L.RegVar("DestroyBullet", get_DestroyBullet, set_DestroyBullet);
		L.RegVar("OnBuletHitFish", get_OnBuletHitFish, set_OnBuletHitFish);
		L.RegVar("OnTextureAllFixel", get_OnTextureAllFixel, set_OnTextureAllFixel);
		L.RegVar("OnTextureDivideFixel", get_OnTextureDivideFixel, set_OnTextureDivideFixel);
		L.RegVar("OnScrollValueChanged", get_OnScrollValueChanged, set_OnScrollValueChanged);
		L.RegVar("AllOver", get_AllOver, set_AllOver);
		L.RegVar("PlaySound", get_PlaySound, set_PlaySound);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateGALDELIX_BY_NotificationToLua(IntPtr L)
	{
		try
		{
			// The constructor takes no arguments; passing any value from Lua makes CheckArgsCount
			// raise a Lua error.
			ToLua.CheckArgsCount(L, 0);
			GALDELIX.BY_NotificationToLua o = new GALDELIX.BY_NotificationToLua();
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
		// As in the other tostring bindings there is no try block here; a null object yields nil.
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
	static int get_ButtonTPressEvent(IntPtr L)
	{
		try
		{
			// Pushes whatever delegate the static hook currently holds, whether it was set through
			// the matching setter or by C#. No receiver is read or checked, since the value does
			// not depend on an instance.
			ToLua.Push(L, GALDELIX.BY_NotificationToLua.ButtonTPressEvent);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ButtonYPressEvent(IntPtr L)
	{
		try
		{
			ToLua.Push(L, GALDELIX.BY_NotificationToLua.ButtonYPressEvent);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnApplicationQuit(IntPtr L)
	{
		try
		{
			ToLua.Push(L, GALDELIX.BY_NotificationToLua.OnApplicationQuit);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LowFpsEvent(IntPtr L)
	{
		try
		{
			// Same static read as the other getters. Slot 1 is ignored, so the result is the same
			// from any receiver.
			ToLua.Push(L, GALDELIX.BY_NotificationToLua.LowFpsEvent);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FishInScreen(IntPtr L)
	{
		try
		{
			// Returns the Action<int> hook; set_FishInScreen shows how a Lua function is wrapped
			// into it.
			ToLua.Push(L, GALDELIX.BY_NotificationToLua.FishInScreen);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DestroyFishFromLuaTable(IntPtr L)
	{
		try
		{
			ToLua.Push(L, GALDELIX.BY_NotificationToLua.DestroyFishFromLuaTable);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LockSelfFish(IntPtr L)
	{
		try
		{
			ToLua.Push(L, GALDELIX.BY_NotificationToLua.LockSelfFish);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UnLockSelfFish(IntPtr L)
	{
		try
		{
			ToLua.Push(L, GALDELIX.BY_NotificationToLua.UnLockSelfFish);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FishOutScreen(IntPtr L)
	{
		try
		{
			ToLua.Push(L, GALDELIX.BY_NotificationToLua.FishOutScreen);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DestroyBullet(IntPtr L)
	{
		try
		{
			ToLua.Push(L, GALDELIX.BY_NotificationToLua.DestroyBullet);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnBuletHitFish(IntPtr L)
	{
		try
		{
			// Returns the four-parameter hook stored by set_OnBuletHitFish.
			ToLua.Push(L, GALDELIX.BY_NotificationToLua.OnBuletHitFish);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnTextureAllFixel(IntPtr L)
	{
		try
		{
			ToLua.Push(L, GALDELIX.BY_NotificationToLua.OnTextureAllFixel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnTextureDivideFixel(IntPtr L)
	{
		try
		{
			// Returns the Action<Transform, int, int> hook stored by set_OnTextureDivideFixel.
			ToLua.Push(L, GALDELIX.BY_NotificationToLua.OnTextureDivideFixel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnScrollValueChanged(IntPtr L)
	{
		try
		{
			ToLua.Push(L, GALDELIX.BY_NotificationToLua.OnScrollValueChanged);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AllOver(IntPtr L)
	{
		try
		{
			ToLua.Push(L, GALDELIX.BY_NotificationToLua.AllOver);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlaySound(IntPtr L)
	{
		try
		{
			// Returns the Action<string> hook stored by set_PlaySound.
			ToLua.Push(L, GALDELIX.BY_NotificationToLua.PlaySound);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ButtonTPressEvent(IntPtr L)
	{
		try
		{
			// Slot 2 carries the value being assigned. If it is a Lua function, DelegateFactory
			// wraps it into a System.Action. Any other value must already be a C# System.Action,
			// which CheckObject verifies; otherwise the setter raises a Lua error.
			System.Action arg0 = null;
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (System.Action)ToLua.CheckObject(L, 2, typeof(System.Action));
			else arg0 = DelegateFactory.CreateDelegate(typeof(System.Action), ToLua.ToLuaFunction(L, 2)) as System.Action;
			// Plain assignment replaces the previous delegate, including any handlers that C# code
			// had combined into it.
			GALDELIX.BY_NotificationToLua.ButtonTPressEvent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ButtonYPressEvent(IntPtr L)
	{
		try
		{
			System.Action arg0 = null;
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (System.Action)ToLua.CheckObject(L, 2, typeof(System.Action));
			else arg0 = DelegateFactory.CreateDelegate(typeof(System.Action), ToLua.ToLuaFunction(L, 2)) as System.Action;
			// Same parameterless conversion and replace-on-assign behaviour as the T button hook.
			GALDELIX.BY_NotificationToLua.ButtonYPressEvent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnApplicationQuit(IntPtr L)
	{
		try
		{
			System.Action arg0 = null;
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (System.Action)ToLua.CheckObject(L, 2, typeof(System.Action));
			else arg0 = DelegateFactory.CreateDelegate(typeof(System.Action), ToLua.ToLuaFunction(L, 2)) as System.Action;
			// The wrapped Lua function is called with no arguments when this Action hook fires.
			GALDELIX.BY_NotificationToLua.OnApplicationQuit = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LowFpsEvent(IntPtr L)
	{
		try
		{
			System.Action arg0 = null;
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (System.Action)ToLua.CheckObject(L, 2, typeof(System.Action));
			else arg0 = DelegateFactory.CreateDelegate(typeof(System.Action), ToLua.ToLuaFunction(L, 2)) as System.Action;
			// LowFpsEvent is another parameterless Action; assigning it drops whatever handler was
			// there before.
			GALDELIX.BY_NotificationToLua.LowFpsEvent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FishInScreen(IntPtr L)
	{
		try
		{
			System.Action<int> arg0 = null;
			// FishInScreen is an Action<int>, so the wrapped Lua function receives one integer
			// argument when the hook fires.
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (System.Action<int>)ToLua.CheckObject(L, 2, typeof(System.Action<int>));
			else arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<int>), ToLua.ToLuaFunction(L, 2)) as System.Action<int>;
			GALDELIX.BY_NotificationToLua.FishInScreen = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DestroyFishFromLuaTable(IntPtr L)
	{
		try
		{
			System.Action<int> arg0 = null;
			// Same Action<int> shape as FishInScreen; only the target hook differs.
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (System.Action<int>)ToLua.CheckObject(L, 2, typeof(System.Action<int>));
			else arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<int>), ToLua.ToLuaFunction(L, 2)) as System.Action<int>;
			GALDELIX.BY_NotificationToLua.DestroyFishFromLuaTable = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LockSelfFish(IntPtr L)
	{
		try
		{
			System.Action<int> arg0 = null;
			// Action<int> again. Assigning from Lua replaces, rather than adds to, the current
			// handler.
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (System.Action<int>)ToLua.CheckObject(L, 2, typeof(System.Action<int>));
			else arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<int>), ToLua.ToLuaFunction(L, 2)) as System.Action<int>;
			GALDELIX.BY_NotificationToLua.LockSelfFish = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UnLockSelfFish(IntPtr L)
	{
		try
		{
			System.Action<int> arg0 = null;
			// Action<int>, built the same way as the other one-integer hooks.
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (System.Action<int>)ToLua.CheckObject(L, 2, typeof(System.Action<int>));
			else arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<int>), ToLua.ToLuaFunction(L, 2)) as System.Action<int>;
			GALDELIX.BY_NotificationToLua.UnLockSelfFish = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FishOutScreen(IntPtr L)
	{
		try
		{
			System.Action<int, bool> arg0 = null;
			// Action<int, bool>. The delegate type given to CheckObject and to CreateDelegate must
			// be the same as the declared one. If CreateDelegate returned some other delegate
			// type, the as-cast would yield null and the hook would be cleared.
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (System.Action<int, bool>)ToLua.CheckObject(L, 2, typeof(System.Action<int, bool>));
			else arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<int, bool>), ToLua.ToLuaFunction(L, 2)) as System.Action<int, bool>;
			GALDELIX.BY_NotificationToLua.FishOutScreen = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DestroyBullet(IntPtr L)
	{
		try
		{
			System.Action<string, bool> arg0 = null;
			// Action<string, bool>: the first delegate parameter is a string and the second a
			// bool.
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (System.Action<string, bool>)ToLua.CheckObject(L, 2, typeof(System.Action<string, bool>));
			else arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<string, bool>), ToLua.ToLuaFunction(L, 2)) as System.Action<string, bool>;
			GALDELIX.BY_NotificationToLua.DestroyBullet = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnBuletHitFish(IntPtr L)
	{
		try
		{
			System.Action<string, int, float, float> arg0 = null;
			// The widest shape here, Action<string, int, float, float>. A C# delegate passed
			// instead of a Lua function must match all four parameter types, because CheckObject
			// tests against this exact type.
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (System.Action<string, int, float, float>)ToLua.CheckObject(L, 2, typeof(System.Action<string, int, float, float>));
			else arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<string, int, float, float>), ToLua.ToLuaFunction(L, 2)) as System.Action<string, int, float, float>;
			GALDELIX.BY_NotificationToLua.OnBuletHitFish = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnTextureAllFixel(IntPtr L)
	{
		try
		{
			System.Action<UnityEngine.Transform> arg0 = null;
			// Action<UnityEngine.Transform>, so the wrapped Lua function receives a Transform when
			// the hook fires.
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (System.Action<UnityEngine.Transform>)ToLua.CheckObject(L, 2, typeof(System.Action<UnityEngine.Transform>));
			else arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.Transform>), ToLua.ToLuaFunction(L, 2)) as System.Action<UnityEngine.Transform>;
			GALDELIX.BY_NotificationToLua.OnTextureAllFixel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnTextureDivideFixel(IntPtr L)
	{
		try
		{
			System.Action<UnityEngine.Transform, int, int> arg0 = null;
			// Action<Transform, int, int>: one Transform followed by two integers, in that order.
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (System.Action<UnityEngine.Transform, int, int>)ToLua.CheckObject(L, 2, typeof(System.Action<UnityEngine.Transform, int, int>));
			else arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.Transform, int, int>), ToLua.ToLuaFunction(L, 2)) as System.Action<UnityEngine.Transform, int, int>;
			GALDELIX.BY_NotificationToLua.OnTextureDivideFixel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnScrollValueChanged(IntPtr L)
	{
		try
		{
			System.Action<string, UnityEngine.Transform> arg0 = null;
			// Action<string, Transform>; the order of the two parameters matters to the Lua
			// function receiving them.
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (System.Action<string, UnityEngine.Transform>)ToLua.CheckObject(L, 2, typeof(System.Action<string, UnityEngine.Transform>));
			else arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<string, UnityEngine.Transform>), ToLua.ToLuaFunction(L, 2)) as System.Action<string, UnityEngine.Transform>;
			GALDELIX.BY_NotificationToLua.OnScrollValueChanged = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AllOver(IntPtr L)
	{
		try
		{
			System.Action arg0 = null;
			// AllOver is parameterless, like the button hooks.
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (System.Action)ToLua.CheckObject(L, 2, typeof(System.Action));
			else arg0 = DelegateFactory.CreateDelegate(typeof(System.Action), ToLua.ToLuaFunction(L, 2)) as System.Action;
			GALDELIX.BY_NotificationToLua.AllOver = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PlaySound(IntPtr L)
	{
		try
		{
			System.Action<string> arg0 = null;
			// PlaySound takes a single string.
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (System.Action<string>)ToLua.CheckObject(L, 2, typeof(System.Action<string>));
			else arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<string>), ToLua.ToLuaFunction(L, 2)) as System.Action<string>;
			// A new hook needs a getter, a setter that repeats the same delegate type in every
			// spot, and a RegVar line in Register.
			GALDELIX.BY_NotificationToLua.PlaySound = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
