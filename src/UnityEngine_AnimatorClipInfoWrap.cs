/*
 * Binds the AnimatorClipInfo struct to Lua. Because the struct is a value type, ToObject hands
 * each callback a boxed copy. The getters read from that copy. The setters change the copy and
 * then write it back to the Lua value with SetBack; without that step the change would be lost.
 */
using System;
using LuaInterface;

public class UnityEngine_AnimatorClipInfoWrap
{
	public static void Register(LuaState L)
	{
		// No parent class is given, because this binds a plain struct.
		L.BeginClass(typeof(UnityEngine.AnimatorClipInfo), null, null);
		L.RegFunction("New", _CreateUnityEngine_AnimatorClipInfo);
		L.RegVar("clip", get_clip, set_clip);
		L.RegVar("weight", get_weight, set_weight);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_AnimatorClipInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// New yields a default-initialised struct, with a null clip and zero weight.
			UnityEngine.AnimatorClipInfo obj = new UnityEngine.AnimatorClipInfo();
			ToLua.Push(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_clip(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// Unboxing makes obj a local copy of the struct that the Lua value holds.
			UnityEngine.AnimatorClipInfo obj = (UnityEngine.AnimatorClipInfo)o;
			UnityEngine.AnimationClip ret = obj.clip;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index clip on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_weight(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.AnimatorClipInfo obj = (UnityEngine.AnimatorClipInfo)o;
			float ret = obj.weight;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index weight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_clip(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.AnimatorClipInfo obj = (UnityEngine.AnimatorClipInfo)o;
			UnityEngine.AnimationClip arg0 = (UnityEngine.AnimationClip)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.AnimationClip));
			obj.clip = arg0;
			// SetBack stores the modified copy into the value at index 1. Removing it would leave
			// Lua's value unchanged.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index clip on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_weight(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.AnimatorClipInfo obj = (UnityEngine.AnimatorClipInfo)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.weight = arg0;
			// Example: info.weight = 0.5 sets weight to 0.5f on the copy, and only this SetBack
			// makes a later read of info.weight return 0.5.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index weight on a nil value");
		}
	}
}
