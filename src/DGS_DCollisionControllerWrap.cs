/*
 * Binds a Unity collision component to Lua with ToLua, letting scripts call its Clear method and
 * read or write four fields: two integers, a Collider and a Lua table. Register attaches each
 * callback by name. Each callback takes the component from stack slot 1 and converts values
 * between Lua and C#. C# exceptions are reported back to Lua as errors.
 */
using System;
using LuaInterface;

public class DGS_DCollisionControllerWrap
{
	public static void Register(LuaState L)
	{
		// MonoBehaviour is given as the base type. Every field registered below has both a getter
		// and a setter, so Lua can assign all four.
		L.BeginClass(typeof(DGS_DCollisionController), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("Clear", Clear);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("weaponID", get_weaponID, set_weaponID);
		L.RegVar("multiple", get_multiple, set_multiple);
		L.RegVar("collider", get_collider, set_collider);
		L.RegVar("luaObject", get_luaObject, set_luaObject);
		L.EndClass();
	}

	/// <summary>
	/// Accepts self alone: obj:Clear() fills one slot, and passing an extra argument raises a Lua
	/// error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DGS_DCollisionController obj = (DGS_DCollisionController)ToLua.CheckObject(L, 1, typeof(DGS_DCollisionController));
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses UnityEngine.Object equality, so a destroyed component compares equal to nil from Lua.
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
	static int get_weaponID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DCollisionController obj = (DGS_DCollisionController)o;
			int ret = obj.weaponID;
			// Pushed as a Lua integer. The matching setter reads the value back through a number
			// check and an int cast.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index weaponID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_multiple(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DCollisionController obj = (DGS_DCollisionController)o;
			int ret = obj.multiple;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index multiple on a nil value");
		}
	}

	/// <summary>
	/// Returns the Collider reference held by the component, so Lua acts on that same scene object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_collider(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DCollisionController obj = (DGS_DCollisionController)o;
			UnityEngine.Collider ret = obj.collider;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index collider on a nil value");
		}
	}

	/// <summary>
	/// Pushes the table the stored LuaTable refers to, which is the table set_luaObject last
	/// received.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_luaObject(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DCollisionController obj = (DGS_DCollisionController)o;
			LuaInterface.LuaTable ret = obj.luaObject;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index luaObject on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_weaponID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DCollisionController obj = (DGS_DCollisionController)o;
			// The int cast truncates toward zero: 3.9 stores 3 and -2.5 stores -2. A value that is
			// not a number raises a Lua error and leaves the field unchanged.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.weaponID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index weaponID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_multiple(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DCollisionController obj = (DGS_DCollisionController)o;
			// Same truncation as weaponID: 1.99 stores 1 in multiple.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.multiple = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index multiple on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_collider(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DCollisionController obj = (DGS_DCollisionController)o;
			// CheckUnityObject raises a Lua error unless slot 2 converts to a Collider, in which
			// case the old reference stays.
			UnityEngine.Collider arg0 = (UnityEngine.Collider)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Collider));
			obj.collider = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index collider on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_luaObject(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DGS_DCollisionController obj = (DGS_DCollisionController)o;
			// CheckLuaTable raises a Lua error for values that are not tables. Otherwise the
			// component keeps a reference to the table passed in.
			LuaInterface.LuaTable arg0 = ToLua.CheckLuaTable(L, 2);
			obj.luaObject = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index luaObject on a nil value");
		}
	}
}
