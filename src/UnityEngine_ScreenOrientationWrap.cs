/*
 * Exposes the ScreenOrientation enum to Lua as six read-only constants, each getter pushing one
 * enum value, plus IntToEnum for turning a number into that enum.
 */
using System;
using LuaInterface;

public class UnityEngine_ScreenOrientationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.ScreenOrientation));
		L.RegVar("Unknown", get_Unknown, null);
		L.RegVar("Portrait", get_Portrait, null);
		L.RegVar("PortraitUpsideDown", get_PortraitUpsideDown, null);
		L.RegVar("LandscapeLeft", get_LandscapeLeft, null);
		L.RegVar("LandscapeRight", get_LandscapeRight, null);
		L.RegVar("AutoRotation", get_AutoRotation, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Unknown(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ScreenOrientation.Unknown);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Portrait(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ScreenOrientation.Portrait);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PortraitUpsideDown(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ScreenOrientation.PortraitUpsideDown);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LandscapeLeft(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ScreenOrientation.LandscapeLeft);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LandscapeRight(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ScreenOrientation.LandscapeRight);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AutoRotation(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ScreenOrientation.AutoRotation);
		return 1;
	}

	/// <summary>
	/// lua_tonumber yields 0 for a value that is not a number, and the cast to int truncates, so
	/// 2.7 becomes 2. The enum cast does no range check, so an integer matching no named member
	/// still produces an enum value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.ScreenOrientation o = (UnityEngine.ScreenOrientation)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
