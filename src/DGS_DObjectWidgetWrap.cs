/*
 * Binds a widget MonoBehaviour into Lua in the same shape as the weapon binding: a Register method
 * builds the class table, and static callbacks move values between the Lua stack and the C#
 * object. It exposes the same three receiver-only methods, equality and tostring metamethods, and
 * collider, rigidbody and luaObject fields, but has no uid or id. Every callback except
 * Lua_ToString catches exceptions and rethrows them as Lua errors.
 */
using System;
using LuaInterface;
using UnityEngine;

public class DGS_DObjectWidgetWrap
{
	public static void Register(LuaState L)
	{
		// Registration must stay bracketed by BeginClass and EndClass; inherited MonoBehaviour
		// members are found through the base class named here.
		L.BeginClass(typeof(DGS_DObjectWidget), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("EnableCollider", new LuaCSFunction(DGS_DObjectWidgetWrap.EnableCollider));
		L.RegFunction("DisableCollider", new LuaCSFunction(DGS_DObjectWidgetWrap.DisableCollider));
		L.RegFunction("Clear", new LuaCSFunction(DGS_DObjectWidgetWrap.Clear));
		L.RegFunction("__eq", new LuaCSFunction(DGS_DObjectWidgetWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(DGS_DObjectWidgetWrap.Lua_ToString));
		// Each field gets both a getter and a setter, so all three are writable from Lua.
		L.RegVar("collider", new LuaCSFunction(DGS_DObjectWidgetWrap.get_collider), new LuaCSFunction(DGS_DObjectWidgetWrap.set_collider));
		L.RegVar("rigidbody", new LuaCSFunction(DGS_DObjectWidgetWrap.get_rigidbody), new LuaCSFunction(DGS_DObjectWidgetWrap.set_rigidbody));
		L.RegVar("luaObject", new LuaCSFunction(DGS_DObjectWidgetWrap.get_luaObject), new LuaCSFunction(DGS_DObjectWidgetWrap.set_luaObject));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnableCollider(IntPtr L)
	{
		int result;
		try
		{
			// Only the receiver is allowed; calls with extra arguments or with dot syntax and no
			// receiver raise a Lua error.
			ToLua.CheckArgsCount(L, 1);
			// Type checking happens here, so a table or another component type passed as self
			// fails before the method runs.
			DGS_DObjectWidget dgs_DObjectWidget = (DGS_DObjectWidget)ToLua.CheckObject(L, 1, typeof(DGS_DObjectWidget));
			dgs_DObjectWidget.EnableCollider();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DisableCollider(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DGS_DObjectWidget dgs_DObjectWidget = (DGS_DObjectWidget)ToLua.CheckObject(L, 1, typeof(DGS_DObjectWidget));
			dgs_DObjectWidget.DisableCollider();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DGS_DObjectWidget dgs_DObjectWidget = (DGS_DObjectWidget)ToLua.CheckObject(L, 1, typeof(DGS_DObjectWidget));
			dgs_DObjectWidget.Clear();
			result = 0;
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
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's equality treats destroyed objects as null, so a destroyed
			// widget compares equal to nil.
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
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
		// Without a try block, this always pushes one value: the object's string form, or nil when
		// argument 1 maps to no object.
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_collider(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// The receiver is cast without a check; a nil receiver yields the "attempt to index"
			// message below, and any other failure keeps the exception's message.
			obj = ToLua.ToObject(L, 1);
			DGS_DObjectWidget dgs_DObjectWidget = (DGS_DObjectWidget)obj;
			UnityEngine.Collider collider = dgs_DObjectWidget.collider;
			// Push hands the Collider to Lua, so Lua code gets nil when the field holds no
			// collider.
			ToLua.Push(L, collider);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index collider on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rigidbody(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DGS_DObjectWidget dgs_DObjectWidget = (DGS_DObjectWidget)obj;
			UnityEngine.Rigidbody rigidbody = dgs_DObjectWidget.rigidbody;
			ToLua.Push(L, rigidbody);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index rigidbody on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_luaObject(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DGS_DObjectWidget dgs_DObjectWidget = (DGS_DObjectWidget)obj;
			LuaTable luaObject = dgs_DObjectWidget.luaObject;
			ToLua.Push(L, luaObject);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index luaObject on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_collider(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DGS_DObjectWidget dgs_DObjectWidget = (DGS_DObjectWidget)obj;
			// Argument 2 is checked against Collider before assignment; a mismatched type raises a
			// Lua error and the field is left unchanged.
			UnityEngine.Collider collider = (UnityEngine.Collider)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Collider));
			dgs_DObjectWidget.collider = collider;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index collider on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rigidbody(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DGS_DObjectWidget dgs_DObjectWidget = (DGS_DObjectWidget)obj;
			UnityEngine.Rigidbody rigidbody = (UnityEngine.Rigidbody)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Rigidbody));
			dgs_DObjectWidget.rigidbody = rigidbody;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index rigidbody on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_luaObject(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DGS_DObjectWidget dgs_DObjectWidget = (DGS_DObjectWidget)obj;
			// CheckLuaTable rejects anything but a Lua table, and the widget then holds a
			// reference to that table.
			LuaTable luaObject = ToLua.CheckLuaTable(L, 2);
			dgs_DObjectWidget.luaObject = luaObject;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index luaObject on a nil value" : e.Message);
		}
		return result;
	}
}
