/*
 * Binds IO.UnityLogger to Lua: a New constructor, five level-named logging methods, Exception,
 * Startup, Shutdown and tostring. The five logging wrappers choose a C# overload from the stack
 * size and the Lua type of argument 2, with self always at index 1. Examples: log:Info("hi") has
 * count 2 and a string, so it calls Info(string). log:Info(42) has count 2 and no string, so it
 * calls Info(object). log:Info("%s %s", a, b) has count 4, so the two values from index 3 onward
 * become the params array. log:Info(42, a) and log:Info() raise "invalid arguments".
 */
using System;
using LuaInterface;

public class IO_UnityLoggerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(IO.UnityLogger), typeof(object), null);
		L.RegFunction("Debug", Debug);
		L.RegFunction("Error", Error);
		L.RegFunction("Fatal", Fatal);
		L.RegFunction("Info", Info);
		L.RegFunction("Warn", Warn);
		L.RegFunction("Exception", Exception);
		L.RegFunction("Shutdown", Shutdown);
		L.RegFunction("Startup", Startup);
		// New takes no arguments and pushes a fresh IO.UnityLogger onto the Lua stack.
		L.RegFunction("New", _CreateIO_UnityLogger);
		L.RegFunction("__tostring", Lua_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateIO_UnityLogger(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			IO.UnityLogger o = new IO.UnityLogger();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Debug(IntPtr L)
	{
		try
		{
			// lua_gettop includes self, so one logged value gives a count of 2.
			int count = LuaDLL.lua_gettop(L);
			// The string test comes before the general count==2 branch; otherwise a string message
			// would fall through to the object overload.
			if (count == 2 && LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
			{
				IO.UnityLogger obj = (IO.UnityLogger)ToLua.CheckObject(L, 1, typeof(IO.UnityLogger));
				string arg0 = ToLua.CheckString(L, 2);
				obj.Debug(arg0);
				return 0;
			}
			else if (count == 2)
			{
				IO.UnityLogger obj = (IO.UnityLogger)ToLua.CheckObject(L, 1, typeof(IO.UnityLogger));
				// ToVarObject converts any Lua value, including nil, to a C# object for the object
				// overload.
				object arg0 = ToLua.ToVarObject(L, 2);
				obj.Debug(arg0);
				return 0;
			}
			else if (count >= 2 && LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
			{
				IO.UnityLogger obj = (IO.UnityLogger)ToLua.CheckObject(L, 1, typeof(IO.UnityLogger));
				string arg0 = ToLua.CheckString(L, 2);
				// ToParamsObject collects count-2 values starting at index 3. For example, a count
				// of 5 gives three values from indices 3, 4 and 5.
				object[] arg1 = ToLua.ToParamsObject(L, 3, count - 2);
				obj.Debug(arg0, arg1);
				return 0;
			}
			else
			{
				// This is reached when self is missing or when extra arguments follow a non-string
				// second argument.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: IO.UnityLogger.Debug");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Error(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Error uses the same three-way dispatch as Debug: one string, one value of any type,
			// or a format string plus params.
			if (count == 2 && LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
			{
				IO.UnityLogger obj = (IO.UnityLogger)ToLua.CheckObject(L, 1, typeof(IO.UnityLogger));
				string arg0 = ToLua.CheckString(L, 2);
				obj.Error(arg0);
				return 0;
			}
			else if (count == 2)
			{
				IO.UnityLogger obj = (IO.UnityLogger)ToLua.CheckObject(L, 1, typeof(IO.UnityLogger));
				object arg0 = ToLua.ToVarObject(L, 2);
				obj.Error(arg0);
				return 0;
			}
			else if (count >= 2 && LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
			{
				IO.UnityLogger obj = (IO.UnityLogger)ToLua.CheckObject(L, 1, typeof(IO.UnityLogger));
				string arg0 = ToLua.CheckString(L, 2);
				object[] arg1 = ToLua.ToParamsObject(L, 3, count - 2);
				obj.Error(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: IO.UnityLogger.Error");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Fatal(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Fatal uses the same count-and-type dispatch as Debug.
			if (count == 2 && LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
			{
				IO.UnityLogger obj = (IO.UnityLogger)ToLua.CheckObject(L, 1, typeof(IO.UnityLogger));
				string arg0 = ToLua.CheckString(L, 2);
				obj.Fatal(arg0);
				return 0;
			}
			else if (count == 2)
			{
				IO.UnityLogger obj = (IO.UnityLogger)ToLua.CheckObject(L, 1, typeof(IO.UnityLogger));
				object arg0 = ToLua.ToVarObject(L, 2);
				obj.Fatal(arg0);
				return 0;
			}
			else if (count >= 2 && LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
			{
				IO.UnityLogger obj = (IO.UnityLogger)ToLua.CheckObject(L, 1, typeof(IO.UnityLogger));
				string arg0 = ToLua.CheckString(L, 2);
				object[] arg1 = ToLua.ToParamsObject(L, 3, count - 2);
				obj.Fatal(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: IO.UnityLogger.Fatal");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Info(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Info uses the same count-and-type dispatch as Debug.
			if (count == 2 && LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
			{
				IO.UnityLogger obj = (IO.UnityLogger)ToLua.CheckObject(L, 1, typeof(IO.UnityLogger));
				string arg0 = ToLua.CheckString(L, 2);
				obj.Info(arg0);
				return 0;
			}
			else if (count == 2)
			{
				IO.UnityLogger obj = (IO.UnityLogger)ToLua.CheckObject(L, 1, typeof(IO.UnityLogger));
				object arg0 = ToLua.ToVarObject(L, 2);
				obj.Info(arg0);
				return 0;
			}
			else if (count >= 2 && LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
			{
				IO.UnityLogger obj = (IO.UnityLogger)ToLua.CheckObject(L, 1, typeof(IO.UnityLogger));
				string arg0 = ToLua.CheckString(L, 2);
				object[] arg1 = ToLua.ToParamsObject(L, 3, count - 2);
				obj.Info(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: IO.UnityLogger.Info");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Warn(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Warn uses the same count-and-type dispatch as Debug.
			if (count == 2 && LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
			{
				IO.UnityLogger obj = (IO.UnityLogger)ToLua.CheckObject(L, 1, typeof(IO.UnityLogger));
				string arg0 = ToLua.CheckString(L, 2);
				obj.Warn(arg0);
				return 0;
			}
			else if (count == 2)
			{
				IO.UnityLogger obj = (IO.UnityLogger)ToLua.CheckObject(L, 1, typeof(IO.UnityLogger));
				object arg0 = ToLua.ToVarObject(L, 2);
				obj.Warn(arg0);
				return 0;
			}
			else if (count >= 2 && LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
			{
				IO.UnityLogger obj = (IO.UnityLogger)ToLua.CheckObject(L, 1, typeof(IO.UnityLogger));
				string arg0 = ToLua.CheckString(L, 2);
				object[] arg1 = ToLua.ToParamsObject(L, 3, count - 2);
				obj.Warn(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: IO.UnityLogger.Warn");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Exception(IntPtr L)
	{
		try
		{
			// Exception requires exactly self, a string, and a C# System.Exception object; a plain
			// Lua error value or string at index 3 fails CheckObject.
			ToLua.CheckArgsCount(L, 3);
			IO.UnityLogger obj = (IO.UnityLogger)ToLua.CheckObject(L, 1, typeof(IO.UnityLogger));
			string arg0 = ToLua.CheckString(L, 2);
			System.Exception arg1 = (System.Exception)ToLua.CheckObject(L, 3, typeof(System.Exception));
			obj.Exception(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Shutdown(IntPtr L)
	{
		try
		{
			// Shutdown and Startup take only self, so any extra argument is rejected.
			ToLua.CheckArgsCount(L, 1);
			IO.UnityLogger obj = (IO.UnityLogger)ToLua.CheckObject(L, 1, typeof(IO.UnityLogger));
			obj.Shutdown();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Startup(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			IO.UnityLogger obj = (IO.UnityLogger)ToLua.CheckObject(L, 1, typeof(IO.UnityLogger));
			obj.Startup();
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
		// tostring pushes nil, not an error, when index 1 does not convert to an object.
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
