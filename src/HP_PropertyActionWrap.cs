/*
 * Exposes HP_PropertyAction to Lua through ToLua as a MonoBehaviour-derived class with equality,
 * string conversion and two read/write fields: the integer id and the string array ObjType.
 * Register opens the class, registers each metamethod and accessor pair, then closes it. Every
 * accessor takes the component as Lua argument 1, and setters take the new value as argument 2.
 * Failures become Lua errors, and the message names the field when the receiver is nil.
 */
using System;
using LuaInterface;

public class HP_PropertyActionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HP_PropertyAction), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("__eq", new LuaCSFunction(HP_PropertyActionWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(HP_PropertyActionWrap.Lua_ToString));
		L.RegVar("id", new LuaCSFunction(HP_PropertyActionWrap.get_id), new LuaCSFunction(HP_PropertyActionWrap.set_id));
		L.RegVar("ObjType", new LuaCSFunction(HP_PropertyActionWrap.get_ObjType), new LuaCSFunction(HP_PropertyActionWrap.set_ObjType));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == treats a destroyed object as equal to null.
			bool o = obj == obj2;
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
		object obj = ToLua.ToObject(L, 1);
		string str;
		if (obj != null)
		{
			str = obj.ToString();
			LuaDLL.lua_pushstring(L, str);
		}
		else
		{
			LuaDLL.lua_pushnil(L);
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// A receiver of the wrong type raises InvalidCastException, which is reported with its
			// own message. A nil receiver fails on the field read and gets the nil-index message
			// instead.
			HP_PropertyAction hP_PropertyAction = (HP_PropertyAction)obj;
			int id = hP_PropertyAction.id;
			LuaDLL.lua_pushinteger(L, id);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index id on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ObjType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HP_PropertyAction hP_PropertyAction = (HP_PropertyAction)obj;
			string[] objType = hP_PropertyAction.ObjType;
			// ToLua.Push converts the array for Lua; like every getter here, this leaves one value
			// and returns 1.
			ToLua.Push(L, objType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index ObjType on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HP_PropertyAction hP_PropertyAction = (HP_PropertyAction)obj;
			// luaL_checknumber raises a Lua error for a non-number and returns a double. The cast
			// truncates toward zero, so 3.7 becomes 3 and -2.9 becomes -2.
			int nid = (int)LuaDLL.luaL_checknumber(L, 2);
			hP_PropertyAction.id = nid;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index id on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ObjType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HP_PropertyAction hP_PropertyAction = (HP_PropertyAction)obj;
			// If CheckStringArray rejects argument 2, the field keeps its old value because the
			// assignment comes after it.
			string[] objType = ToLua.CheckStringArray(L, 2);
			hP_PropertyAction.ObjType = objType;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index ObjType on a nil value" : e.Message);
		}
		return result;
	}
}
