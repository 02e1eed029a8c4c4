/*
 * Binds BY_NumberManager, a MonoBehaviour, into Lua. Register maps four number-rolling calls, the
 * equality and tostring metamethods and five fields to the static callbacks below. Method
 * callbacks first check the exact argument count and the receiver type, then convert Lua numbers
 * to long and float and forward them to the component. Field callbacks fetch the receiver loosely
 * and route any failure through toluaL_exception with a nil-receiver message. Each callback
 * returns the count of values it left on the stack: one for getters, GetFinalNum, __eq and
 * __tostring, and none for setters and roll calls.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;


public class BY_NumberManagerWrap
{
	/// <summary>
	/// Lua-side names match the registered strings exactly, so the underscore-prefixed fields keep
	/// that spelling in Lua, as in mgr._useSplit = true.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BY_NumberManager), typeof(MonoBehaviour));
		L.RegFunction("RollBy", new LuaCSFunction(BY_NumberManagerWrap.RollBy));
		L.RegFunction("RollTo", new LuaCSFunction(BY_NumberManagerWrap.RollTo));
		L.RegFunction("RollFromTo", new LuaCSFunction(BY_NumberManagerWrap.RollFromTo));
		L.RegFunction("GetFinalNum", new LuaCSFunction(BY_NumberManagerWrap.GetFinalNum));
		L.RegFunction("__eq", new LuaCSFunction(BY_NumberManagerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(BY_NumberManagerWrap.Lua_ToString));
		L.RegVar("_bindText", new LuaCSFunction(BY_NumberManagerWrap.get__bindText), new LuaCSFunction(BY_NumberManagerWrap.set__bindText));
		L.RegVar("_useSplit", new LuaCSFunction(BY_NumberManagerWrap.get__useSplit), new LuaCSFunction(BY_NumberManagerWrap.set__useSplit));
		L.RegVar("_useUnit", new LuaCSFunction(BY_NumberManagerWrap.get__useUnit), new LuaCSFunction(BY_NumberManagerWrap.set__useUnit));
		L.RegVar("_useUnitConfig", new LuaCSFunction(BY_NumberManagerWrap.get__useUnitConfig), new LuaCSFunction(BY_NumberManagerWrap.set__useUnitConfig));
		L.RegVar("text", new LuaCSFunction(BY_NumberManagerWrap.get_text), new LuaCSFunction(BY_NumberManagerWrap.set_text));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RollBy(IntPtr L)
	{
		int result;
		try
		{
			// Expects component:RollBy(n, speed), which is three slots including the receiver.
			// Slot 2 is passed as RollBy's first parameter, fromNum. The double-to-long cast
			// truncates toward zero, so 12.9 becomes 12 and -3.7 becomes -3.
			ToLua.CheckArgsCount(L, 3);
			BY_NumberManager bY_NumberManager = (BY_NumberManager)ToLua.CheckObject(L, 1, typeof(BY_NumberManager));
			long fromNum = (long)LuaDLL.luaL_checknumber(L, 2);
			float speed = (float)LuaDLL.luaL_checknumber(L, 3);
			bY_NumberManager.RollBy(fromNum, speed);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RollTo(IntPtr L)
	{
		int result;
		try
		{
			// Follows the same pattern as RollBy: three slots, the target truncated to long and
			// the speed narrowed from double to float.
			ToLua.CheckArgsCount(L, 3);
			BY_NumberManager bY_NumberManager = (BY_NumberManager)ToLua.CheckObject(L, 1, typeof(BY_NumberManager));
			long toNum = (long)LuaDLL.luaL_checknumber(L, 2);
			float speed = (float)LuaDLL.luaL_checknumber(L, 3);
			bY_NumberManager.RollTo(toNum, speed);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RollFromTo(IntPtr L)
	{
		int result;
		try
		{
			// Takes four slots in order: receiver, start, end and speed. Each bound is truncated
			// to long on its own, so RollFromTo(0.5, 10.5, s) forwards 0 and 10.
			ToLua.CheckArgsCount(L, 4);
			BY_NumberManager bY_NumberManager = (BY_NumberManager)ToLua.CheckObject(L, 1, typeof(BY_NumberManager));
			long fromNum = (long)LuaDLL.luaL_checknumber(L, 2);
			long toNum = (long)LuaDLL.luaL_checknumber(L, 3);
			float speed = (float)LuaDLL.luaL_checknumber(L, 4);
			bY_NumberManager.RollFromTo(fromNum, toNum, speed);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetFinalNum(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BY_NumberManager bY_NumberManager = (BY_NumberManager)ToLua.CheckObject(L, 1, typeof(BY_NumberManager));
			long finalNum = bY_NumberManager.GetFinalNum();
			// The long is widened to double for lua_pushnumber, so Lua receives a plain number and
			// the callback reports one result.
			LuaDLL.lua_pushnumber(L, finalNum);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Compares through UnityEngine.Object's overloaded ==, which treats a destroyed
			// component as equal to null.
			bool o = lhs == rhs;
			LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_ToString(IntPtr L)
	{
		// This callback is unguarded: a null object pushes nil rather than raising.
		object @object = ToLua.ToObject(L, 1);
		int result;
		if (@object != null)
		{
			string o = @object.ToString();
			LuaDLL.lua_pushstring(L, o);
			result = 1;
		}
		else
		{
			LuaDLL.lua_pushnil(L);
			result = 1;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get__bindText(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// The receiver is fetched with ToObject, not CheckObject, so its type is enforced only
			// by the cast on the next line. A nil receiver surfaces as a NullReferenceException on
			// the field read and is reported with the 'attempt to index _bindText' text.
			obj = ToLua.ToObject(L, 1);
			BY_NumberManager bY_NumberManager = (BY_NumberManager)obj;
			Text bindText = bY_NumberManager._bindText;
			ToLua.Push(L, bindText);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index _bindText on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get__useSplit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_NumberManager bY_NumberManager = (BY_NumberManager)obj;
			bool useSplit = bY_NumberManager._useSplit;
			LuaDLL.lua_pushboolean(L, useSplit);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index _useSplit on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get__useUnit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_NumberManager bY_NumberManager = (BY_NumberManager)obj;
			bool useUnit = bY_NumberManager._useUnit;
			LuaDLL.lua_pushboolean(L, useUnit);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index _useUnit on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get__useUnitConfig(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_NumberManager bY_NumberManager = (BY_NumberManager)obj;
			List<BY_NumberManager.BELBENEX_UnitConfig> useUnitConfig = bY_NumberManager._useUnitConfig;
			// PushObject is used for the generic list rather than a typed Push overload, so Lua
			// receives the list as an object userdata.
			ToLua.PushObject(L, useUnitConfig);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index _useUnitConfig on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_text(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_NumberManager bY_NumberManager = (BY_NumberManager)obj;
			string text = bY_NumberManager.text;
			LuaDLL.lua_pushstring(L, text);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index text on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set__bindText(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_NumberManager bY_NumberManager = (BY_NumberManager)obj;
			// CheckUnityObject validates slot 2 as a Text before the field is touched, so a
			// mismatched value leaves _bindText unchanged.
			Text bindText = (Text)ToLua.CheckUnityObject(L, 2, typeof(Text));
			bY_NumberManager._bindText = bindText;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index _bindText on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set__useSplit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_NumberManager bY_NumberManager = (BY_NumberManager)obj;
			// The two flag setters differ only in their target field. Each reads slot 2 as a
			// boolean and writes it straight to the component, with no other step in this
			// callback.
			bool useSplit = LuaDLL.luaL_checkboolean(L, 2);
			bY_NumberManager._useSplit = useSplit;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index _useSplit on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set__useUnit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_NumberManager bY_NumberManager = (BY_NumberManager)obj;
			bool useUnit = LuaDLL.luaL_checkboolean(L, 2);
			bY_NumberManager._useUnit = useUnit;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index _useUnit on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set__useUnitConfig(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_NumberManager bY_NumberManager = (BY_NumberManager)obj;
			// Slot 2 is checked against the exact generic list type before the assignment, and the
			// field then holds the object that this check returned.
			List<BY_NumberManager.BELBENEX_UnitConfig> useUnitConfig = (List<BY_NumberManager.BELBENEX_UnitConfig>)ToLua.CheckObject(L, 2, typeof(List<BY_NumberManager.BELBENEX_UnitConfig>));
			bY_NumberManager._useUnitConfig = useUnitConfig;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index _useUnitConfig on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_text(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BY_NumberManager bY_NumberManager = (BY_NumberManager)obj;
			string text = ToLua.CheckString(L, 2);
			bY_NumberManager.text = text;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index text on a nil value" : e.Message);
		}
		return result;
	}
}
