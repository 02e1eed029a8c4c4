/*
 * Exposes DOTween's RotateMode enum to Lua. Register binds Fast, FastBeyond360, WorldAxisAdd and
 * LocalAxisAdd as read-only values whose getters push the matching constant. IntToEnum turns a Lua
 * number back into a RotateMode for calls that expect the enum type.
 */
using System;
using DG.Tweening;

public class DG_Tweening_RotateModeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The variables and functions registered before EndEnum belong to this enum table.
		L.BeginEnum(typeof(DG.Tweening.RotateMode));
		L.RegVar("Fast", get_Fast, null);
		L.RegVar("FastBeyond360", get_FastBeyond360, null);
		L.RegVar("WorldAxisAdd", get_WorldAxisAdd, null);
		L.RegVar("LocalAxisAdd", get_LocalAxisAdd, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Fast(IntPtr L)
	{
		LuaInterface.ToLua.Push(L, DG.Tweening.RotateMode.Fast);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_FastBeyond360(IntPtr L)
	{
		LuaInterface.ToLua.Push(L, DG.Tweening.RotateMode.FastBeyond360);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_WorldAxisAdd(IntPtr L)
	{
		LuaInterface.ToLua.Push(L, DG.Tweening.RotateMode.WorldAxisAdd);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_LocalAxisAdd(IntPtr L)
	{
		LuaInterface.ToLua.Push(L, DG.Tweening.RotateMode.LocalAxisAdd);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a non-numeric argument, and the cast to int truncates toward
		// zero, so 2.7 becomes 2. The following enum cast does no range check, so any int produces
		// a RotateMode value even when no named member matches it.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		DG.Tweening.RotateMode o = (DG.Tweening.RotateMode)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
