/*
 * Exposes HP_PlaneBaseAction to Lua through ToLua as a class deriving from MonoBehaviour, with
 * equality, string conversion and a read/write ControllInput boolean. Register opens the class,
 * registers each callback and then closes it. Each callback reads its arguments from the Lua
 * stack, pushes its results and returns how many it pushed, turning any exception into a Lua
 * error.
 */
using System;
using LuaInterface;

public class HP_PlaneBaseActionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HP_PlaneBaseAction), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("__eq", new LuaCSFunction(HP_PlaneBaseActionWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(HP_PlaneBaseActionWrap.Lua_ToString));
		L.RegVar("ControllInput", new LuaCSFunction(HP_PlaneBaseActionWrap.get_ControllInput), new LuaCSFunction(HP_PlaneBaseActionWrap.set_ControllInput));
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
			// Uses UnityEngine.Object's overloaded ==, so a destroyed component compares equal to
			// nil rather than being compared by reference alone.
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
			// A nil receiver yields nil instead of raising an error.
			LuaDLL.lua_pushnil(L);
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ControllInput(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// A nil receiver passes the cast and then fails on the property read, which the catch
			// reports as indexing a nil value.
			HP_PlaneBaseAction hP_PlaneBaseAction = (HP_PlaneBaseAction)obj;
			bool controllInput = hP_PlaneBaseAction.ControllInput;
			LuaDLL.lua_pushboolean(L, controllInput);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index ControllInput on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ControllInput(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HP_PlaneBaseAction hP_PlaneBaseAction = (HP_PlaneBaseAction)obj;
			bool controllInput = LuaDLL.luaL_checkboolean(L, 2);
			hP_PlaneBaseAction.ControllInput = controllInput;
			// Setters push nothing, so they report zero results.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index ControllInput on a nil value" : e.Message);
		}
		return result;
	}
}
