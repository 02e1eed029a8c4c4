/*
 * Exposes SkeletonGraphic to Lua as a MonoBehaviour subtype with equality, tostring, a read-write
 * startingAnimation string and a read-only AnimationState. Each accessor takes the component from
 * stack slot 1, casts it, and then reads or writes the member; a setter takes the new value from
 * slot 2. toluaL_exception turns any C# exception into a Lua error, so no exception crosses into
 * native code.
 */
using System;
using LuaInterface;

public class Spine_Unity_SkeletonGraphicWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Spine.Unity.SkeletonGraphic), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("startingAnimation", get_startingAnimation, set_startingAnimation);
		// Passing null as the setter makes AnimationState read-only from Lua.
		L.RegVar("AnimationState", get_AnimationState, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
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
	static int get_startingAnimation(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Unity.SkeletonGraphic obj = (Spine.Unity.SkeletonGraphic)o;
			string ret = obj.startingAnimation;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// o stays null when slot 1 is nil, the cast of null succeeds and the member read
			// throws, so that case gets the nil-index message; any other failure, such as a wrong
			// type in slot 1, keeps the exception's own message.
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index startingAnimation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AnimationState(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Unity.SkeletonGraphic obj = (Spine.Unity.SkeletonGraphic)o;
			Spine.AnimationState ret = obj.AnimationState;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index AnimationState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_startingAnimation(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Unity.SkeletonGraphic obj = (Spine.Unity.SkeletonGraphic)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.startingAnimation = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index startingAnimation on a nil value");
		}
	}
}
