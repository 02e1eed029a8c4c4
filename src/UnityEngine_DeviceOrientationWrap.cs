/*
 * Publishes the UnityEngine.DeviceOrientation members to Lua as read-only enum fields and adds
 * IntToEnum for converting numbers. Each field getter ignores the stack and pushes one fixed
 * constant, so reading a field always yields the same member.
 */
using System;
using LuaInterface;

public class UnityEngine_DeviceOrientationWrap
{
	public static void Register(LuaState L)
	{
		// BeginEnum and EndEnum bracket the registrations. Every member gets a getter and a null
		// setter, so this binding gives Lua no way to assign the fields.
		L.BeginEnum(typeof(UnityEngine.DeviceOrientation));
		L.RegVar("Unknown", get_Unknown, null);
		L.RegVar("Portrait", get_Portrait, null);
		L.RegVar("PortraitUpsideDown", get_PortraitUpsideDown, null);
		L.RegVar("LandscapeLeft", get_LandscapeLeft, null);
		L.RegVar("LandscapeRight", get_LandscapeRight, null);
		L.RegVar("FaceUp", get_FaceUp, null);
		L.RegVar("FaceDown", get_FaceDown, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Unknown(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.DeviceOrientation.Unknown);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Portrait(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.DeviceOrientation.Portrait);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PortraitUpsideDown(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.DeviceOrientation.PortraitUpsideDown);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LandscapeLeft(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.DeviceOrientation.LandscapeLeft);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LandscapeRight(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.DeviceOrientation.LandscapeRight);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FaceUp(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.DeviceOrientation.FaceUp);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FaceDown(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.DeviceOrientation.FaceDown);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// A non-number in slot 1 reads as 0, and fractions truncate toward zero, so 3.7 becomes 3.
		// Integers outside the named members are cast and pushed without complaint.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.DeviceOrientation o = (UnityEngine.DeviceOrientation)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
