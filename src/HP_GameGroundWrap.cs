/*
 * Exposes HP_GameGround components to Lua: two methods, plus four fields as read/write properties,
 * with MonoBehaviour as the Lua base. Method callbacks take the component from slot 1 and check
 * exact argument counts. Property callbacks read the component from slot 1, and setters take the
 * new value from slot 2. Errors on either path come back as Lua errors, and a nil receiver on a
 * property is reported as indexing that field on nil.
 */
using System;
using LuaInterface;

public class HP_GameGroundWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HP_GameGround), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("UpdateGround", UpdateGround);
		L.RegFunction("MoveScene", MoveScene);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("Map", get_Map, set_Map);
		L.RegVar("EndSence", get_EndSence, set_EndSence);
		L.RegVar("StartMountion", get_StartMountion, set_StartMountion);
		L.RegVar("Speed", get_Speed, set_Speed);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateGround(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HP_GameGround obj = (HP_GameGround)ToLua.CheckObject(L, 1, typeof(HP_GameGround));
			obj.UpdateGround();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MoveScene(IntPtr L)
	{
		try
		{
			// Four slots: the receiver, a GameObject array, a Vector3, and a number narrowed to
			// float.
			ToLua.CheckArgsCount(L, 4);
			HP_GameGround obj = (HP_GameGround)ToLua.CheckObject(L, 1, typeof(HP_GameGround));
			UnityEngine.GameObject[] arg0 = ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.MoveScene(arg0, arg1, arg2);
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
			// Relies on UnityEngine.Object's == overload, so a destroyed component compares equal
			// to nil.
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
	static int get_Map(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// A nil receiver leaves o null and the cast succeeds, so the field access throws. The
			// catch then gives the nil-index message instead of the exception text.
			HP_GameGround obj = (HP_GameGround)o;
			UnityEngine.GameObject[] ret = obj.Map;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Map on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EndSence(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			HP_GameGround obj = (HP_GameGround)o;
			// Vector3 is a struct, so Lua receives a copy. Editing its components in Lua does not
			// change EndSence until the value is assigned back through the setter.
			UnityEngine.Vector3 ret = obj.EndSence;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index EndSence on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StartMountion(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			HP_GameGround obj = (HP_GameGround)o;
			UnityEngine.Vector3 ret = obj.StartMountion;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index StartMountion on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Speed(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			HP_GameGround obj = (HP_GameGround)o;
			float ret = obj.Speed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Speed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Map(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			HP_GameGround obj = (HP_GameGround)o;
			// Replaces the array reference as a whole rather than editing individual elements.
			UnityEngine.GameObject[] arg0 = ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
			obj.Map = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Map on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EndSence(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			HP_GameGround obj = (HP_GameGround)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.EndSence = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index EndSence on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_StartMountion(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			HP_GameGround obj = (HP_GameGround)o;
			// Like EndSence, the whole vector is replaced with the value from slot 2.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.StartMountion = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index StartMountion on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Speed(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			HP_GameGround obj = (HP_GameGround)o;
			// luaL_checknumber raises a Lua error for a non-number. The double is then narrowed to
			// float, so 0.1 is stored as the nearest float value.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Speed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Speed on a nil value");
		}
	}
}
