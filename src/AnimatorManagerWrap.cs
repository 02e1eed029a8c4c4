/*
 * Binds AnimatorManager to Lua. Register maps each name to a static callback that checks the
 * argument count (self included), reads the values by position, calls the manager and pushes
 * whatever it returns. The loaders push the GameObject or Animator they get back, and the Play
 * variants push a Transform, so Lua keeps a handle to what was started. The shared instance is
 * exposed as inst, and thrown C# exceptions come back to Lua as Lua errors.
 */
using System;
using LuaInterface;

public class AnimatorManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AnimatorManager), typeof(object), null);
		L.RegFunction("LoadEffect", LoadEffect);
		L.RegFunction("PlayEffect", PlayEffect);
		L.RegFunction("DDZPlayEffect", DDZPlayEffect);
		L.RegFunction("PlayEffectKeepAlive", PlayEffectKeepAlive);
		L.RegFunction("IsEffectActive", IsEffectActive);
		L.RegFunction("LoadAnimator", LoadAnimator);
		L.RegFunction("PlayAnimator", PlayAnimator);
		L.RegFunction("PlayAnimator_Complete", PlayAnimator_Complete);
		L.RegFunction("AnimatorIsComplete", AnimatorIsComplete);
		L.RegFunction("StopAnimator", StopAnimator);
		L.RegFunction("New", _CreateAnimatorManager);
		L.RegFunction("__tostring", Lua_ToString);
		// inst can be read and replaced from Lua; the setter reads the new value from stack slot
		// 2.
		L.RegVar("inst", get_inst, set_inst);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateAnimatorManager(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			AnimatorManager o = new AnimatorManager();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadEffect(IntPtr L)
	{
		try
		{
			// Takes self plus two strings; the returned GameObject is pushed as the single result.
			ToLua.CheckArgsCount(L, 3);
			AnimatorManager obj = (AnimatorManager)ToLua.CheckObject(L, 1, typeof(AnimatorManager));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			UnityEngine.GameObject o = obj.LoadEffect(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayEffect(IntPtr L)
	{
		try
		{
			// Five values: self, two strings, and two Lua functions in slots 4 and 5, handed to
			// PlayEffect in that order.
			ToLua.CheckArgsCount(L, 5);
			AnimatorManager obj = (AnimatorManager)ToLua.CheckObject(L, 1, typeof(AnimatorManager));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			LuaInterface.LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
			LuaInterface.LuaFunction arg3 = ToLua.CheckLuaFunction(L, 5);
			UnityEngine.Transform o = obj.PlayEffect(arg0, arg1, arg2, arg3);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DDZPlayEffect(IntPtr L)
	{
		try
		{
			// Same as PlayEffect with a float inserted at slot 4, which moves the two functions to
			// slots 5 and 6, six values in all.
			ToLua.CheckArgsCount(L, 6);
			AnimatorManager obj = (AnimatorManager)ToLua.CheckObject(L, 1, typeof(AnimatorManager));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			LuaInterface.LuaFunction arg3 = ToLua.CheckLuaFunction(L, 5);
			LuaInterface.LuaFunction arg4 = ToLua.CheckLuaFunction(L, 6);
			UnityEngine.Transform o = obj.DDZPlayEffect(arg0, arg1, arg2, arg3, arg4);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayEffectKeepAlive(IntPtr L)
	{
		try
		{
			// The boolean comes last, at slot 6, after both functions.
			ToLua.CheckArgsCount(L, 6);
			AnimatorManager obj = (AnimatorManager)ToLua.CheckObject(L, 1, typeof(AnimatorManager));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			LuaInterface.LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
			LuaInterface.LuaFunction arg3 = ToLua.CheckLuaFunction(L, 5);
			bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
			UnityEngine.Transform o = obj.PlayEffectKeepAlive(arg0, arg1, arg2, arg3, arg4);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsEffectActive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AnimatorManager obj = (AnimatorManager)ToLua.CheckObject(L, 1, typeof(AnimatorManager));
			string arg0 = ToLua.CheckString(L, 2);
			// The bool result goes back as a Lua boolean.
			bool o = obj.IsEffectActive(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadAnimator(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			AnimatorManager obj = (AnimatorManager)ToLua.CheckObject(L, 1, typeof(AnimatorManager));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// Pushes the Animator that the load returns as one value.
			UnityEngine.Animator o = obj.LoadAnimator(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayAnimator(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			AnimatorManager obj = (AnimatorManager)ToLua.CheckObject(L, 1, typeof(AnimatorManager));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			LuaInterface.LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
			LuaInterface.LuaFunction arg3 = ToLua.CheckLuaFunction(L, 5);
			UnityEngine.Transform o = obj.PlayAnimator(arg0, arg1, arg2, arg3);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayAnimator_Complete(IntPtr L)
	{
		try
		{
			// Takes the same five values as PlayAnimator and differs only in the AnimatorManager
			// method it calls.
			ToLua.CheckArgsCount(L, 5);
			AnimatorManager obj = (AnimatorManager)ToLua.CheckObject(L, 1, typeof(AnimatorManager));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			LuaInterface.LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
			LuaInterface.LuaFunction arg3 = ToLua.CheckLuaFunction(L, 5);
			UnityEngine.Transform o = obj.PlayAnimator_Complete(arg0, arg1, arg2, arg3);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AnimatorIsComplete(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			AnimatorManager obj = (AnimatorManager)ToLua.CheckObject(L, 1, typeof(AnimatorManager));
			// Unlike the other methods here, this one takes an Animator object at slot 2 rather
			// than names.
			UnityEngine.Animator arg0 = (UnityEngine.Animator)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Animator));
			LuaInterface.LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
			// The IEnumerator is pushed to Lua as an object; this callback only hands it back and
			// does not step through it.
			System.Collections.IEnumerator o = obj.AnimatorIsComplete(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopAnimator(IntPtr L)
	{
		try
		{
			// Takes self and one string. Nothing is pushed, so Lua receives no results.
			ToLua.CheckArgsCount(L, 2);
			AnimatorManager obj = (AnimatorManager)ToLua.CheckObject(L, 1, typeof(AnimatorManager));
			string arg0 = ToLua.CheckString(L, 2);
			obj.StopAnimator(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_ToString(IntPtr L)
	{
		// ToObject does not check the type, so any object in slot 1 is turned into text, and a
		// missing object yields nil.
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
	static int get_inst(IntPtr L)
	{
		try
		{
			ToLua.Push(L, AnimatorManager.inst);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_inst(IntPtr L)
	{
		try
		{
			// Slot 2 must hold an AnimatorManager. The assignment replaces the shared instance for
			// every later get_inst.
			AnimatorManager arg0 = (AnimatorManager)ToLua.CheckObject(L, 2, typeof(AnimatorManager));
			AnimatorManager.inst = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
