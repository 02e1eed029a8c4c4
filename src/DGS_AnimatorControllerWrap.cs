/*
 * Exposes DGS_AnimatorController, a MonoBehaviour, to Lua, with methods to play and stop named
 * animations, add callbacks, and remove one callback or all of them. AddAnimationCallback,
 * PlayAnimation and StopAnimation are overloaded in C#, so their callbacks choose an overload from
 * lua_gettop, the argument count including the receiver. PlayAnimation also looks at the Lua type
 * of argument 3. A callback argument may be a Lua function, which DelegateFactory wraps into a
 * Z3_Core.AnimCallback, or a value passed to CheckObject for that delegate type. A count with no
 * matching overload raises "invalid arguments to method" through luaL_throw.
 */
using System;
using LuaInterface;

public class DGS_AnimatorControllerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DGS_AnimatorController), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("AddAnimationCallback", AddAnimationCallback);
		L.RegFunction("PlayAnimation", PlayAnimation);
		L.RegFunction("StopAnimation", StopAnimation);
		L.RegFunction("RemoveAnimCallback", RemoveAnimCallback);
		L.RegFunction("RemoveAllAnimCallback", RemoveAllAnimCallback);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", Lua_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddAnimationCallback(IntPtr L)
	{
		try
		{
			// The count includes the receiver: ctrl:AddAnimationCallback("hit", fn, 0.5) gives 4
			// and takes this branch, and adding two booleans gives 6; counts such as 3 or 5 reach
			// the throw.
			int count = LuaDLL.lua_gettop(L);
			if (count == 4)
			{
				DGS_AnimatorController obj = (DGS_AnimatorController)ToLua.CheckObject(L, 1, typeof(DGS_AnimatorController));
				string arg0 = ToLua.CheckString(L, 2);
				Z3_Core.AnimCallback arg1 = null;
				// A Lua function is wrapped into a new Z3_Core.AnimCallback by DelegateFactory;
				// any other value goes through CheckObject against Z3_Core.AnimCallback.
				if (LuaDLL.lua_type(L, 3) != LuaTypes.LUA_TFUNCTION) arg1 = (Z3_Core.AnimCallback)ToLua.CheckObject(L, 3, typeof(Z3_Core.AnimCallback));
				else arg1 = DelegateFactory.CreateDelegate(typeof(Z3_Core.AnimCallback), ToLua.ToLuaFunction(L, 3)) as Z3_Core.AnimCallback;
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				obj.AddAnimationCallback(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 6)
			{
				DGS_AnimatorController obj = (DGS_AnimatorController)ToLua.CheckObject(L, 1, typeof(DGS_AnimatorController));
				string arg0 = ToLua.CheckString(L, 2);
				Z3_Core.AnimCallback arg1 = null;
				if (LuaDLL.lua_type(L, 3) != LuaTypes.LUA_TFUNCTION) arg1 = (Z3_Core.AnimCallback)ToLua.CheckObject(L, 3, typeof(Z3_Core.AnimCallback));
				else arg1 = DelegateFactory.CreateDelegate(typeof(Z3_Core.AnimCallback), ToLua.ToLuaFunction(L, 3)) as Z3_Core.AnimCallback;
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				// The six-argument form adds two booleans at positions 5 and 6, passed in that
				// order after the float.
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
				obj.AddAnimationCallback(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: DGS_AnimatorController.AddAnimationCallback");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayAnimation(IntPtr L)
	{
		try
		{
			// Dispatch: 2 args mean the name only; 4 with a string third mean (name, string,
			// float); 4 with a function third mean (name, callback, float); 5 add a boolean; 7 add
			// a boolean, a string and a float.
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				DGS_AnimatorController obj = (DGS_AnimatorController)ToLua.CheckObject(L, 1, typeof(DGS_AnimatorController));
				string arg0 = ToLua.CheckString(L, 2);
				obj.PlayAnimation(arg0);
				return 0;
			}
			else if (count == 4 && LuaDLL.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
			{
				DGS_AnimatorController obj = (DGS_AnimatorController)ToLua.CheckObject(L, 1, typeof(DGS_AnimatorController));
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				obj.PlayAnimation(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && LuaDLL.lua_type(L, 3) == LuaTypes.LUA_TFUNCTION)
			{
				DGS_AnimatorController obj = (DGS_AnimatorController)ToLua.CheckObject(L, 1, typeof(DGS_AnimatorController));
				string arg0 = ToLua.CheckString(L, 2);
				Z3_Core.AnimCallback arg1 = null;
				// Argument 3 is already known to be a function in this branch, so the
				// DelegateFactory path is the one taken.
				if (LuaDLL.lua_type(L, 3) != LuaTypes.LUA_TFUNCTION) arg1 = (Z3_Core.AnimCallback)ToLua.CheckObject(L, 3, typeof(Z3_Core.AnimCallback));
				else arg1 = DelegateFactory.CreateDelegate(typeof(Z3_Core.AnimCallback), ToLua.ToLuaFunction(L, 3)) as Z3_Core.AnimCallback;
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				obj.PlayAnimation(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				DGS_AnimatorController obj = (DGS_AnimatorController)ToLua.CheckObject(L, 1, typeof(DGS_AnimatorController));
				string arg0 = ToLua.CheckString(L, 2);
				Z3_Core.AnimCallback arg1 = null;
				if (LuaDLL.lua_type(L, 3) != LuaTypes.LUA_TFUNCTION) arg1 = (Z3_Core.AnimCallback)ToLua.CheckObject(L, 3, typeof(Z3_Core.AnimCallback));
				else arg1 = DelegateFactory.CreateDelegate(typeof(Z3_Core.AnimCallback), ToLua.ToLuaFunction(L, 3)) as Z3_Core.AnimCallback;
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				obj.PlayAnimation(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 7)
			{
				DGS_AnimatorController obj = (DGS_AnimatorController)ToLua.CheckObject(L, 1, typeof(DGS_AnimatorController));
				string arg0 = ToLua.CheckString(L, 2);
				Z3_Core.AnimCallback arg1 = null;
				if (LuaDLL.lua_type(L, 3) != LuaTypes.LUA_TFUNCTION) arg1 = (Z3_Core.AnimCallback)ToLua.CheckObject(L, 3, typeof(Z3_Core.AnimCallback));
				else arg1 = DelegateFactory.CreateDelegate(typeof(Z3_Core.AnimCallback), ToLua.ToLuaFunction(L, 3)) as Z3_Core.AnimCallback;
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				// In the seven-argument form the extra string and float follow the boolean, at
				// positions 6 and 7.
				string arg4 = ToLua.CheckString(L, 6);
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
				obj.PlayAnimation(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: DGS_AnimatorController.PlayAnimation");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopAnimation(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// StopAnimation has two forms: the name alone with count 2, or the name with callback,
			// float and two booleans with count 6; any other count throws.
			if (count == 2)
			{
				DGS_AnimatorController obj = (DGS_AnimatorController)ToLua.CheckObject(L, 1, typeof(DGS_AnimatorController));
				string arg0 = ToLua.CheckString(L, 2);
				obj.StopAnimation(arg0);
				return 0;
			}
			else if (count == 6)
			{
				DGS_AnimatorController obj = (DGS_AnimatorController)ToLua.CheckObject(L, 1, typeof(DGS_AnimatorController));
				string arg0 = ToLua.CheckString(L, 2);
				Z3_Core.AnimCallback arg1 = null;
				if (LuaDLL.lua_type(L, 3) != LuaTypes.LUA_TFUNCTION) arg1 = (Z3_Core.AnimCallback)ToLua.CheckObject(L, 3, typeof(Z3_Core.AnimCallback));
				else arg1 = DelegateFactory.CreateDelegate(typeof(Z3_Core.AnimCallback), ToLua.ToLuaFunction(L, 3)) as Z3_Core.AnimCallback;
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
				obj.StopAnimation(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: DGS_AnimatorController.StopAnimation");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveAnimCallback(IntPtr L)
	{
		try
		{
			// Takes the receiver and the name whose callback is removed; RemoveAllAnimCallback
			// below takes the receiver alone.
			ToLua.CheckArgsCount(L, 2);
			DGS_AnimatorController obj = (DGS_AnimatorController)ToLua.CheckObject(L, 1, typeof(DGS_AnimatorController));
			string arg0 = ToLua.CheckString(L, 2);
			obj.RemoveAnimCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveAllAnimCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DGS_AnimatorController obj = (DGS_AnimatorController)ToLua.CheckObject(L, 1, typeof(DGS_AnimatorController));
			obj.RemoveAllAnimCallback();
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
			ToLua.CheckArgsCount(L, 2);
			// The casts route the comparison through Unity's equality operator, under which a
			// destroyed controller compares equal to null.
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
