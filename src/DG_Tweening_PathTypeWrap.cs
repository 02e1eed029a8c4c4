/*
 * Exposes DOTween's PathType enum to Lua. Register opens an enum table, binds Linear and
 * CatmullRom as read-only values whose getters push the constant, and adds IntToEnum to turn a Lua
 * number back into a PathType.
 */
using System;
using DG.Tweening;

public class DG_Tweening_PathTypeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(DG.Tweening.PathType));
		L.RegVar("Linear", get_Linear, null);
		L.RegVar("CatmullRom", get_CatmullRom, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Linear(IntPtr L)
	{
		LuaInterface.ToLua.Push(L, DG.Tweening.PathType.Linear);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CatmullRom(IntPtr L)
	{
		LuaInterface.ToLua.Push(L, DG.Tweening.PathType.CatmullRom);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The double is truncated toward zero, so 1.9 becomes 1, and it is cast with no range
		// check, so numbers outside the named members still yield a PathType.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		DG.Tweening.PathType o = (DG.Tweening.PathType)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
