/*
 * Exposes DGS_CloundAnimation, a MonoBehaviour, to Lua. It binds a listener registration that
 * takes a Lua function, animation-name setting, two play methods, three parameterless callback
 * methods, equality and a string conversion. Each method callback checks an exact argument count
 * that includes the receiver, validates the receiver with CheckObject, converts the remaining
 * arguments in order and returns 0, because none of these methods push a result.
 */
using System;
using LuaInterface;

public class DGS_CloundAnimationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DGS_CloundAnimation), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("AddEventListener", AddEventListener);
		L.RegFunction("SetAnimName", SetAnimName);
		L.RegFunction("Play", Play);
		L.RegFunction("PlayAnimation", PlayAnimation);
		L.RegFunction("StartCallback", StartCallback);
		L.RegFunction("CenterCallback", CenterCallback);
		L.RegFunction("EndCallback", EndCallback);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddEventListener(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DGS_CloundAnimation obj = (DGS_CloundAnimation)ToLua.CheckObject(L, 1, typeof(DGS_CloundAnimation));
			// The listener stays a LuaFunction object; unlike the animator callbacks it is not
			// wrapped into a delegate. CheckLuaFunction throws for values it rejects, and
			// AddEventListener is never reached.
			LuaInterface.LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.AddEventListener(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAnimName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DGS_CloundAnimation obj = (DGS_CloundAnimation)ToLua.CheckObject(L, 1, typeof(DGS_CloundAnimation));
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
			ToLua.CheckArgsCount(L, 1);
			DGS_CloundAnimation obj = (DGS_CloundAnimation)ToLua.CheckObject(L, 1, typeof(DGS_CloundAnimation));
			obj.Play();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayAnimation(IntPtr L)
	{
		try
		{
			// Three values are required: receiver, animation name and a boolean read with
			// luaL_checkboolean, as in obj:PlayAnimation("move", true).
			ToLua.CheckArgsCount(L, 3);
			DGS_CloundAnimation obj = (DGS_CloundAnimation)ToLua.CheckObject(L, 1, typeof(DGS_CloundAnimation));
			string arg0 = ToLua.CheckString(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.PlayAnimation(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartCallback(IntPtr L)
	{
		try
		{
			// StartCallback, CenterCallback and EndCallback take only the receiver, so Lua can
			// invoke them directly, as obj:StartCallback().
			ToLua.CheckArgsCount(L, 1);
			DGS_CloundAnimation obj = (DGS_CloundAnimation)ToLua.CheckObject(L, 1, typeof(DGS_CloundAnimation));
			obj.StartCallback();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CenterCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DGS_CloundAnimation obj = (DGS_CloundAnimation)ToLua.CheckObject(L, 1, typeof(DGS_CloundAnimation));
			obj.CenterCallback();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EndCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DGS_CloundAnimation obj = (DGS_CloundAnimation)ToLua.CheckObject(L, 1, typeof(DGS_CloundAnimation));
			obj.EndCallback();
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
			// Unity's equality on the cast operands makes a destroyed component compare equal to
			// nil from Lua.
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
}
