/*
 * Binds WeiXinUtil's static calls to Lua through tolua, with MonoBehaviour registered as the base.
 * Each callback type-checks its Lua arguments and forwards them. The calls that have C# overloads
 * pick one by the argument count alone, and raise a Lua error naming the method for any other
 * count. Only CheckWxUseable, __eq and __tostring push a result; the rest return 0 values to Lua.
 * A colon call puts the class table at index 1, which then fails the first type check.
 */
using System;
using LuaInterface;

public class WeiXinUtilWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(WeiXinUtil), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("CheckWxUseable", CheckWxUseable);
		L.RegFunction("WeiXinInfoCallBack", WeiXinInfoCallBack);
		L.RegFunction("WeiXinProcessErr", WeiXinProcessErr);
		L.RegFunction("WeiXinLogin", WeiXinLogin);
		L.RegFunction("WeiXinShare", WeiXinShare);
		L.RegFunction("CallWeiXinUtil", CallWeiXinUtil);
		L.RegFunction("WeixinSharePicture", WeixinSharePicture);
		L.RegFunction("WeiXinInvite", WeiXinInvite);
		L.RegFunction("ShareGetCaptureScreen", ShareGetCaptureScreen);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckWxUseable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			bool o = WeiXinUtil.CheckWxUseable();
			// The bool result is pushed as a Lua boolean.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WeiXinInfoCallBack(IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count: 6 calls the six-string overload and 7 the
			// seven-string one, while passing 5 strings reaches the error branch.
			int count = LuaDLL.lua_gettop(L);
			if (count == 6)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				string arg2 = ToLua.CheckString(L, 3);
				string arg3 = ToLua.CheckString(L, 4);
				string arg4 = ToLua.CheckString(L, 5);
				string arg5 = ToLua.CheckString(L, 6);
				WeiXinUtil.WeiXinInfoCallBack(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else if (count == 7)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				string arg2 = ToLua.CheckString(L, 3);
				string arg3 = ToLua.CheckString(L, 4);
				string arg4 = ToLua.CheckString(L, 5);
				string arg5 = ToLua.CheckString(L, 6);
				string arg6 = ToLua.CheckString(L, 7);
				WeiXinUtil.WeiXinInfoCallBack(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			else
			{
				// Any count without a matching overload raises a Lua error with this message.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: WeiXinUtil.WeiXinInfoCallBack");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WeiXinProcessErr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			WeiXinUtil.WeiXinProcessErr(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WeiXinLogin(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// No arguments calls the parameterless WeiXinLogin; a single argument must be a
			// boolean and selects WeiXinLogin(bool).
			if (count == 0)
			{
				WeiXinUtil.WeiXinLogin();
				return 0;
			}
			else if (count == 1)
			{
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				WeiXinUtil.WeiXinLogin(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: WeiXinUtil.WeiXinLogin");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WeiXinShare(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 5)
			{
				// Both overloads start with an int and four strings; a sixth argument, read as a
				// number, selects the six-parameter overload. Number arguments are truncated
				// toward zero, so 1.9 becomes 1.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				string arg2 = ToLua.CheckString(L, 3);
				string arg3 = ToLua.CheckString(L, 4);
				string arg4 = ToLua.CheckString(L, 5);
				WeiXinUtil.WeiXinShare(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 6)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				string arg2 = ToLua.CheckString(L, 3);
				string arg3 = ToLua.CheckString(L, 4);
				string arg4 = ToLua.CheckString(L, 5);
				int arg5 = (int)LuaDLL.luaL_checknumber(L, 6);
				WeiXinUtil.WeiXinShare(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: WeiXinUtil.WeiXinShare");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CallWeiXinUtil(IntPtr L)
	{
		try
		{
			// Exactly seven arguments are required, with no overload fallback; CheckArgsCount
			// raises a Lua error on any other count.
			ToLua.CheckArgsCount(L, 7);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			string arg2 = ToLua.CheckString(L, 3);
			string arg3 = ToLua.CheckString(L, 4);
			string arg4 = ToLua.CheckString(L, 5);
			string arg5 = ToLua.CheckString(L, 6);
			string arg6 = ToLua.CheckString(L, 7);
			WeiXinUtil.CallWeiXinUtil(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WeixinSharePicture(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Three arguments (an int and two strings) or four with a trailing int. The count
			// alone decides, so a fourth argument that is not a number raises an error instead of
			// being ignored.
			if (count == 3)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				string arg2 = ToLua.CheckString(L, 3);
				WeiXinUtil.WeixinSharePicture(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				string arg2 = ToLua.CheckString(L, 3);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
				WeiXinUtil.WeixinSharePicture(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: WeiXinUtil.WeixinSharePicture");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WeiXinInvite(IntPtr L)
	{
		try
		{
			// Exactly three arguments, each checked as a string.
			ToLua.CheckArgsCount(L, 3);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			string arg2 = ToLua.CheckString(L, 3);
			WeiXinUtil.WeiXinInvite(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShareGetCaptureScreen(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Two arguments (an int and a string) call the two-parameter overload; a third, read
			// as a number, selects the three-parameter one.
			if (count == 2)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				WeiXinUtil.ShareGetCaptureScreen(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				WeiXinUtil.ShareGetCaptureScreen(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: WeiXinUtil.ShareGetCaptureScreen");
			}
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
			// UnityEngine.Object's == is used, so destroyed components compare equal. A non-Unity
			// operand makes the cast throw, and the catch turns that into a Lua error.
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
		// ToObject does no type check; a null object pushes nil.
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
