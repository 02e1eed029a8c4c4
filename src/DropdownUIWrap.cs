/*
 * Binds DropdownUI's static helpers to Lua. Each helper acts on a Transform passed as the first
 * argument, not on a DropdownUI instance. Because these are static calls, slot 1 holds the
 * Transform itself, so the argument counts below equal the C# parameter counts. New constructs an
 * instance with no arguments.
 */
using System;
using LuaInterface;

public class DropdownUIWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DropdownUI), typeof(object), null);
		L.RegFunction("DropdownEnabled", DropdownEnabled);
		L.RegFunction("SetDropdown", SetDropdown);
		L.RegFunction("AddDropdownOnValueChange", AddDropdownOnValueChange);
		L.RegFunction("SetCurrentNode", SetCurrentNode);
		L.RegFunction("New", _CreateDropdownUI);
		L.RegFunction("__tostring", Lua_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateDropdownUI(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			DropdownUI o = new DropdownUI();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DropdownEnabled(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Transform));
			DropdownUI.DropdownEnabled(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDropdown(IntPtr L)
	{
		try
		{
			// Four slots in order: the Transform, an integer, then two Lua arrays read as string
			// arrays. A fractional second argument is truncated, so 1.8 becomes 1.
			ToLua.CheckArgsCount(L, 4);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Transform));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			string[] arg2 = ToLua.CheckStringArray(L, 3);
			string[] arg3 = ToLua.CheckStringArray(L, 4);
			DropdownUI.SetDropdown(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddDropdownOnValueChange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Transform));
			// Both arguments are checked before DropdownUI is called: slot 1 must be a Unity
			// Transform and slot 2 a Lua function. A bad argument therefore raises a Lua error and
			// calls nothing.
			LuaInterface.LuaFunction arg1 = ToLua.CheckLuaFunction(L, 2);
			DropdownUI.AddDropdownOnValueChange(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCurrentNode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Transform));
			// The int cast truncates toward zero, so 3.9 is passed as 3.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			DropdownUI.SetCurrentNode(arg0, arg1);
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
