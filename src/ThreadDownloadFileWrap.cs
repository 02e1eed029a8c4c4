/*
 * Lets Lua construct ThreadDownloadFile objects with two to four arguments and read or overwrite
 * seven of their fields by name. New picks a constructor from the argument count alone. Every
 * getter takes the object from slot 1 and pushes one value; every setter takes the new value from
 * slot 2 and pushes nothing. Any C# exception is handed back to Lua as an error instead of
 * escaping into native code.
 */
using System;
using LuaInterface;

public class ThreadDownloadFileWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ThreadDownloadFile), typeof(object), null);
		// Registered as New, so Lua constructs with ThreadDownloadFile.New(...).
		L.RegFunction("New", _CreateThreadDownloadFile);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("isComplete", get_isComplete, set_isComplete);
		L.RegVar("progress", get_progress, set_progress);
		L.RegVar("fileSize", get_fileSize, set_fileSize);
		L.RegVar("bytesReceived", get_bytesReceived, set_bytesReceived);
		L.RegVar("error", get_error, set_error);
		L.RegVar("url", get_url, set_url);
		L.RegVar("path", get_path, set_path);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateThreadDownloadFile(IntPtr L)
	{
		try
		{
			// Overloads are told apart by argument count only: 2 passes the two strings, 3 adds
			// one MessageFunc, 4 adds two; any other count raises a Lua error naming
			// ThreadDownloadFile.New.
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				ThreadDownloadFile o = new ThreadDownloadFile(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				// CheckObject checks slot 3 against MessageFunc and raises a Lua error on a
				// mismatch.
				MessageFunc arg2 = (MessageFunc)ToLua.CheckObject(L, 3, typeof(MessageFunc));
				ThreadDownloadFile o = new ThreadDownloadFile(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				MessageFunc arg2 = (MessageFunc)ToLua.CheckObject(L, 3, typeof(MessageFunc));
				MessageFunc arg3 = (MessageFunc)ToLua.CheckObject(L, 4, typeof(MessageFunc));
				ThreadDownloadFile o = new ThreadDownloadFile(arg0, arg1, arg2, arg3);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ThreadDownloadFile.New");
			}
		}
		catch (Exception e)
		{
			// Exceptions thrown by the constructor itself also land here and become Lua errors.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_ToString(IntPtr L)
	{
		// A nil slot 1 gives nil instead of an error, so tostring on a missing object does not
		// raise.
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
	static int get_isComplete(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ThreadDownloadFile obj = (ThreadDownloadFile)o;
			bool ret = obj.isComplete;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// When slot 1 is nil, o stays null, the cast of null succeeds and the field read
			// throws, so that case reports the nil-index message; a non-nil object of the wrong
			// type reports the cast exception's message. Every getter and setter below follows
			// this pattern.
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index isComplete on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_progress(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ThreadDownloadFile obj = (ThreadDownloadFile)o;
			int ret = obj.progress;
			LuaDLL.lua_pushinteger(L, ret);
			// progress reaches Lua as an integer, while fileSize and bytesReceived are pushed as
			// floating-point numbers.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index progress on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fileSize(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ThreadDownloadFile obj = (ThreadDownloadFile)o;
			long ret = obj.fileSize;
			// The long becomes a Lua number, a double, which holds whole values exactly only up to
			// 2^53.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index fileSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bytesReceived(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ThreadDownloadFile obj = (ThreadDownloadFile)o;
			long ret = obj.bytesReceived;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index bytesReceived on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_error(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ThreadDownloadFile obj = (ThreadDownloadFile)o;
			string ret = obj.error;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index error on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_url(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ThreadDownloadFile obj = (ThreadDownloadFile)o;
			string ret = obj.url;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index url on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_path(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ThreadDownloadFile obj = (ThreadDownloadFile)o;
			string ret = obj.path;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index path on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isComplete(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ThreadDownloadFile obj = (ThreadDownloadFile)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isComplete = arg0;
			// Returning 0 tells Lua the setter pushed no results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index isComplete on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_progress(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ThreadDownloadFile obj = (ThreadDownloadFile)o;
			// luaL_checknumber yields a double and the cast truncates toward zero: 42.9 is stored
			// as 42, -1.5 as -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.progress = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index progress on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fileSize(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ThreadDownloadFile obj = (ThreadDownloadFile)o;
			// The same truncating cast to long applies: 1024.7 is stored as 1024.
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 2);
			obj.fileSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index fileSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_bytesReceived(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ThreadDownloadFile obj = (ThreadDownloadFile)o;
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 2);
			obj.bytesReceived = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index bytesReceived on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_error(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ThreadDownloadFile obj = (ThreadDownloadFile)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.error = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index error on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_url(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ThreadDownloadFile obj = (ThreadDownloadFile)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.url = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index url on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_path(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ThreadDownloadFile obj = (ThreadDownloadFile)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.path = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index path on a nil value");
		}
	}
}
