/*
 * Exposes the RectTransform.Axis enum to Lua as two read-only values, plus IntToEnum, which turns
 * a Lua number into an Axis.
 */
using System;
using LuaInterface;

public class UnityEngine_RectTransform_AxisWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.RectTransform.Axis));
		L.RegVar("Horizontal", get_Horizontal, null);
		L.RegVar("Vertical", get_Vertical, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Horizontal(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RectTransform.Axis.Horizontal);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Vertical(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RectTransform.Axis.Vertical);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a non-number, and the int cast truncates 1.8 to 1. The enum
		// cast accepts any int, so a number matching no declared member still comes back as an
		// Axis value.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.RectTransform.Axis o = (UnityEngine.RectTransform.Axis)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
