/*
 * Exposes MessageCenter's static messaging functions to Lua. Register maps Register, Post, Call
 * and DealMessage to the callbacks below. Post and Call take a variable number of values, and
 * every value after the first is collected into an object[] for the C# call.
 */
using System;
using LuaInterface;

public class MessageCenterWrap
{
	public static void Register(LuaState L)
	{
		// No New is registered, so Lua reaches MessageCenter only through these static functions.
		L.BeginClass(typeof(MessageCenter), typeof(object), null);
		L.RegFunction("Register", _Register);
		L.RegFunction("Post", Post);
		L.RegFunction("Call", Call);
		L.RegFunction("DealMessage", DealMessage);
		L.RegFunction("__tostring", Lua_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Register(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			// The handler must already be a MessageFunc object, such as one built with
			// MessageFunc.New, because CheckObject checks the type.
			MessageFunc arg1 = (MessageFunc)ToLua.CheckObject(L, 2, typeof(MessageFunc));
			MessageCenter.Register(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Post(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// At least the message string is required. For example, Post("evt", 1, "x") gives
			// count 3, and ToParamsObject reads count - 1 = 2 values starting at position 2.
			if (count >= 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				object[] arg1 = ToLua.ToParamsObject(L, 2, count - 1);
				MessageCenter.Post(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: MessageCenter.Post");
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
				// Call takes the MessageFunc first, and the remaining values are collected the
				// same way as in Post.
				MessageFunc arg0 = (MessageFunc)ToLua.CheckObject(L, 1, typeof(MessageFunc));
				object[] arg1 = ToLua.ToParamsObject(L, 2, count - 1);
				MessageCenter.Call(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: MessageCenter.Call");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DealMessage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			MessageCenter.DealMessage();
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
