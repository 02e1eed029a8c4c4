/*
 * Exposes the static methods of IO.Launcher to Lua under the same names. Register builds the class
 * table, and every bound function follows one pattern: check the exact argument count, convert
 * each Lua stack slot starting at index 1 (there is no self, because the methods are static), call
 * the C# method, and return 0 results to Lua. Any C# exception, including a failed argument check,
 * is turned into a Lua error by toluaL_exception rather than escaping into native code. Callback
 * arguments accept either a Lua function or an existing C# delegate of the exact type.
 */
using System;
using LuaInterface;

public class IO_LauncherWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass and EndClass must bracket the RegFunction calls; the first RegFunction
		// argument is the name Lua code uses, so renaming it breaks Lua callers.
		L.BeginClass(typeof(IO.Launcher), typeof(object), null);
		L.RegFunction("Init", Init);
		L.RegFunction("Start", Start);
		L.RegFunction("StopAll", StopAll);
		L.RegFunction("Stop", Stop);
		L.RegFunction("Reconnect", Reconnect);
		L.RegFunction("Sub", Sub);
		L.RegFunction("Request", Request);
		L.RegFunction("Push", Push);
		L.RegFunction("Lag", Lag);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Init takes no arguments; passing any makes CheckArgsCount throw, and that is
			// reported to Lua as an error.
			ToLua.CheckArgsCount(L, 0);
			IO.Launcher.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			string arg0 = ToLua.CheckString(L, 1);
			// The second argument must already be a C# IO.LauncherArgs object; a plain Lua table
			// fails CheckObject.
			IO.LauncherArgs arg1 = (IO.LauncherArgs)ToLua.CheckObject(L, 2, typeof(IO.LauncherArgs));
			System.Action<string, string, LuaInterface.LuaByteBuffer> arg2 = null;
			// A value that is not a Lua function must be a C# delegate of exactly this type;
			// otherwise DelegateFactory wraps the Lua function so C# can later call it with two
			// strings and a byte buffer.
			if (LuaDLL.lua_type(L, 3) != LuaTypes.LUA_TFUNCTION) arg2 = (System.Action<string, string, LuaInterface.LuaByteBuffer>)ToLua.CheckObject(L, 3, typeof(System.Action<string, string, LuaInterface.LuaByteBuffer>));
			else arg2 = DelegateFactory.CreateDelegate(typeof(System.Action<string, string, LuaInterface.LuaByteBuffer>), ToLua.ToLuaFunction(L, 3)) as System.Action<string, string, LuaInterface.LuaByteBuffer>;
			IO.Launcher.Start(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopAll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			IO.Launcher.StopAll();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Stop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			IO.Launcher.Stop(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reconnect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			IO.Launcher.Reconnect(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Sub(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			IO.Launcher.Sub(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Request(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			string arg0 = ToLua.CheckString(L, 1);
			// The Lua buffer at index 2 is read as bytes and wrapped in a LuaByteBuffer before it
			// is handed to IO.Launcher.Request.
			LuaInterface.LuaByteBuffer arg1 = new LuaInterface.LuaByteBuffer(ToLua.CheckByteBuffer(L, 2));
			System.Action<ushort, LuaInterface.LuaByteBuffer> arg2 = null;
			// The reply callback is resolved the same way as in Start, but it receives a ushort
			// and a byte buffer.
			if (LuaDLL.lua_type(L, 3) != LuaTypes.LUA_TFUNCTION) arg2 = (System.Action<ushort, LuaInterface.LuaByteBuffer>)ToLua.CheckObject(L, 3, typeof(System.Action<ushort, LuaInterface.LuaByteBuffer>));
			else arg2 = DelegateFactory.CreateDelegate(typeof(System.Action<ushort, LuaInterface.LuaByteBuffer>), ToLua.ToLuaFunction(L, 3)) as System.Action<ushort, LuaInterface.LuaByteBuffer>;
			IO.Launcher.Request(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Push(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			LuaInterface.LuaByteBuffer arg1 = new LuaInterface.LuaByteBuffer(ToLua.CheckByteBuffer(L, 2));
			IO.Launcher.Push(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			System.Action<int> arg1 = null;
			// Lag's callback receives a single int; a Lua function is wrapped through
			// DelegateFactory as in Start.
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION) arg1 = (System.Action<int>)ToLua.CheckObject(L, 2, typeof(System.Action<int>));
			else arg1 = DelegateFactory.CreateDelegate(typeof(System.Action<int>), ToLua.ToLuaFunction(L, 2)) as System.Action<int>;
			IO.Launcher.Lag(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
