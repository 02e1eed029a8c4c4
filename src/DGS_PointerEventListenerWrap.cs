/*
 * Lets Lua attach handler functions to a SELDAVEX_PointerEventListener component, which is
 * registered as DGS_PointerEventListener. The seven pointer events are write-only from Lua. Each
 * setter takes the component from stack slot 1 and a Lua function from slot 2, then stores the
 * LuaFunction itself on the matching member, with no delegate wrapping. Equality and string
 * conversion follow the same pattern as the PaotaiController wrapper.
 */
using System;
using LuaInterface;

public class DGS_PointerEventListenerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SELDAVEX_PointerEventListener), typeof(UnityEngine.MonoBehaviour), "DGS_PointerEventListener");
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		// No getter is registered for these entries, so Lua can assign the handlers through this
		// wrapper but cannot read them back.
		L.RegVar("onClick", null, set_onClick);
		L.RegVar("onDown", null, set_onDown);
		L.RegVar("onUp", null, set_onUp);
		L.RegVar("onDrag", null, set_onDrag);
		L.RegVar("onBeginDrag", null, set_onBeginDrag);
		L.RegVar("onEndDrag", null, set_onEndDrag);
		L.RegVar("onMove", null, set_onMove);
		L.EndClass();
	}

	/// <summary>
	/// Compares with UnityEngine.Object's ==, so destroyed objects equal null. A non-Unity operand
	/// fails the cast and raises a Lua error.
	/// </summary>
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

	/// <summary>
	/// Pushes the object's ToString text, or nil when slot 1 holds no object.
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

	/// <summary>
	/// Setter that stores one LuaFunction, so assigning again overwrites the onClick value set
	/// before.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onClick(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_PointerEventListener obj = (SELDAVEX_PointerEventListener)o;
			// CheckLuaFunction raises a Lua error when slot 2 is not a function. The throw happens
			// before the assignment, so the component keeps its old handler.
			LuaInterface.LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.onClick = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// When o is null, the receiver was nil, so the error names onClick. Otherwise the
			// exception's own message is reported, for example from a failed cast when slot 1 is a
			// different type.
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index onClick on a nil value");
		}
	}

	/// <summary>
	/// Same setter pattern for onDown: the component is read from slot 1, the function from slot 2,
	/// and the assignment replaces the earlier value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onDown(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_PointerEventListener obj = (SELDAVEX_PointerEventListener)o;
			LuaInterface.LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.onDown = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index onDown on a nil value");
		}
	}

	/// <summary>
	/// Same setter pattern for onUp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onUp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_PointerEventListener obj = (SELDAVEX_PointerEventListener)o;
			LuaInterface.LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.onUp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index onUp on a nil value");
		}
	}

	/// <summary>
	/// Same setter pattern for onDrag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onDrag(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_PointerEventListener obj = (SELDAVEX_PointerEventListener)o;
			LuaInterface.LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.onDrag = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index onDrag on a nil value");
		}
	}

	/// <summary>
	/// Same setter pattern for onBeginDrag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onBeginDrag(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_PointerEventListener obj = (SELDAVEX_PointerEventListener)o;
			LuaInterface.LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.onBeginDrag = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index onBeginDrag on a nil value");
		}
	}

	/// <summary>
	/// Same setter pattern for onEndDrag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onEndDrag(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_PointerEventListener obj = (SELDAVEX_PointerEventListener)o;
			LuaInterface.LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.onEndDrag = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index onEndDrag on a nil value");
		}
	}

	/// <summary>
	/// Same setter pattern for onMove; a nil receiver yields the "attempt to index onMove" error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onMove(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_PointerEventListener obj = (SELDAVEX_PointerEventListener)o;
			LuaInterface.LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.onMove = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index onMove on a nil value");
		}
	}
}
