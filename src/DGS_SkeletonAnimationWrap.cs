/// <summary>
/// Binds the skeleton animation component to Lua under the name DGS_SkeletonAnimation, exposing
/// four methods plus equality and tostring metamethods. Each method callback checks the exact
/// argument count, counting the receiver in slot 1, type-checks every slot, forwards the call to
/// the C# method, and returns 0 results. Exceptions become Lua errors through toluaL_exception.
/// </summary>
public class DGS_SkeletonAnimationWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The third argument sets the Lua-visible name, so scripts use DGS_SkeletonAnimation
		// rather than the C# type name.
		L.BeginClass(typeof(SELDAVEX_SkeletonAnimation), typeof(UnityEngine.MonoBehaviour), "DGS_SkeletonAnimation");
		L.RegFunction("SetSkeletonListener", SetSkeletonListener);
		L.RegFunction("SetAnimName", SetAnimName);
		L.RegFunction("Play", Play);
		L.RegFunction("PlayAnimation", PlayAnimation);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetSkeletonListener(System.IntPtr L)
	{
		try
		{
			// The three slots are the receiver, an event code of the DGS_SkeletonCode enum, and a
			// Lua function to attach for that code.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			SELDAVEX_SkeletonAnimation obj = (SELDAVEX_SkeletonAnimation)LuaInterface.ToLua.CheckObject(L, 1, typeof(SELDAVEX_SkeletonAnimation));
			SELDAVEX_SkeletonCode arg0 = (SELDAVEX_SkeletonCode)LuaInterface.ToLua.CheckObject(L, 2, typeof(SELDAVEX_SkeletonCode));
			LuaInterface.LuaFunction arg1 = LuaInterface.ToLua.CheckLuaFunction(L, 3);
			obj.SetSkeletonListener(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetAnimName(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SELDAVEX_SkeletonAnimation obj = (SELDAVEX_SkeletonAnimation)LuaInterface.ToLua.CheckObject(L, 1, typeof(SELDAVEX_SkeletonAnimation));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.SetAnimName(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Play(System.IntPtr L)
	{
		try
		{
			// The count includes the receiver, so Play takes no further arguments and any extra
			// ones cause an error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SELDAVEX_SkeletonAnimation obj = (SELDAVEX_SkeletonAnimation)LuaInterface.ToLua.CheckObject(L, 1, typeof(SELDAVEX_SkeletonAnimation));
			obj.Play();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int PlayAnimation(System.IntPtr L)
	{
		try
		{
			// The slots are the receiver, the animation name and a boolean flag. Any other count
			// fails before the object is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			SELDAVEX_SkeletonAnimation obj = (SELDAVEX_SkeletonAnimation)LuaInterface.ToLua.CheckObject(L, 1, typeof(SELDAVEX_SkeletonAnimation));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			obj.PlayAnimation(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's overloaded equality applies here, so a destroyed component compares equal to
			// nil.
			bool o = obj == arg0;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_ToString(System.IntPtr L)
	{
		// As in the other wrappers, a missing object gives nil rather than raising an error.
		object obj = LuaInterface.ToLua.ToObject(L, 1);

		if (obj != null)
		{
			LuaInterface.LuaDLL.lua_pushstring(L, obj.ToString());
		}
		else
		{
			LuaInterface.LuaDLL.lua_pushnil(L);
		}

		return 1;
	}
}
