/*
 * Exposes MessageFunc to Lua: a constructor, a Call method that takes a variable number of values,
 * and read/write access to its luaFunc and csFunc members. Each accessor fetches the object at
 * position 1 before casting it. If the fetch returned null, the catch replaces the exception text
 * with an "attempt to index" message that names the member.
 */
using System;
using LuaInterface;

public class MessageFuncWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MessageFunc), typeof(object), null);
		L.RegFunction("Call", Call);
		L.RegFunction("New", _CreateMessageFunc);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("luaFunc", get_luaFunc, set_luaFunc);
		L.RegVar("csFunc", get_csFunc, set_csFunc);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateMessageFunc(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// New with exactly one Lua function stores it as a LuaFunction handle; any other
			// argument list raises the invalid-constructor error.
			if (count == 1 && LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TFUNCTION)
			{
				LuaInterface.LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				MessageFunc o = new MessageFunc(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 1 && LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TFUNCTION)
			{
				CSFunction arg0 = null;
				if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TFUNCTION) arg0 = (CSFunction)ToLua.CheckObject(L, 1, typeof(CSFunction));
				else arg0 = DelegateFactory.CreateDelegate(typeof(CSFunction), ToLua.ToLuaFunction(L, 1)) as CSFunction;
				MessageFunc o = new MessageFunc(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MessageFunc.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Call(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count >= 1)
			{
				// The MessageFunc itself sits at position 1, as with Lua method syntax. For
				// f:Call(5, "x"), count is 3 and the object[] passed to Call holds the two values
				// from positions 2 and 3.
				MessageFunc obj = (MessageFunc)ToLua.CheckObject(L, 1, typeof(MessageFunc));
				object[] arg0 = ToLua.ToParamsObject(L, 2, count - 1);
				obj.Call(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: MessageFunc.Call");
			}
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
	static int get_luaFunc(IntPtr L)
	{
		// o is declared outside the try so the catch can see it. A null o means the member read
		// threw because Lua indexed nil, and the fixed message is used instead of e.Message.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MessageFunc obj = (MessageFunc)o;
			LuaInterface.LuaFunction ret = obj.luaFunc;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index luaFunc on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_csFunc(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MessageFunc obj = (MessageFunc)o;
			CSFunction ret = obj.csFunc;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index csFunc on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_luaFunc(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MessageFunc obj = (MessageFunc)o;
			// The new luaFunc must be a Lua function, as checked by CheckLuaFunction.
			LuaInterface.LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.luaFunc = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index luaFunc on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_csFunc(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MessageFunc obj = (MessageFunc)o;
			CSFunction arg0 = null;
			// A Lua function is wrapped into a CSFunction delegate through DelegateFactory; any
			// other value must already be a CSFunction object.
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg0 = (CSFunction)ToLua.CheckObject(L, 2, typeof(CSFunction));
			else arg0 = DelegateFactory.CreateDelegate(typeof(CSFunction), ToLua.ToLuaFunction(L, 2)) as CSFunction;
			obj.csFunc = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index csFunc on a nil value");
		}
	}
}
