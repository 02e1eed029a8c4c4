/*
 * Exposes SELDAVEX_LuaComponent to Lua as DGS_LuaComponent. Add, Get and Remove are static calls
 * that take a GameObject at slot 1 plus either a Lua table or a string at slot 2. Each picks the
 * matching C# overload by looking at the Lua type of slot 2. Print is an instance call on self,
 * and the table and name fields are readable and writable through get_/set_ pairs that follow the
 * same nil-self error convention as the other wrappers.
 */
using System;
using LuaInterface;

public class DGS_LuaComponentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SELDAVEX_LuaComponent), typeof(UnityEngine.MonoBehaviour), "DGS_LuaComponent");
		L.RegFunction("Add", Add);
		L.RegFunction("Get", Get);
		L.RegFunction("Remove", Remove);
		L.RegFunction("Print", Print);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("table", get_table, set_table);
		L.RegVar("name", get_name, set_name);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count. The call needs exactly 2 arguments and then
			// dispatches on slot 2's Lua type: a table goes to Add(GameObject, LuaTable), and a
			// string goes to Add(GameObject, string).
			int count = LuaDLL.lua_gettop(L);
			if (count == 2 && LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TTABLE)
			{
				// Slot 1 must be a GameObject, not a SELDAVEX_LuaComponent, because Add is static.
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.GameObject));
				LuaInterface.LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				LuaInterface.LuaTable o = SELDAVEX_LuaComponent.Add(arg0, arg1);
				// The LuaTable returned by Add is pushed as the single result.
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2 && LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.GameObject));
				string arg1 = ToLua.CheckString(L, 2);
				LuaInterface.LuaTable o = SELDAVEX_LuaComponent.Add(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Any other shape, such as three arguments or a number at slot 2, raises this Lua
				// error naming the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: SELDAVEX_LuaComponent.Add");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Same two-way dispatch as Add: a table at slot 2 selects the LuaTable overload and a
			// string selects the string overload.
			if (count == 2 && LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TTABLE)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.GameObject));
				LuaInterface.LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				LuaInterface.LuaTable o = SELDAVEX_LuaComponent.Get(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2 && LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.GameObject));
				string arg1 = ToLua.CheckString(L, 2);
				LuaInterface.LuaTable o = SELDAVEX_LuaComponent.Get(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: SELDAVEX_LuaComponent.Get");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Remove uses the same dispatch but returns nothing, so both branches report 0
			// results.
			if (count == 2 && LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TTABLE)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.GameObject));
				LuaInterface.LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				SELDAVEX_LuaComponent.Remove(arg0, arg1);
				return 0;
			}
			else if (count == 2 && LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.GameObject));
				string arg1 = ToLua.CheckString(L, 2);
				SELDAVEX_LuaComponent.Remove(arg0, arg1);
				return 0;
			}
			else
			{
				// A nil or numeric second argument lands here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: SELDAVEX_LuaComponent.Remove");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Print(IntPtr L)
	{
		try
		{
			// Unlike Add, Get and Remove, Print is an instance call and needs the component itself
			// at slot 1.
			ToLua.CheckArgsCount(L, 1);
			SELDAVEX_LuaComponent obj = (SELDAVEX_LuaComponent)ToLua.CheckObject(L, 1, typeof(SELDAVEX_LuaComponent));
			obj.Print();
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
			// Both operands are cast to UnityEngine.Object unchecked, so a non-Unity operand
			// throws and is reported as a Lua error.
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
		// A nil self pushes nil rather than raising an error.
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
	static int get_table(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LuaComponent obj = (SELDAVEX_LuaComponent)o;
			LuaInterface.LuaTable ret = obj.table;
			// The LuaTable in the field is pushed as the single result.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index table on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LuaComponent obj = (SELDAVEX_LuaComponent)o;
			string ret = obj.name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// A nil self is reported as indexing name on a nil value; other failures keep the
			// exception message.
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_table(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LuaComponent obj = (SELDAVEX_LuaComponent)o;
			// CheckLuaTable requires a table at slot 2, so the field cannot be set from a string
			// or number.
			LuaInterface.LuaTable arg0 = ToLua.CheckLuaTable(L, 2);
			obj.table = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index table on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SELDAVEX_LuaComponent obj = (SELDAVEX_LuaComponent)o;
			// The new name is read from slot 2, and the assignment is skipped if CheckString
			// throws.
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index name on a nil value");
		}
	}
}
