/*
 * Binds the plain C# class IO.LauncherArgs to Lua so scripts can construct it and read or write
 * its five settings. Register sets up the class table. New creates an instance, and the get_ and
 * set_ callbacks move values between the Lua stack and the object's members. Each accessor uses
 * stack slot 1 for the instance and slot 2 for an assigned value, and turns C# exceptions into Lua
 * errors.
 */
using System;
using LuaInterface;

public class IO_LauncherArgsWrap
{
	public IO_LauncherArgsWrap()
	{
	}

	/// <summary>
	/// BeginClass receives object as the base type and null as the name, and nothing else is bound
	/// besides the five fields, New and __tostring.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(IO.LauncherArgs), typeof(object), null);
		L.RegFunction("New", new LuaCSFunction(IO_LauncherArgsWrap._CreateIO_LauncherArgs));
		L.RegFunction("__tostring", new LuaCSFunction(IO_LauncherArgsWrap.Lua_ToString));
		L.RegVar("ConnectionStr", new LuaCSFunction(IO_LauncherArgsWrap.get_ConnectionStr), new LuaCSFunction(IO_LauncherArgsWrap.set_ConnectionStr));
		L.RegVar("ReconnectDelay", new LuaCSFunction(IO_LauncherArgsWrap.get_ReconnectDelay), new LuaCSFunction(IO_LauncherArgsWrap.set_ReconnectDelay));
		L.RegVar("KeepAliveInterval", new LuaCSFunction(IO_LauncherArgsWrap.get_KeepAliveInterval), new LuaCSFunction(IO_LauncherArgsWrap.set_KeepAliveInterval));
		L.RegVar("KeepAliveCountDeadLine", new LuaCSFunction(IO_LauncherArgsWrap.get_KeepAliveCountDeadLine), new LuaCSFunction(IO_LauncherArgsWrap.set_KeepAliveCountDeadLine));
		L.RegVar("AutoReconnectEnabled", new LuaCSFunction(IO_LauncherArgsWrap.get_AutoReconnectEnabled), new LuaCSFunction(IO_LauncherArgsWrap.set_AutoReconnectEnabled));
		L.EndClass();
	}

	/// <summary>
	/// Backs LauncherArgs.New from Lua, and only the parameterless constructor is exposed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateIO_LauncherArgs(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop counts the arguments, so New() builds an instance, while New(x) or any
			// call with arguments raises the invalid-arguments error.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				IO.LauncherArgs obj = new IO.LauncherArgs();
				// The new instance is pushed as a userdata reference, and the callback returns 1
				// so Lua receives it.
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: IO.LauncherArgs.New");
			}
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
		// It returns one value in both branches: the ToString text, or nil when no object is found
		// in slot 1.
		object obj = ToLua.ToObject(L, 1);
		int result;
		if (obj != null)
		{
			LuaDLL.lua_pushstring(L, obj.ToString());
			result = 1;
		}
		else
		{
			LuaDLL.lua_pushnil(L);
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Every getter here casts slot 1, reads the member and pushes one value; on failure, a null
	/// instance gives the nil-index message and any other error gives the exception text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ConnectionStr(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			IO.LauncherArgs launcherArgs = (IO.LauncherArgs)obj;
			string connectionStr = launcherArgs.ConnectionStr;
			LuaDLL.lua_pushstring(L, connectionStr);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index ConnectionStr on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ReconnectDelay(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			IO.LauncherArgs launcherArgs = (IO.LauncherArgs)obj;
			// uint is implicitly converted to double for lua_pushnumber, and because every uint
			// fits exactly in a double, values such as 4294967295 reach Lua unchanged.
			uint reconnectDelay = launcherArgs.ReconnectDelay;
			LuaDLL.lua_pushnumber(L, reconnectDelay);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index ReconnectDelay on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_KeepAliveInterval(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			IO.LauncherArgs launcherArgs = (IO.LauncherArgs)obj;
			uint keepAliveInterval = launcherArgs.KeepAliveInterval;
			LuaDLL.lua_pushnumber(L, keepAliveInterval);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index KeepAliveInterval on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_KeepAliveCountDeadLine(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			IO.LauncherArgs launcherArgs = (IO.LauncherArgs)obj;
			uint keepAliveCountDeadLine = launcherArgs.KeepAliveCountDeadLine;
			LuaDLL.lua_pushnumber(L, keepAliveCountDeadLine);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index KeepAliveCountDeadLine on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AutoReconnectEnabled(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			IO.LauncherArgs launcherArgs = (IO.LauncherArgs)obj;
			// The bool maps directly to a Lua boolean.
			bool autoReconnectEnabled = launcherArgs.AutoReconnectEnabled;
			LuaDLL.lua_pushboolean(L, autoReconnectEnabled);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index AutoReconnectEnabled on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// Setters read the new value from slot 2, assign it and return 0 because nothing is pushed
	/// back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ConnectionStr(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			IO.LauncherArgs launcherArgs = (IO.LauncherArgs)obj;
			// CheckString validates the value in slot 2 before it is assigned.
			string connectionStr = ToLua.CheckString(L, 2);
			launcherArgs.ConnectionStr = connectionStr;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index ConnectionStr on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ReconnectDelay(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			IO.LauncherArgs launcherArgs = (IO.LauncherArgs)obj;
			// luaL_checknumber raises a Lua error for non-numeric input, and the cast to uint
			// drops any fraction, for example 1500.7 is stored as 1500.
			uint reconnectDelay = (uint)LuaDLL.luaL_checknumber(L, 2);
			launcherArgs.ReconnectDelay = reconnectDelay;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index ReconnectDelay on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_KeepAliveInterval(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			IO.LauncherArgs launcherArgs = (IO.LauncherArgs)obj;
			uint keepAliveInterval = (uint)LuaDLL.luaL_checknumber(L, 2);
			launcherArgs.KeepAliveInterval = keepAliveInterval;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index KeepAliveInterval on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_KeepAliveCountDeadLine(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			IO.LauncherArgs launcherArgs = (IO.LauncherArgs)obj;
			uint keepAliveCountDeadLine = (uint)LuaDLL.luaL_checknumber(L, 2);
			launcherArgs.KeepAliveCountDeadLine = keepAliveCountDeadLine;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index KeepAliveCountDeadLine on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AutoReconnectEnabled(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			IO.LauncherArgs launcherArgs = (IO.LauncherArgs)obj;
			// luaL_checkboolean validates slot 2 before the assignment, so a bad value never
			// reaches the object.
			bool autoReconnectEnabled = LuaDLL.luaL_checkboolean(L, 2);
			launcherArgs.AutoReconnectEnabled = autoReconnectEnabled;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index AutoReconnectEnabled on a nil value" : e.Message);
		}
		return result;
	}
}
