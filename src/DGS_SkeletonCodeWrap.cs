/// <summary>
/// Exposes the skeleton event code enum to Lua as DGS_SkeletonCode. It registers four read-only
/// members, each pushed by its own getter, plus IntToEnum, which turns a raw number back into the
/// enum type.
/// </summary>
public class DGS_SkeletonCodeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(SELDAVEX_SkeletonCode), "DGS_SkeletonCode");
		// Passing null as the setter makes the member read-only from Lua.
		L.RegVar("EVENT", get_EVENT, null);
		L.RegVar("START", get_START, null);
		L.RegVar("END", get_END, null);
		L.RegVar("COMPLETE", get_COMPLETE, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_EVENT(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, SELDAVEX_SkeletonCode.EVENT);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_START(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, SELDAVEX_SkeletonCode.START);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_END(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, SELDAVEX_SkeletonCode.END);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_COMPLETE(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, SELDAVEX_SkeletonCode.COMPLETE);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber yields 0 for a non-number, and the value is truncated, so 2.7 gives 2. No
		// range check follows, so the cast can produce a value that is none of the four members.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		SELDAVEX_SkeletonCode o = (SELDAVEX_SkeletonCode)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
