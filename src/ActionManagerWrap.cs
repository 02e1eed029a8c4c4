/*
 * Exposes ActionManager to Lua through the tolua binding. Register declares the class and maps
 * each Lua-visible name to one static callback. Each callback reads its arguments off the Lua
 * stack by position, calls the matching ActionManager member, and returns how many results it
 * pushed. Instance methods expect the ActionManager itself at stack slot 1, so every argument
 * count checked below includes it. A C# exception thrown while reading arguments or inside
 * ActionManager is caught and handed back to Lua as a Lua error.
 */
using System;
using LuaInterface;

public class ActionManagerWrap
{
	/// <summary>
	/// Must run against the LuaState before Lua code names ActionManager. Every RegFunction and
	/// RegVar call has to sit between BeginClass and EndClass, which open and close the class
	/// table.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ActionManager), typeof(object), null);
		L.RegFunction("UIFadeOut", UIFadeOut);
		L.RegFunction("Pause", Pause);
		L.RegFunction("MoveTo", MoveTo);
		L.RegFunction("ScaleTo", ScaleTo);
		L.RegFunction("FadeTo", FadeTo);
		L.RegFunction("RotateTo", RotateTo);
		L.RegFunction("SetAlpha", SetAlpha);
		L.RegFunction("SetBtnEnable", SetBtnEnable);
		L.RegFunction("GetBattery", GetBattery);
		L.RegFunction("SetBtnCompEnable", SetBtnCompEnable);
		L.RegFunction("PlayShakeEff", PlayShakeEff);
		// New takes no arguments and hands Lua a fresh ActionManager, separate from the shared
		// instance reached through inst.
		L.RegFunction("New", _CreateActionManager);
		L.RegFunction("__tostring", Lua_ToString);
		// inst is a static member, read and replaced through the get_inst and set_inst pair below.
		L.RegVar("inst", get_inst, set_inst);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as callable from native Lua code, which ahead-of-time
	/// compiled builds need for methods passed as function pointers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateActionManager(IntPtr L)
	{
		try
		{
			// Zero arguments: any extra value passed from Lua fails the count check and becomes a
			// Lua error.
			ToLua.CheckArgsCount(L, 0);
			ActionManager o = new ActionManager();
			ToLua.Push(L, o);
			// The returned 1 tells Lua that one result, the new object, is left on the stack.
			return 1;
		}
		catch (Exception e)
		{
			// Catching here keeps the C# exception from unwinding through native Lua frames; the
			// Lua caller sees it as a Lua error instead.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Picks the overload from the argument count, self included. A call like am:UIFadeOut("Panel",
	/// 0.5) gives 3 and uses the two-argument form, while passing a Lua function as a fourth value
	/// selects the form that also takes a callback.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIFadeOut(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 3)
			{
				ActionManager obj = (ActionManager)ToLua.CheckObject(L, 1, typeof(ActionManager));
				string arg0 = ToLua.CheckString(L, 2);
				// The number arrives as a Lua double and is narrowed to float.
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.UIFadeOut(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				ActionManager obj = (ActionManager)ToLua.CheckObject(L, 1, typeof(ActionManager));
				string arg0 = ToLua.CheckString(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				LuaInterface.LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
				obj.UIFadeOut(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Any other count, such as a missing duration (count 2), raises a Lua error naming
				// the method instead of calling either overload.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ActionManager.UIFadeOut");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Pause(IntPtr L)
	{
		try
		{
			// Two values are expected: self and the Transform to pass on.
			ToLua.CheckArgsCount(L, 2);
			ActionManager obj = (ActionManager)ToLua.CheckObject(L, 1, typeof(ActionManager));
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			obj.Pause(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MoveTo(IntPtr L)
	{
		try
		{
			// MoveTo, ScaleTo and RotateTo share one shape, five values in all: self, a Transform,
			// a Vector3 target, a duration and a Lua function.
			ToLua.CheckArgsCount(L, 5);
			ActionManager obj = (ActionManager)ToLua.CheckObject(L, 1, typeof(ActionManager));
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			LuaInterface.LuaFunction arg3 = ToLua.CheckLuaFunction(L, 5);
			obj.MoveTo(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ScaleTo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			ActionManager obj = (ActionManager)ToLua.CheckObject(L, 1, typeof(ActionManager));
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			LuaInterface.LuaFunction arg3 = ToLua.CheckLuaFunction(L, 5);
			obj.ScaleTo(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FadeTo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			ActionManager obj = (ActionManager)ToLua.CheckObject(L, 1, typeof(ActionManager));
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			// The value is cast from the Lua double to int, which truncates toward zero: 0.9
			// becomes 0 and 2.5 becomes 2, so a fraction passed from Lua is gone before FadeTo
			// sees it.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			LuaInterface.LuaFunction arg3 = ToLua.CheckLuaFunction(L, 5);
			obj.FadeTo(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RotateTo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			ActionManager obj = (ActionManager)ToLua.CheckObject(L, 1, typeof(ActionManager));
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			LuaInterface.LuaFunction arg3 = ToLua.CheckLuaFunction(L, 5);
			obj.RotateTo(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAlpha(IntPtr L)
	{
		try
		{
			// Six values: self, the Image, and four numbers passed through in order as floats.
			ToLua.CheckArgsCount(L, 6);
			ActionManager obj = (ActionManager)ToLua.CheckObject(L, 1, typeof(ActionManager));
			UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.UI.Image));
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
			obj.SetAlpha(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBtnEnable(IntPtr L)
	{
		try
		{
			// A count of 2 calls the one-argument form. A count of 3 passes an explicit boolean
			// read from slot 3.
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				ActionManager obj = (ActionManager)ToLua.CheckObject(L, 1, typeof(ActionManager));
				UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
				obj.SetBtnEnable(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ActionManager obj = (ActionManager)ToLua.CheckObject(L, 1, typeof(ActionManager));
				UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.SetBtnEnable(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ActionManager.SetBtnEnable");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBattery(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ActionManager obj = (ActionManager)ToLua.CheckObject(L, 1, typeof(ActionManager));
			// The float result is pushed as a Lua number, the single value Lua receives.
			float o = obj.GetBattery();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBtnCompEnable(IntPtr L)
	{
		try
		{
			// Makes the same count-based choice as SetBtnEnable, here for SetBtnCompEnable.
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				ActionManager obj = (ActionManager)ToLua.CheckObject(L, 1, typeof(ActionManager));
				UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
				obj.SetBtnCompEnable(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ActionManager obj = (ActionManager)ToLua.CheckObject(L, 1, typeof(ActionManager));
				UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Transform));
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.SetBtnCompEnable(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ActionManager.SetBtnCompEnable");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayShakeEff(IntPtr L)
	{
		try
		{
			// Only self is expected; PlayShakeEff takes nothing and returns nothing to Lua.
			ToLua.CheckArgsCount(L, 1);
			ActionManager obj = (ActionManager)ToLua.CheckObject(L, 1, typeof(ActionManager));
			obj.PlayShakeEff();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs Lua's tostring for ActionManager values. It has no try block, pushes nil when slot 1
	/// holds no object, and always returns one value.
	/// </summary>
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
	static int get_inst(IntPtr L)
	{
		try
		{
			// Pushes the current static value of ActionManager.inst as the single result.
			ToLua.Push(L, ActionManager.inst);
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
			// The new value is read from slot 2, and slot 1 is not consulted. A value that is not
			// an ActionManager raises a Lua error.
			ActionManager arg0 = (ActionManager)ToLua.CheckObject(L, 2, typeof(ActionManager));
			ActionManager.inst = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
