/*
 * Lets Lua install and read the static callback delegates of BELBENEX.CallLuaFunc, through which
 * C# code can call back into Lua. Each name is registered as a class variable with a getter that
 * pushes the current delegate and a setter that stores a new one. A setter accepts either a Lua
 * function, which DelegateFactory wraps into a delegate of the field's type, or a value already of
 * that delegate type. Assignment replaces the stored delegate outright, so each field holds one
 * handler at a time.
 */
using System;
using LuaInterface;

public class BELBENEX_CallLuaFuncWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BELBENEX.CallLuaFunc), typeof(object), null);
		// New returns an instance, but the variables registered below are static fields of
		// CallLuaFunc, shared by every instance.
		L.RegFunction("New", _CreateBELBENEX_CallLuaFunc);
		L.RegFunction("__tostring", Lua_ToString);
		// ButtonPress and CircleRollFinish take a string; RollFinish, FadeInCallBack and
		// FadeOutCallBack take nothing.
		L.RegVar("ButtonPress", get_ButtonPress, set_ButtonPress);
		L.RegVar("RollFinish", get_RollFinish, set_RollFinish);
		L.RegVar("FadeInCallBack", get_FadeInCallBack, set_FadeInCallBack);
		L.RegVar("FadeOutCallBack", get_FadeOutCallBack, set_FadeOutCallBack);
		L.RegVar("CircleRollFinish", get_CircleRollFinish, set_CircleRollFinish);
		// PlayAudioEffect and PlaySpeedUpAudioEffect take a string and a float;
		// PlayLoopAudioEffect and StopExtendAudioEffect take a string.
		L.RegVar("PlayAudioEffect", get_PlayAudioEffect, set_PlayAudioEffect);
		L.RegVar("PlayLoopAudioEffect", get_PlayLoopAudioEffect, set_PlayLoopAudioEffect);
		L.RegVar("PlaySpeedUpAudioEffect", get_PlaySpeedUpAudioEffect, set_PlaySpeedUpAudioEffect);
		L.RegVar("StopExtendAudioEffect", get_StopExtendAudioEffect, set_StopExtendAudioEffect);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBELBENEX_CallLuaFunc(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			BELBENEX.CallLuaFunc o = new BELBENEX.CallLuaFunc();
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
	static int get_ButtonPress(IntPtr L)
	{
		try
		{
			// Pushes whatever delegate is stored at this moment; a Lua function set earlier comes
			// back as the delegate object that wraps it.
			ToLua.Push(L, BELBENEX.CallLuaFunc.ButtonPress);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RollFinish(IntPtr L)
	{
		try
		{
			ToLua.Push(L, BELBENEX.CallLuaFunc.RollFinish);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FadeInCallBack(IntPtr L)
	{
		try
		{
			ToLua.Push(L, BELBENEX.CallLuaFunc.FadeInCallBack);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FadeOutCallBack(IntPtr L)
	{
		try
		{
			ToLua.Push(L, BELBENEX.CallLuaFunc.FadeOutCallBack);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CircleRollFinish(IntPtr L)
	{
		try
		{
			ToLua.Push(L, BELBENEX.CallLuaFunc.CircleRollFinish);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayAudioEffect(IntPtr L)
	{
		try
		{
			ToLua.Push(L, BELBENEX.CallLuaFunc.PlayAudioEffect);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayLoopAudioEffect(IntPtr L)
	{
		try
		{
			ToLua.Push(L, BELBENEX.CallLuaFunc.PlayLoopAudioEffect);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlaySpeedUpAudioEffect(IntPtr L)
	{
		try
		{
			ToLua.Push(L, BELBENEX.CallLuaFunc.PlaySpeedUpAudioEffect);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StopExtendAudioEffect(IntPtr L)
	{
		try
		{
			ToLua.Push(L, BELBENEX.CallLuaFunc.StopExtendAudioEffect);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ButtonPress(IntPtr L)
	{
		try
		{
			System.Action<string> arg0 = null;
			// A Lua function in slot 2 is wrapped by DelegateFactory as an Action<string>. Any
			// other value goes through CheckObject, which expects an Action<string> and raises a
			// Lua error on a mismatched type.
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (System.Action<string>)ToLua.CheckObject(L, 2, typeof(System.Action<string>));
			else arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<string>), ToLua.ToLuaFunction(L, 2)) as System.Action<string>;
			// Plain assignment rather than +=, so installing a new handler drops the previous one.
			BELBENEX.CallLuaFunc.ButtonPress = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RollFinish(IntPtr L)
	{
		try
		{
			System.Action arg0 = null;
			// Makes the same choice as the ButtonPress setter, but for a parameterless
			// System.Action.
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (System.Action)ToLua.CheckObject(L, 2, typeof(System.Action));
			else arg0 = DelegateFactory.CreateDelegate(typeof(System.Action), ToLua.ToLuaFunction(L, 2)) as System.Action;
			BELBENEX.CallLuaFunc.RollFinish = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FadeInCallBack(IntPtr L)
	{
		try
		{
			System.Action arg0 = null;
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (System.Action)ToLua.CheckObject(L, 2, typeof(System.Action));
			else arg0 = DelegateFactory.CreateDelegate(typeof(System.Action), ToLua.ToLuaFunction(L, 2)) as System.Action;
			// FadeInCallBack and FadeOutCallBack are stored separately, so each fade direction
			// needs its own handler.
			BELBENEX.CallLuaFunc.FadeInCallBack = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FadeOutCallBack(IntPtr L)
	{
		try
		{
			System.Action arg0 = null;
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (System.Action)ToLua.CheckObject(L, 2, typeof(System.Action));
			else arg0 = DelegateFactory.CreateDelegate(typeof(System.Action), ToLua.ToLuaFunction(L, 2)) as System.Action;
			BELBENEX.CallLuaFunc.FadeOutCallBack = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CircleRollFinish(IntPtr L)
	{
		try
		{
			System.Action<string> arg0 = null;
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (System.Action<string>)ToLua.CheckObject(L, 2, typeof(System.Action<string>));
			else arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<string>), ToLua.ToLuaFunction(L, 2)) as System.Action<string>;
			// CircleRollFinish is typed Action<string>, unlike the parameterless RollFinish, so a
			// Lua function set here is wrapped to receive a string when invoked.
			BELBENEX.CallLuaFunc.CircleRollFinish = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PlayAudioEffect(IntPtr L)
	{
		try
		{
			System.Action<string, float> arg0 = null;
			// A non-function value must match Action<string, float> exactly. A Lua function is
			// wrapped to receive both values.
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (System.Action<string, float>)ToLua.CheckObject(L, 2, typeof(System.Action<string, float>));
			else arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<string, float>), ToLua.ToLuaFunction(L, 2)) as System.Action<string, float>;
			BELBENEX.CallLuaFunc.PlayAudioEffect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PlayLoopAudioEffect(IntPtr L)
	{
		try
		{
			System.Action<string> arg0 = null;
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (System.Action<string>)ToLua.CheckObject(L, 2, typeof(System.Action<string>));
			else arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<string>), ToLua.ToLuaFunction(L, 2)) as System.Action<string>;
			// Replaces the looping-sound handler outright, like the other setters.
			BELBENEX.CallLuaFunc.PlayLoopAudioEffect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PlaySpeedUpAudioEffect(IntPtr L)
	{
		try
		{
			System.Action<string, float> arg0 = null;
			// Uses the same two-value delegate type as PlayAudioEffect.
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (System.Action<string, float>)ToLua.CheckObject(L, 2, typeof(System.Action<string, float>));
			else arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<string, float>), ToLua.ToLuaFunction(L, 2)) as System.Action<string, float>;
			BELBENEX.CallLuaFunc.PlaySpeedUpAudioEffect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_StopExtendAudioEffect(IntPtr L)
	{
		try
		{
			System.Action<string> arg0 = null;
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (System.Action<string>)ToLua.CheckObject(L, 2, typeof(System.Action<string>));
			else arg0 = DelegateFactory.CreateDelegate(typeof(System.Action<string>), ToLua.ToLuaFunction(L, 2)) as System.Action<string>;
			// C# code invoking StopExtendAudioEffect reaches whichever handler Lua set last.
			BELBENEX.CallLuaFunc.StopExtendAudioEffect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
