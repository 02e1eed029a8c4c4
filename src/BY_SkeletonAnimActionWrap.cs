/*
 * Exposes BY_SkeletonAnimAction to Lua through three instance methods, a startName string field,
 * and the == and tostring metamethods. The methods get their receiver with CheckObject, which also
 * checks its type. The field accessors fetch it with ToObject and a plain cast instead, so the two
 * paths report a bad receiver with different messages. Every callback returns the count of values
 * it leaves on the Lua stack.
 */
using System;
using LuaInterface;

public class BY_SkeletonAnimActionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BY_SkeletonAnimAction), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetAnimName", SetAnimName);
		L.RegFunction("Play", Play);
		L.RegFunction("PlayShootAnim", PlayShootAnim);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("startName", get_startName, set_startName);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAnimName(IntPtr L)
	{
		try
		{
			// The count includes the receiver: two means the object plus the animation name, as in
			// obj:SetAnimName(name).
			ToLua.CheckArgsCount(L, 2);
			BY_SkeletonAnimAction obj = (BY_SkeletonAnimAction)ToLua.CheckObject(L, 1, typeof(BY_SkeletonAnimAction));
			string arg0 = ToLua.CheckString(L, 2);
			obj.SetAnimName(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Play(IntPtr L)
	{
		try
		{
			// Play takes the receiver alone, so any extra argument fails the count check.
			ToLua.CheckArgsCount(L, 1);
			BY_SkeletonAnimAction obj = (BY_SkeletonAnimAction)ToLua.CheckObject(L, 1, typeof(BY_SkeletonAnimAction));
			obj.Play();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayShootAnim(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BY_SkeletonAnimAction obj = (BY_SkeletonAnimAction)ToLua.CheckObject(L, 1, typeof(BY_SkeletonAnimAction));
			// The flag is read with luaL_checkboolean, so slot 2 needs a boolean argument.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.PlayShootAnim(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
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
	static int get_startName(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BY_SkeletonAnimAction obj = (BY_SkeletonAnimAction)o;
			string ret = obj.startName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index startName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_startName(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BY_SkeletonAnimAction obj = (BY_SkeletonAnimAction)o;
			// CheckString reads index 2 as the new name; a nil receiver is reported by the catch
			// with the startName index message.
			string arg0 = ToLua.CheckString(L, 2);
			obj.startName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index startName on a nil value");
		}
	}
}
