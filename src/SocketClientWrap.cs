/*
 * Registers SocketClient with tolua: a constructor, static accessors for a shared client,
 * connection calls, two send methods whose overload is picked by argument count, and readable and
 * writable address, port and status fields. Every callback returns the number of values it left on
 * the Lua stack, and exceptions become Lua errors instead of escaping into native code.
 */
using System;
using LuaInterface;

public class SocketClientWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SocketClient), typeof(object), null);
		L.RegFunction("GetSocketClient", GetSocketClient);
		L.RegFunction("SetSocketClient", SetSocketClient);
		L.RegFunction("Connect", Connect);
		L.RegFunction("ReConnect", ReConnect);
		L.RegFunction("Close", Close);
		L.RegFunction("Send", Send);
		L.RegFunction("SendVoice", SendVoice);
		L.RegFunction("New", _CreateSocketClient);
		L.RegFunction("__tostring", Lua_ToString);
		L.RegVar("iSocketAddress", get_iSocketAddress, set_iSocketAddress);
		L.RegVar("iSocketPort", get_iSocketPort, set_iSocketPort);
		L.RegVar("ConnectionStatus", get_ConnectionStatus, set_ConnectionStatus);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks each method as callable from native Lua code, which ahead-of-time
	/// compiled builds need.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSocketClient(IntPtr L)
	{
		try
		{
			// New takes no arguments; any extra argument raises a Lua error.
			ToLua.CheckArgsCount(L, 0);
			SocketClient o = new SocketClient();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSocketClient(IntPtr L)
	{
		try
		{
			// Because exactly zero arguments are allowed, Lua must call this with a dot, not a
			// colon.
			ToLua.CheckArgsCount(L, 0);
			SocketClient o = SocketClient.GetSocketClient();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSocketClient(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error unless the argument is a SocketClient.
			SocketClient arg0 = (SocketClient)ToLua.CheckObject(L, 1, typeof(SocketClient));
			SocketClient.SetSocketClient(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Connect(IntPtr L)
	{
		try
		{
			// Expects three values: the client as self, a host string and a port. A fractional
			// port is truncated by the cast.
			ToLua.CheckArgsCount(L, 3);
			SocketClient obj = (SocketClient)ToLua.CheckObject(L, 1, typeof(SocketClient));
			string arg0 = ToLua.CheckString(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.Connect(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReConnect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SocketClient obj = (SocketClient)ToLua.CheckObject(L, 1, typeof(SocketClient));
			obj.ReConnect();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Close(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SocketClient obj = (SocketClient)ToLua.CheckObject(L, 1, typeof(SocketClient));
			obj.Close();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Send(IntPtr L)
	{
		try
		{
			// The overload depends only on the argument count: four values call the
			// three-parameter Send, and five add a trailing int.
			int count = LuaDLL.lua_gettop(L);
			if (count == 4)
			{
				SocketClient obj = (SocketClient)ToLua.CheckObject(L, 1, typeof(SocketClient));
				ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 2);
				// The Lua buffer is read as bytes and wrapped in a LuaByteBuffer, which this Send
				// overload takes.
				LuaInterface.LuaByteBuffer arg1 = new LuaInterface.LuaByteBuffer(ToLua.CheckByteBuffer(L, 3));
				byte arg2 = (byte)LuaDLL.luaL_checknumber(L, 4);
				obj.Send(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				SocketClient obj = (SocketClient)ToLua.CheckObject(L, 1, typeof(SocketClient));
				ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 2);
				LuaInterface.LuaByteBuffer arg1 = new LuaInterface.LuaByteBuffer(ToLua.CheckByteBuffer(L, 3));
				byte arg2 = (byte)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				obj.Send(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// Any other count, including a call made without self, fails with this message.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: SocketClient.Send");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendVoice(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 4)
			{
				SocketClient obj = (SocketClient)ToLua.CheckObject(L, 1, typeof(SocketClient));
				ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 2);
				// Unlike Send, SendVoice receives the raw byte array.
				byte[] arg1 = ToLua.CheckByteBuffer(L, 3);
				byte arg2 = (byte)LuaDLL.luaL_checknumber(L, 4);
				obj.SendVoice(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				SocketClient obj = (SocketClient)ToLua.CheckObject(L, 1, typeof(SocketClient));
				ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 2);
				byte[] arg1 = ToLua.CheckByteBuffer(L, 3);
				byte arg2 = (byte)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				obj.SendVoice(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: SocketClient.SendVoice");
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
		// This method has no try block, and a nil self gives nil rather than an error.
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
	static int get_iSocketAddress(IntPtr L)
	{
		// o is declared outside the try so the catch can tell a nil self, reported as an indexing
		// error, from any other failure, reported by its own message.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// A value of another type fails this cast and is reported with the cast's message.
			SocketClient obj = (SocketClient)o;
			string ret = obj.iSocketAddress;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index iSocketAddress on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iSocketPort(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			int ret = obj.iSocketPort;
			// The port and status travel to Lua as integers.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index iSocketPort on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ConnectionStatus(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			int ret = obj.ConnectionStatus;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index ConnectionStatus on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iSocketAddress(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			// A non-string value raises a Lua error before the field is touched.
			string arg0 = ToLua.CheckString(L, 2);
			obj.iSocketAddress = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index iSocketAddress on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iSocketPort(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			// Lua numbers are truncated to int when stored.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iSocketPort = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index iSocketPort on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ConnectionStatus(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The status is writable from Lua as any integer; nothing here checks its range.
			obj.ConnectionStatus = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index ConnectionStatus on a nil value");
		}
	}
}
